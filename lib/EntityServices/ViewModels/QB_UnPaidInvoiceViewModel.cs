using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_UnPaidInvoiceViewModel : BaseViewModel
    {
        public QB_UnPaidInvoiceViewModel(QB_UnPaidInvoice qBUnPaidInvoice)
        {
        }
        public QB_UnPaidInvoiceViewModel(viewQuickBooksUnpaidInvoice row)
        {
        }
    }
}
