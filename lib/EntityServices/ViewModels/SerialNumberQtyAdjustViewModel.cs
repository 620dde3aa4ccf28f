using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberQtyAdjustViewModel : BaseViewModel
    {
        public SerialNumberQtyAdjustViewModel(viewSerialNumbersLite viewSerialNumbersLite)
        {
            Id = viewSerialNumbersLite.Id;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsLostItem { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public bool Scanned { get => Get<bool>(); set => Set(value); }
        public string SerialNumberCompare { get => Get<string>(); set => Set(value); }
    }
}
