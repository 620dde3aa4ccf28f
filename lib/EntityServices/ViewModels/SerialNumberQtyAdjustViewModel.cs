/*
 * Shows one serial number from the lite serial-number view in a quantity-adjust list, with a
 * Scanned flag that callers set. The constructor copies the row and adds a normalized copy of the
 * serial for matching.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SerialNumberQtyAdjustViewModel : BaseViewModel
    {
        public SerialNumberQtyAdjustViewModel(viewSerialNumbersLite viewSerialNumbersLite)
        {
            Color = viewSerialNumbersLite.Color;
            Description = viewSerialNumbersLite.Description;
            Id = viewSerialNumbersLite.Id;
            IsLostItem = viewSerialNumbersLite.IsLostItem;
            ProductId = viewSerialNumbersLite.ProductId;
            SerialNumber = viewSerialNumbersLite.SerialNumber;
            // The copy is lower-cased with the current culture and trimmed for comparison, so "
            // AB12 " is stored as "ab12"; a null serial stays null.
            SerialNumberCompare = viewSerialNumbersLite.SerialNumber?.ToLower().Trim();
            Size1 = viewSerialNumbersLite.Size1;
            Size2 = viewSerialNumbersLite.Size2;
            Sku = viewSerialNumbersLite.Sku;
            SkuExtended = viewSerialNumbersLite.SkuExtended;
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
