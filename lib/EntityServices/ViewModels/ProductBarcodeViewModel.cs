/*
 * Holds a product barcode's text and id, copied once from a ProductBarcode entity; nothing here
 * writes back to it.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductBarcodeViewModel : BaseViewModel
    {
        public ProductBarcodeViewModel(ProductBarcode productBarcode)
        {
            Barcode = productBarcode.Barcode;
            Id = productBarcode.Id;
        }
        public string Barcode { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
