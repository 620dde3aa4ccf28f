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
    public class BrandViewModel : BaseViewModel
    {
        public BrandViewModel(Brand brand)
        {
            DisplayName = brand.DisplayName;
        }
        public BrandViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            BrandCode = Convert.ToInt64(procGetGeneralLookup.PkId);
        }
        public long? BrandCode { get => Get<long?>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
    }
}
