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
    public class GeneralLookupViewModel : BaseViewModel
    {
        public GeneralLookupViewModel(long id, string display)
        {
            Id = id;
            Display = display;
        }
        public GeneralLookupViewModel(long id, string display, bool expandAll)
        {
            Id = id;
            Display = display;
            Selected = expandAll;
        }
        public string Display { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string IdString { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
