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
            CategoryCode = category.CategoryCode.ToString();
            DepartmentCode = category.DepartmentCode?.ToString();
            Description = category.Description;
        }
        public CategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            CategoryCode = procGetGeneralLookup.PkId;
            Description = procGetGeneralLookup.Display;
        }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public string DepartmentCode { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
    }
}
