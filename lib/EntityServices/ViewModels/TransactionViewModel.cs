/*
 * Holds a whole transaction's header data for display or printing: totals, customer contact
 * details, notes, dates, store and workstation names, and the receipt tenders. The detailed
 * constructor takes a view row together with the cashier username, the printer layout and a
 * receipt flag. It fills Id, TransactionTypeId, CashierUsername, PrinterLayout and IsReceipt, and
 * leaves the remaining properties for the caller to set afterwards.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionViewModel : BaseViewModel
    {
        /// <summary>
        /// Parameterless form that leaves everything unset, for callers that fill the properties
        /// directly.
        /// </summary>
        public TransactionViewModel()
        {
        }
        public TransactionViewModel(viewTransactionFullDetail viewTransactionFullDetail, List<viewTransactionFullDetail> details, string cashierUsername, PrinterLayout printerLayout, bool isReceipt, bool isReprint)
        {
            Id = viewTransactionFullDetail.Id;
            TransactionTypeId = viewTransactionFullDetail.TransactionTypeId;
            CashierUsername = cashierUsername;
            PrinterLayout = printerLayout;
            IsReceipt = isReceipt;
        }
        public decimal AmountDue { get => Get<decimal>(); set => Set(value); }
        public decimal CashAdvantageAmt { get => Get<decimal>(); set => Set(value); }
        public string CashierUsername { get => Get<string>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string CustomerPhone { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// EndDate is nullable while StartDate is not, so a transaction can be held without an end
        /// date.
        /// </summary>
        public System.DateTime? EndDate { get => Get<System.DateTime?>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public bool IsReceipt { get => Get<bool>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public string Notes3 { get => Get<string>(); set => Set(value); }
        public string Notes4 { get => Get<string>(); set => Set(value); }
        public string NotesLong { get => Get<string>(); set => Set(value); }
        public string PrimaryVendors { get => Get<string>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        /// <summary>
        /// Read through GetList, like Pages and SizeTemplateItems in the other view models.
        /// </summary>
        public List<ReceiptTenderViewModel> ReceiptTenders { get => GetList<List<ReceiptTenderViewModel>>(); set => Set(value); }
        public System.DateTime StartDate { get => Get<System.DateTime>(); set => Set(value); }
        public decimal Taxes { get => Get<decimal>(); set => Set(value); }
        public decimal Total { get => Get<decimal>(); set => Set(value); }
        public decimal TotalDiscounts { get => Get<decimal>(); set => Set(value); }
        public decimal TotalPayments { get => Get<decimal>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string TransactionStatus { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// The numeric type id, kept apart from the TransactionType text; the constructor sets only
        /// this id.
        /// </summary>
        public long TransactionTypeId { get => Get<long>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
