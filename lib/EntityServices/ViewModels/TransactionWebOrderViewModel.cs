using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class TransactionWebOrderViewModel : BaseViewModel
    {
        public TransactionWebOrderViewModel(Transaction transaction, PrinterLayout transLayout, bool isReceipt)
        {
            Id = transaction.Id;
            Total = transaction.Total;
            TotalPayments = transaction.TotalPayments;
            TransactionTypeId = transaction.TransactionTypeId;
            TransLayout = transLayout;
            IsReceipt = isReceipt;
        }
        public TransactionWebOrderViewModel(Transaction transaction, PrinterLayout printerLayout, bool isReceipt, bool isReprint)
        {
            Id = transaction.Id;
            Total = transaction.Total;
            TotalPayments = transaction.TotalPayments;
            TransactionTypeId = transaction.TransactionTypeId;
            PrinterLayout = printerLayout;
            IsReceipt = isReceipt;
        }
        public TransactionWebOrderViewModel(viewTransactionFullDetail viewTransactionFullDetail, List<viewTransactionFullDetail> details, string cashierUsername, PrinterLayout printerLayout, bool isReceipt, bool isReprint)
        {
            Id = viewTransactionFullDetail.Id;
            TransactionTypeId = viewTransactionFullDetail.TransactionTypeId;
            CashierUsername = cashierUsername;
            PrinterLayout = printerLayout;
            IsReceipt = isReceipt;
        }
        public decimal AmountDue { get => Get<decimal>(); set => Set(value); }
        public AddressViewModel BillToAddress { get => Get<AddressViewModel>(); set => Set(value); }
        public string CashierUsername { get => Get<string>(); set => Set(value); }
        public string CreatedByUsername { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsReceipt { get => Get<bool>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public List<ReceiptTenderViewModel> ReceiptTenders { get => GetList<List<ReceiptTenderViewModel>>(); set => Set(value); }
        public string SelectedShippingMethod { get => Get<string>(); set => Set(value); }
        public AddressViewModel ShipToAddress { get => Get<AddressViewModel>(); set => Set(value); }
        public decimal Total { get => Get<decimal>(); set => Set(value); }
        public decimal TotalPayments { get => Get<decimal>(); set => Set(value); }
        public PrinterLayout TransLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public long TransactionTypeId { get => Get<long>(); set => Set(value); }
        public long WebOrderNumber { get => Get<long>(); set => Set(value); }
        public string WebShipAddress1 { get => Get<string>(); set => Set(value); }
        public string WebShipAddress2 { get => Get<string>(); set => Set(value); }
        public string WebShipCity { get => Get<string>(); set => Set(value); }
        public string WebShipCustomer { get => Get<string>(); set => Set(value); }
        public string WebShipPhone { get => Get<string>(); set => Set(value); }
        public string WebShipState { get => Get<string>(); set => Set(value); }
        public string WebShipZip { get => Get<string>(); set => Set(value); }
        public void SetBillToAddressInfo(AddressViewModel address)
        {
            BillToAddress = address;
        }

        public void SetShipToAddressInfo(AddressViewModel address)
        {
            ShipToAddress = address;
        }
    }
}
