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
    public class SubCategoryViewModel : BaseViewModel
    {
        public SubCategoryViewModel(SubCategory subCategory)
        {
            CategoryCode = subCategory.CategoryCode?.ToString();
        }
        public SubCategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = procGetGeneralLookup.PkId;
        }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public string Id { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
    }
}
