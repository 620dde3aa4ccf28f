/*
 * Holds a QuickBooks vendor's id, the same id as text, and three name fields in which any null is
 * replaced by an empty string.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_VendorMasterViewModel : BaseViewModel
    {
        public QB_VendorMasterViewModel(QB_VendorMaster qBVendorMaster)
        {
            QuickBookId = qBVendorMaster.QuickBookId;
            // The same id in text form; for example, 42 becomes "42".
            CustomerDId = qBVendorMaster.QuickBookId.ToString();
            // Null names become empty strings, so comparisons and string calls on these three
            // properties never meet a null.
            DisplayNameCompare = qBVendorMaster.DisplayName ?? string.Empty;
            CompanyNameCompare = qBVendorMaster.CompanyName ?? string.Empty;
            GivenNameCompare = qBVendorMaster.GivenName ?? string.Empty;
        }
        public string CompanyNameCompare { get => Get<string>(); set => Set(value); }
        public string CustomerDId { get => Get<string>(); set => Set(value); }
        public string DisplayNameCompare { get => Get<string>(); set => Set(value); }
        public string GivenNameCompare { get => Get<string>(); set => Set(value); }
        public int QuickBookId { get => Get<int>(); set => Set(value); }
    }
}
