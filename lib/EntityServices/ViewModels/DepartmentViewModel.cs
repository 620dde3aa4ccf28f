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
    public class DepartmentViewModel : BaseViewModel
    {
        public DepartmentViewModel(Department department)
        {
            DepartmentCode = department.DepartmentCode.ToString();
            Description = department.Description;
            ShortName = department.ShortName;
            LoyaltyMultiplier = department.LoyaltyMultiplier;
            Inactive = department.Inactive;
        }
        public DepartmentViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            DepartmentCode = procGetGeneralLookup.PkId;
        }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
        public decimal LoyaltyMultiplier { get => Get<decimal>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
    }
}
