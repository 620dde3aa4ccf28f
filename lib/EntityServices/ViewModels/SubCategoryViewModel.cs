/*
 * Subcategory view model built empty, from a SubCategory entity, or from a general lookup row.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SubCategoryViewModel : BaseViewModel
    {
        public SubCategoryViewModel()
        {
        }
        public SubCategoryViewModel(SubCategory subCategory)
        {
            Id = subCategory.Id;
            CategoryCode = subCategory.CategoryCode;
            Description = subCategory.Description;
        }
        /// <summary>
        /// A lookup row gives only PkId and Display, so CategoryCode stays unset.
        /// </summary>
        public SubCategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = procGetGeneralLookup.PkId;
            Description = procGetGeneralLookup.Display;
        }
        public long? CategoryCode { get => Get<long?>(); set => Set(value); }
        /// <summary>
        /// No constructor here fills DepartmentCode; callers must set it themselves.
        /// </summary>
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
