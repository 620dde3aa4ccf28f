using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ColorTemplateItemViewModel : BaseViewModel
    {
        public ColorTemplateItemViewModel()
        {
        }
        public ColorTemplateItemViewModel(string name, string shortName, bool selected)
        {
            Name = name;
            ShortName = shortName;
            Selected = selected;
        }
        public string Description { get => Get<string>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
