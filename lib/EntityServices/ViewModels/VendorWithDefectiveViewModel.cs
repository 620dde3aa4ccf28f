/*
 * Holds just a vendor's id and name, set through property setters because no constructor is
 * declared.
 */
namespace EntityServices.ViewModels
{
    public class VendorWithDefectiveViewModel : BaseViewModel
    {
        public long VendorId { get => Get<long>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
    }
}
