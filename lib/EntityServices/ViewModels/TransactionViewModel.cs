using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class TransactionViewModel : BaseViewModel
    {
        public decimal AmountDue { get => Get<decimal>(); set => Set(value); }
        public decimal CashAdvantageAmt { get => Get<decimal>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public List<ReceiptTenderViewModel> ReceiptTenders { get => GetList<List<ReceiptTenderViewModel>>(); set => Set(value); }
        public decimal Total { get => Get<decimal>(); set => Set(value); }
        public decimal TotalPayments { get => Get<decimal>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public long TransactionTypeId { get => Get<long>(); set => Set(value); }
    }
}
