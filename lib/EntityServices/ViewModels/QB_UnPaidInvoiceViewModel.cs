/*
 * Holds one unpaid QuickBooks invoice for display: the customer, document number, due date, total,
 * balance, amount paid and last update time.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_UnPaidInvoiceViewModel : BaseViewModel
    {
        public QB_UnPaidInvoiceViewModel(QB_UnPaidInvoice qBUnPaidInvoice)
        {
        }
        /// <summary>
        /// Copies every shown column from one row of the unpaid-invoice view.
        /// </summary>
        public QB_UnPaidInvoiceViewModel(viewQuickBooksUnpaidInvoice row)
        {
            Customer = row.Customer;
            DocNumber = row.DocNumber;
            DueDate = row.DueDate;
            TotalAmt = row.TotalAmt;
            Balance = row.Balance;
            AmountPaid = row.AmountPaid;
            LastUpdateTime = row.LastUpdateTime;
        }
        public string Customer { get => Get<string>(); set => Set(value); }
        public string DocNumber { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Kept as text, exactly as the view row gives it; it is not parsed into a date.
        /// </summary>
        public string DueDate { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The three amounts stay nullable, so a missing total, balance or payment is null rather
        /// than zero.
        /// </summary>
        public decimal? TotalAmt { get => Get<decimal?>(); set => Set(value); }
        public decimal? Balance { get => Get<decimal?>(); set => Set(value); }
        public decimal? AmountPaid { get => Get<decimal?>(); set => Set(value); }
        public System.DateTime? LastUpdateTime { get => Get<System.DateTime?>(); set => Set(value); }
    }
}
