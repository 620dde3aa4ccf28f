using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ColorTemplateViewModel : BaseViewModel
    {
        public ColorTemplateViewModel()
        {
        }
        public ColorTemplateViewModel(ColorTemplate colorTemplate)
        {
            Id = colorTemplate.Id;
            Name = colorTemplate.Name;
        }
        public List<ColorTemplateItemViewModel> ColorTemplateItems { get => GetList<List<ColorTemplateItemViewModel>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
