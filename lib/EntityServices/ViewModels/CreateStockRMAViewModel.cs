/*
 * Collects what is needed to create a stock return to a vendor for one store: the vendor, the RMA
 * reference and sequence numbers, a comment and detail lines.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CreateStockRMAViewModel : BaseViewModel
    {
        /// <summary>
        /// vendor must not be null, because its id and name are read here. Details is not filled by
        /// this constructor.
        /// </summary>
        public CreateStockRMAViewModel(Vendor vendor, long invGroupId)
        {
            Vendor = vendor;
            VendorId = vendor.VendorId;
            VendorName = vendor.Name;
            InvGroupId = invGroupId;
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public List<VendorProductOrderViewModel> Details { get => GetList<List<VendorProductOrderViewModel>>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string RMARefNum { get => Get<string>(); set => Set(value); }
        public string RMASequenceNumber { get => Get<string>(); set => Set(value); }
        public Vendor Vendor { get => Get<Vendor>(); set => Set(value); }
        public long? VendorId { get => Get<long?>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
    }
}
