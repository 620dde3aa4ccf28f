/*
 * Carries a category's code, department code and description, built from a Category entity or from
 * a general lookup row.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CategoryViewModel : BaseViewModel
    {
        public CategoryViewModel()
        {
        }
        public CategoryViewModel(Category category)
        {
            CategoryCode = category.CategoryCode;
            DepartmentCode = category.DepartmentCode;
            Description = category.Description;
        }
        /// <summary>
        /// The lookup row supplies only the key and the display text, so DepartmentCode stays null
        /// on this path.
        /// </summary>
        public CategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            CategoryCode = procGetGeneralLookup.PkId;
            Description = procGetGeneralLookup.Display;
        }
        public long CategoryCode { get => Get<long>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
    }
}
