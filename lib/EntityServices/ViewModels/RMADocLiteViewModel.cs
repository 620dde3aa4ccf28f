using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RMADocLiteViewModel : BaseViewModel
    {
        public RMADocLiteViewModel(viewRMADocsLite viewRMADocsLite)
        {
        }
        public long VendorId { get => Get<long>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
    }
}
