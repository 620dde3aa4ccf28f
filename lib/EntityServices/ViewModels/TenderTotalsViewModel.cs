/*
 * Totals one tender type's amount, with debit and credit account ids and names held alongside.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TenderTotalsViewModel : BaseViewModel
    {
        /// <summary>
        /// Sets only TenderType and Amount; the four account fields are left for the setters.
        /// </summary>
        public TenderTotalsViewModel(string tenderType, decimal amount)
        {
            TenderType = tenderType;
            Amount = amount;
        }
        public decimal Amount { get => Get<decimal>(); set => Set(value); }
        public string CreditAccountId { get => Get<string>(); set => Set(value); }
        public string CreditAccountName { get => Get<string>(); set => Set(value); }
        public string DebitAccountId { get => Get<string>(); set => Set(value); }
        public string DebitAccountName { get => Get<string>(); set => Set(value); }
        public string TenderType { get => Get<string>(); set => Set(value); }
    }
}
