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
    public class CategoryViewModel : BaseViewModel
    {
        public CategoryViewModel(Category category)
        {
            DepartmentCode = category.DepartmentCode?.ToString();
            CategoryCode = category.CategoryCode.ToString();
            Description = category.Description;
        }
        public CategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            CategoryCode = procGetGeneralLookup.PkId;
        }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
    }
}
