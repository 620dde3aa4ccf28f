/*
 * Holds a transaction type's Id and ReceiptTitleText, copied from a TransactionType entity.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionTypeViewModel : BaseViewModel
    {
        public TransactionTypeViewModel(TransactionType transactionType)
        {
            Id = transactionType.Id;
            ReceiptTitleText = transactionType.ReceiptTitleText;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string ReceiptTitleText { get => Get<string>(); set => Set(value); }
    }
}
