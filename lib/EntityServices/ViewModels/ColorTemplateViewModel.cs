using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ColorTemplateViewModel : BaseViewModel
    {
        public ColorTemplateViewModel(ColorTemplate colorTemplate)
        {
            Id = colorTemplate.Id;
            Name = colorTemplate.Name;
        }
        public List<ColorTemplateItemViewModel> ColorTemplateItems { get; set; } = new List<ColorTemplateItemViewModel>();
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
    }
}
