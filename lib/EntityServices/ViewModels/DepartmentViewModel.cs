/*
 * Exposes a department's code, description, status, loyalty multiplier and short name for binding,
 * filled from a Department entity, from a general-lookup row or left empty.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DepartmentViewModel : BaseViewModel
    {
        public DepartmentViewModel()
        {
        }
        public DepartmentViewModel(Department department)
        {
            DepartmentCode = department.DepartmentCode;
            Description = department.Description;
            Inactive = department.Inactive;
            LoyaltyMultiplier = department.LoyaltyMultiplier;
            ShortName = department.ShortName;
        }
        /// <summary>
        /// A lookup row supplies only the key (PkId becomes DepartmentCode) and the display text,
        /// so Inactive, LoyaltyMultiplier and ShortName are not set on this path.
        /// </summary>
        public DepartmentViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            DepartmentCode = procGetGeneralLookup.PkId;
            Description = procGetGeneralLookup.Display;
        }
        public long DepartmentCode { get => Get<long>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public int LoyaltyMultiplier { get => Get<int>(); set => Set(value); }
        public string ShortName { get => Get<string>(); set => Set(value); }
    }
}
