using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewProductSalesViewModel : BaseViewModel
    {
        public viewProductSalesViewModel(viewProductSales viewProductSales)
        {
        }
        public long? CustomerCode { get => Get<long?>(); set => Set(value); }
        public decimal TotalLineItemPrice { get => Get<decimal>(); set => Set(value); }
    }
}
