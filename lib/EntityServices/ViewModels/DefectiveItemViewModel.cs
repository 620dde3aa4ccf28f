/*
 * Turns one DefectiveItem entity into a flat row for display. The item's own id, product id,
 * serial number and comment sit beside product details that are read through its Product
 * navigation property.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DefectiveItemViewModel : BaseViewModel
    {
        public DefectiveItemViewModel(DefectiveItem defectiveItem)
        {
            Id = defectiveItem.Id;
            ProductId = defectiveItem.ProductId;
            // The displayed serial is the SerialNumber text of the related serial-number entity,
            // while SerialNumberId keeps the nullable foreign key as it stands.
            SerialNumber = defectiveItem.SerialNumber.SerialNumber;
            SerialNumberId = defectiveItem.SerialNumberId;
            Comment = defectiveItem.Comment;
            var product = defectiveItem.Product;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            PrimaryVendor = product.PrimaryVendor;
            Description = product.Description;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            // Cost is the product's AverageCost, not a cost stored on the defective item itself.
            Cost = product.AverageCost;
        }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Comment { get => Get<string>(); set => Set(value); }
        public decimal? Cost { get => Get<decimal?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string SerialNumber { get => Get<string>(); set => Set(value); }
        public long? SerialNumberId { get => Get<long?>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
