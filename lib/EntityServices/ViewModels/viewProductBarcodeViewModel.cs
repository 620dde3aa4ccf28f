using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewProductBarcodeViewModel : BaseViewModel
    {
        public viewProductBarcodeViewModel(viewProductBarcode viewProductBarcode)
        {
        }
    }
}
