/*
 * Carries the PrinterLayout passed in with a TransactionShippingDetail.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionShippingDetailViewModel : BaseViewModel
    {
        public TransactionShippingDetailViewModel(TransactionShippingDetail transactionShippingDetail, PrinterLayout printerLayout, bool isReprint)
        {
            PrinterLayout = printerLayout;
        }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
    }
}
