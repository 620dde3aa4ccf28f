using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TopProductSalesViewModel : BaseViewModel
    {
        public TopProductSalesViewModel(procTopProductSales procTopProductSales)
        {
        }
    }
}
