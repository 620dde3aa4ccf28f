/*
 * Copies one row of the product-barcode view into a BaseViewModel, property by property, so each
 * value is stored through the base Get and Set helpers. Barcode sits beside the product's Id,
 * ProductId, Sku, SkuExtended and descriptive columns, so one row can show a barcode together with
 * the product details it belongs to, without another lookup.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewProductBarcodeViewModel : BaseViewModel
    {
        /// <summary>
        /// A null row throws NullReferenceException at the first read; every other column is copied
        /// unchanged.
        /// </summary>
        public viewProductBarcodeViewModel(viewProductBarcode viewProductBarcode)
        {
            Id = viewProductBarcode.Id;
            ProductId = viewProductBarcode.ProductId;
            Barcode = viewProductBarcode.Barcode;
            SkuExtended = viewProductBarcode.SkuExtended;
            CompanyCode = viewProductBarcode.CompanyCode;
            Inactive = viewProductBarcode.Inactive;
            Sku = viewProductBarcode.Sku;
            Description = viewProductBarcode.Description;
            Size1 = viewProductBarcode.Size1;
            Size2 = viewProductBarcode.Size2;
            Color = viewProductBarcode.Color;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public string Barcode { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Copied straight from the row; this class does not filter out inactive barcodes.
        /// </summary>
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
    }
}
