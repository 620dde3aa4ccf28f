/*
 * Holds a light summary of one RMA document, copying the vendor id, sequence number, RMA type and
 * reference number from a lite view row into properties stored through the base class's Get and
 * Set.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RMADocLiteViewModel : BaseViewModel
    {
        public RMADocLiteViewModel(viewRMADocsLite viewRMADocsLite)
        {
            VendorId = viewRMADocsLite.VendorId;
            RMASequenceNumber = viewRMADocsLite.RMASequenceNumber;
            RMAType = viewRMADocsLite.RMAType;
            RMARefNum = viewRMADocsLite.RMARefNum;
        }
        public string RMARefNum { get => Get<string>(); set => Set(value); }
        public string RMASequenceNumber { get => Get<string>(); set => Set(value); }
        public string RMAType { get => Get<string>(); set => Set(value); }
        public long VendorId { get => Get<long>(); set => Set(value); }
        public string VendorName { get => Get<string>(); set => Set(value); }
    }
}
