/*
 * Holds a layout's id, names, LayoutEntity and IsUserLayout flag as plain Get and Set properties,
 * with no constructor or logic.
 */
namespace EntityServices.ViewModels
{
    public class LayoutViewModel : BaseViewModel
    {
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsUserLayout { get => Get<bool>(); set => Set(value); }
        public string LayoutEntity { get => Get<string>(); set => Set(value); }
        public string LayoutName { get => Get<string>(); set => Set(value); }
        public string ReportDisplayName { get => Get<string>(); set => Set(value); }
    }
}
