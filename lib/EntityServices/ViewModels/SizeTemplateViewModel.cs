/*
 * Wraps a SizeTemplate model, turning each of its items into a SizeTemplateItemViewModel entry.
 */
using System.Collections.Generic;
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SizeTemplateViewModel : BaseViewModel
    {
        public SizeTemplateViewModel()
        {
        }
        public SizeTemplateViewModel(SizeTemplate sizeTemplate)
        {
            Id = sizeTemplate.Id;
            Name = sizeTemplate.Name;
            // Each item keeps only Size and Description and starts unselected, so a new view model
            // never carries an earlier selection.
            SizeTemplateItems = sizeTemplate.SizeTemplateItems.Select(i => new SizeTemplateItemViewModel(i.Size, i.Description, false)).ToList();
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public List<SizeTemplateItemViewModel> SizeTemplateItems { get => GetList<List<SizeTemplateItemViewModel>>(); set => Set(value); }
    }
}
