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
            CategoryCode = subCategory.CategoryCode?.ToString();
            Description = subCategory.Description;
        }
        public SubCategoryViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = procGetGeneralLookup.PkId;
            Description = procGetGeneralLookup.Display;
        }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Id { get => Get<string>(); set => Set(value); }
    }
}
