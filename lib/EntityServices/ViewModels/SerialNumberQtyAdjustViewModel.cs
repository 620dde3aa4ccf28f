using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberQtyAdjustViewModel : BaseViewModel
    {
        public SerialNumberQtyAdjustViewModel(viewSerialNumbersLite viewSerialNumbersLite)
        {
            Id = viewSerialNumbersLite.Id;
            ProductId = viewSerialNumbersLite.ProductId;
            SerialNumber = viewSerialNumbersLite.SerialNumber;
            SerialNumberCompare = (viewSerialNumbersLite.SerialNumber ?? string.Empty).ToLower().Trim();
            Sku = viewSerialNumbersLite.Sku;
            SkuExtended = viewSerialNumbersLite.SkuExtended;
            Description = viewSerialNumbersLite.Description;
            Size1 = viewSerialNumbersLite.Size1;
            Size2 = viewSerialNumbersLite.Size2;
            Color = viewSerialNumbersLite.Color;
            IsLostItem = viewSerialNumbersLite.IsLostItem;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsLostItem { get => Get<bool>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public bool Scanned { get => Get<bool>(); set => Set(value); }
        public string SerialNumber { get => Get<string>(); set => Set(value); }
        public string SerialNumberCompare { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
