using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CategoryViewModel : BaseViewModel
    {
        public CategoryViewModel(Category category)
        {
            DepartmentCode = category.DepartmentCode;
            CategoryCode = category.CategoryCode;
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
