/*
 * Holds a product id, a typed serial number and the serial-number row tied to them, with no
 * constructor logic or methods.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberReceiveViewModel : BaseViewModel
    {
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string SerialNumber { get => Get<string>(); set => Set(value); }
        public SerialNumber SerialNumberEntity { get => Get<SerialNumber>(); set => Set(value); }
    }
}
