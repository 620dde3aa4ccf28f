/*
 * Shows a color template with its items. The template is either new for a company or loaded from a
 * ColorTemplate entity.
 */
using System.Collections.ObjectModel;
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ColorTemplateViewModel : BaseViewModel
    {
        public ColorTemplateViewModel()
        {
        }
        // A new template of the company.
        public ColorTemplateViewModel(long companyCode)
        {
            CompanyCode = companyCode;
        }
        public ColorTemplateViewModel(ColorTemplate colorTemplate)
        {
            Id = colorTemplate.Id;
            Name = colorTemplate.Name;
            // Each item starts unselected and keeps its stored Id. Its Name, like its Description,
            // comes from the item's Description. CompanyCode is not copied on this path and stays
            // 0.
            ColorTemplateItems = new ObservableCollection<ColorTemplateItemViewModel>(colorTemplate.ColorTemplateItems
                .Select(i => new ColorTemplateItemViewModel(i.Description, i.ShortName, false) { Id = i.Id, Description = i.Description }));
        }
        public ObservableCollection<ColorTemplateItemViewModel> ColorTemplateItems { get => GetList<ObservableCollection<ColorTemplateItemViewModel>>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
