/*
 * Holds the data that a printed transaction or web order needs, in a view model whose properties
 * are all stored through the BaseViewModel Get and Set accessors. Three constructors fill it from
 * different sources. The first two copy only the identity and money totals from a Transaction
 * entity. The third copies the full header of a viewTransactionFullDetail row and keeps the
 * caller's list of detail rows. The address, shipping and web-ship fields are not filled by any
 * constructor and are left for the caller to assign after construction, with the two addresses set
 * through SetBillToAddressInfo and SetShipToAddressInfo.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionWebOrderViewModel : BaseViewModel
    {
        /// <summary>
        /// Copies only the id, the type id and the two totals from the entity. The layout goes into
        /// TransLayout, and every other property stays unset, including PrinterLayout, the header
        /// text fields, Subtotal and Taxes.
        /// </summary>
        public TransactionWebOrderViewModel(Transaction transaction, PrinterLayout transLayout, bool isReceipt)
        {
            Id = transaction.Id;
            Total = transaction.Total;
            TotalPayments = transaction.TotalPayments;
            TransactionTypeId = transaction.TransactionTypeId;
            TransLayout = transLayout;
            IsReceipt = isReceipt;
        }
        /// <summary>
        /// Makes the same copy as the constructor above, but stores the layout in PrinterLayout
        /// instead of TransLayout. Code that reads only one of the two layout properties therefore
        /// sees a layout only when the matching constructor was used.
        /// </summary>
        public TransactionWebOrderViewModel(Transaction transaction, PrinterLayout printerLayout, bool isReceipt, bool isReprint)
        {
            Id = transaction.Id;
            Total = transaction.Total;
            TotalPayments = transaction.TotalPayments;
            TransactionTypeId = transaction.TransactionTypeId;
            PrinterLayout = printerLayout;
            IsReceipt = isReceipt;
        }
        /// <summary>
        /// Builds the full receipt header from one view row. Every header value, including totals,
        /// discounts, taxes, notes and void data, is copied as it stands with no recalculation, so
        /// Total and TotalPayments reflect the view row rather than a Transaction entity.
        /// </summary>
        public TransactionWebOrderViewModel(viewTransactionFullDetail viewTransactionFullDetail, List<viewTransactionFullDetail> details, string cashierUsername, PrinterLayout printerLayout, bool isReceipt, bool isReprint)
        {
            // The row's TransactionId column becomes this model's Id.
            Id = viewTransactionFullDetail.TransactionId;
            TransactionTypeId = viewTransactionFullDetail.TransactionTypeId;
            // The cashier name comes from the caller, not the row, so it can differ from the
            // EmployeeUsername copied below.
            CashierUsername = cashierUsername;
            PrinterLayout = printerLayout;
            IsReceipt = isReceipt;
            TransactionNumber = viewTransactionFullDetail.TransactionNumber;
            TransactionStatus = viewTransactionFullDetail.TransactionStatus;
            TransactionType = viewTransactionFullDetail.TransactionType;
            StartDate = viewTransactionFullDetail.StartDate;
            EndDate = viewTransactionFullDetail.EndDate;
            InvGroupName = viewTransactionFullDetail.InvGroupName;
            CustomerName = viewTransactionFullDetail.CustomerName;
            CustomerEmail = viewTransactionFullDetail.CustomerEmail;
            EmployeeUsername = viewTransactionFullDetail.EmployeeUsername;
            Subtotal = viewTransactionFullDetail.Subtotal;
            TotalDiscounts = viewTransactionFullDetail.TotalDiscounts;
            Taxes = viewTransactionFullDetail.Taxes;
            Total = viewTransactionFullDetail.Total;
            // The detail rows are taken exactly as the caller passed them: this constructor
            // neither filters them by TransactionId nor reorders them, and the header row need not
            // be one of them.
            TransactionDetails = details;
            TotalPayments = viewTransactionFullDetail.TotalPayments;
            CustomerPhone = viewTransactionFullDetail.CustomerPhone;
            CustomerCompany = viewTransactionFullDetail.CustomerCompany;
            IsVoided = viewTransactionFullDetail.IsVoided;
            VoidedDate = viewTransactionFullDetail.VoidedDate;
            VoidedReason = viewTransactionFullDetail.VoidedReason;
            WorkstationName = viewTransactionFullDetail.WorkstationName;
            Notes1 = viewTransactionFullDetail.Notes1;
            Notes2 = viewTransactionFullDetail.Notes2;
            Notes3 = viewTransactionFullDetail.Notes3;
            Notes4 = viewTransactionFullDetail.Notes4;
            NotesLong = viewTransactionFullDetail.NotesLong;
        }
        public decimal AmountDue { get => Get<decimal>(); set => Set(value); }
        public AddressViewModel BillToAddress { get => Get<AddressViewModel>(); set => Set(value); }
        public string CashierUsername { get => Get<string>(); set => Set(value); }
        public string CreatedByUsername { get => Get<string>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerName { get => Get<string>(); set => Set(value); }
        public string EmployeeUsername { get => Get<string>(); set => Set(value); }
        public System.DateTime? EndDate { get => Get<System.DateTime?>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public System.DateTime? StartDate { get => Get<System.DateTime?>(); set => Set(value); }
        public decimal Subtotal { get => Get<decimal>(); set => Set(value); }
        public decimal Taxes { get => Get<decimal>(); set => Set(value); }
        public decimal TotalDiscounts { get => Get<decimal>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public List<viewTransactionFullDetail> TransactionDetails { get => GetList<List<viewTransactionFullDetail>>(); set => Set(value); }
        public string CustomerPhone { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public bool IsVoided { get => Get<bool>(); set => Set(value); }
        public System.DateTime? VoidedDate { get => Get<System.DateTime?>(); set => Set(value); }
        public string VoidedReason { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public string Notes1 { get => Get<string>(); set => Set(value); }
        public string Notes2 { get => Get<string>(); set => Set(value); }
        public string Notes3 { get => Get<string>(); set => Set(value); }
        public string Notes4 { get => Get<string>(); set => Set(value); }
        public string NotesLong { get => Get<string>(); set => Set(value); }
        public string TransactionStatus { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsReceipt { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public List<ReceiptTenderViewModel> ReceiptTenders { get => GetList<List<ReceiptTenderViewModel>>(); set => Set(value); }
        public string SelectedShippingMethod { get => Get<string>(); set => Set(value); }
        public AddressViewModel ShipToAddress { get => Get<AddressViewModel>(); set => Set(value); }
        public decimal Total { get => Get<decimal>(); set => Set(value); }
        public decimal TotalPayments { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// PrinterLayout and TransLayout are separate slots. Which one holds a layout depends on
        /// the constructor that built the instance.
        /// </summary>
        public PrinterLayout TransLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public long TransactionTypeId { get => Get<long>(); set => Set(value); }
        public long WebOrderNumber { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// The WebShip fields hold a shipping address as flat strings, separate from the
        /// ShipToAddress view model. Nothing in this class keeps the two in step.
        /// </summary>
        public string WebShipAddress1 { get => Get<string>(); set => Set(value); }
        public string WebShipAddress2 { get => Get<string>(); set => Set(value); }
        public string WebShipCity { get => Get<string>(); set => Set(value); }
        public string WebShipCustomer { get => Get<string>(); set => Set(value); }
        public string WebShipPhone { get => Get<string>(); set => Set(value); }
        public string WebShipState { get => Get<string>(); set => Set(value); }
        public string WebShipZip { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Plain assignment with no validation: whatever address is passed, null included, is
        /// handed straight to the BillToAddress setter.
        /// </summary>
        public void SetBillToAddressInfo(AddressViewModel address)
        {
            BillToAddress = address;
        }

        /// <summary>
        /// Same as SetBillToAddressInfo, for the ship-to address.
        /// </summary>
        public void SetShipToAddressInfo(AddressViewModel address)
        {
            ShipToAddress = address;
        }
    }
}
