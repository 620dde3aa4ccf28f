using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductBarcodeViewModel : BaseViewModel
    {
        public ProductBarcodeViewModel(ProductBarcode productBarcode)
        {
            Id = productBarcode.Id;
            Barcode = productBarcode.Barcode;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Barcode { get => Get<string>(); set => Set(value); }
    }
}
