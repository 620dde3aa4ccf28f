/*
 * Wraps a ReceiptTender, copying only its decimal Amount into a base-class property.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ReceiptTenderViewModel : BaseViewModel
    {
        public ReceiptTenderViewModel(ReceiptTender receiptTender)
        {
            Amount = receiptTender.Amount;
        }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
    }
}
