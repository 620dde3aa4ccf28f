/*
 * Builds a printout model for an exchange, pairing a return transaction with the new sale. The
 * constructor does all the work. It copies header text, transaction numbers and totals from the
 * new transaction. It wraps each returned and each new detail line in a TransactionDetailViewModel
 * and each tender of the new transaction in a ReceiptTenderViewModel. Each property is a backing
 * field whose setter calls NotifyPropertyChanged with the property name as a literal string, so
 * renaming a property means updating that string too.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using EntityServices.ViewModels;
using EntityServices.Services;
using RT2_5.Models;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.ViewModels
{
    public class ExchangePrintoutViewModel : BaseViewModel
    {
        private DateTime _saleDate;
        private string _company;
        private string _store;
        private string _address;
        private string _employee;
        private string _returnTransactionNum;
        private string _newTransactionNum;
        private ObservableCollection<TransactionDetailViewModel> _returnedItems;
        private ObservableCollection<TransactionDetailViewModel> _transactionDetails;
        private ObservableCollection<ReceiptTenderViewModel> _receiptTenders;
        private decimal _exchangeCredits;
        private decimal _subtotal;
        private decimal _total;
        private decimal _totalDiscounts;
        private decimal _totalPayments;
        private string _customerName;
        private decimal _taxes;
        private decimal _changeDue;

        /// <summary>
        /// Header fields describe the new sale: store, cashier, date and customer all come from
        /// newTransaction, and only ReturnTransactionNum and the returned lines are read from
        /// returnTransaction.
        /// </summary>
        public ExchangePrintoutViewModel(Transaction returnTransaction, Transaction newTransaction)
        {
            Store = newTransaction.InvGroup.DisplayName;
            Company = GlobalPM.Instance.CompanyName;
            Employee = newTransaction.CashierEmployee.UserName;
            // EndDate is nullable; when it is null the printout shows the moment this model is
            // built, so SaleDate is never left at its default.
            SaleDate = newTransaction.EndDate ?? DateTime.Now;
            CustomerName = newTransaction.Customer.FullName;
            ReturnTransactionNum = returnTransaction.TransactionNumber;
            NewTransactionNum = newTransaction.TransactionNumber;
            ReturnedItems = new ObservableCollection<TransactionDetailViewModel>();
            // The layout is looked up once by the new transaction's type and passed to both loops
            // below, so returned lines are formatted with the same layout as the new lines.
            PrinterLayout layout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(newTransaction.TransactionTypeId);
            // ToList takes a snapshot of the detail collection before iterating, and rows are
            // added in the collection's order.
            foreach (TransactionDetail d in returnTransaction?.TransactionDetails?.ToList())
                ReturnedItems.Add(new TransactionDetailViewModel(d, false, layout, false));

            TransactionDetails = new ObservableCollection<TransactionDetailViewModel>();
            foreach(TransactionDetail d in newTransaction?.TransactionDetails?.ToList())
                TransactionDetails.Add(new TransactionDetailViewModel(d, false, layout, false));

            ReceiptTenders = new ObservableCollection<ReceiptTenderViewModel>();
            // Only the new transaction's tenders are listed; tenders of the return transaction are
            // not shown.
            foreach(ReceiptTender t in newTransaction.ReceiptTenders?.ToList())
                ReceiptTenders.Add(new ReceiptTenderViewModel(t));

            // Subtotal, Total, discounts, payments and taxes are all taken as stored on the new
            // transaction; none is recomputed from the detail lines here.
            Subtotal = newTransaction.Subtotal;
            Total = newTransaction.Total;
            TotalDiscounts = newTransaction.TotalDiscounts;
            TotalPayments = newTransaction.TotalPayments;
            Taxes = newTransaction.Taxes;
            InvGroup invGroup = newTransaction.InvGroup;
            // Parts are joined with fixed separators and no check for blanks: Address1 "A", empty
            // Address2, City "C", State "S" and Zip "Z" give "A ,C, S Z".
            Address = $"{invGroup.Address1} {invGroup.Address2},{invGroup.City}, { invGroup.State } { invGroup.Zip }";

            // Change is set only when payments exceed the total. For payments of 50.00 against a
            // total of 42.50, ChangeDue becomes 7.50. An exact or short payment leaves it at its
            // default of 0.
            if (TotalPayments > Total)
                ChangeDue = TotalPayments - Total;
        }

        public DateTime SaleDate
        {
            get => _saleDate;
            set
            {
                _saleDate = value;
                NotifyPropertyChanged("SaleDate");
            }
        }

        public string Company
        {
            get => _company;
            set
            {
                _company = value;
                NotifyPropertyChanged("Company");
            }
        }

        public string Store
        {
            get => _store;
            set
            {
                _store = value;
                NotifyPropertyChanged("Store");
            }
        }

        public string Address
        {
            get => _address;
            set
            {
                _address = value;
                NotifyPropertyChanged("Address");
            }
        }

        public string Employee
        {
            get => _employee;
            set
            {
                _employee = value;
                NotifyPropertyChanged("Employee");
            }
        }

        public string ReturnTransactionNum
        {
            get => _returnTransactionNum;
            set
            {
                _returnTransactionNum = value;
                NotifyPropertyChanged("ReturnTransactionNum");
            }
        }

        public string NewTransactionNum
        {
            get => _newTransactionNum;
            set
            {
                _newTransactionNum = value;
                NotifyPropertyChanged("NewTransactionNum");
            }
        }

        public ObservableCollection<TransactionDetailViewModel> ReturnedItems
        {
            get => _returnedItems;
            set
            {
                _returnedItems = value;
                NotifyPropertyChanged("ReturnedItems");
            }
        }

        public ObservableCollection<TransactionDetailViewModel> TransactionDetails
        {
            get => _transactionDetails;
            set
            {
                _transactionDetails = value;
                NotifyPropertyChanged("TransactionDetails");
            }
        }

        public ObservableCollection<ReceiptTenderViewModel> ReceiptTenders
        {
            get => _receiptTenders;
            set
            {
                _receiptTenders = value;
                NotifyPropertyChanged("ReceiptTenders");
            }
        }

        public decimal ExchangeCredits
        {
            get => _exchangeCredits;
            set
            {
                _exchangeCredits = value;
                NotifyPropertyChanged("ExchangeCredits");
            }
        }

        public decimal Subtotal
        {
            get => _subtotal;
            set
            {
                _subtotal = value;
                NotifyPropertyChanged("Subtotal");
            }
        }

        public decimal Total
        {
            get => _total;
            set
            {
                _total = value;
                NotifyPropertyChanged("Total");
            }
        }

        public decimal TotalDiscounts
        {
            get => _totalDiscounts;
            set
            {
                _totalDiscounts = value;
                NotifyPropertyChanged("TotalDiscounts");
            }
        }

        public decimal TotalPayments
        {
            get => _totalPayments;
            set
            {
                _totalPayments = value;
                NotifyPropertyChanged("TotalPayments");
            }
        }

        public string CustomerName
        {
            get => _customerName;
            set
            {
                _customerName = value;
                NotifyPropertyChanged("CustomerName");
            }
        }

        public decimal Taxes
        {
            get => _taxes;
            set
            {
                _taxes = value;
                NotifyPropertyChanged("Taxes");
            }
        }

        /// <summary>
        /// Zero unless the constructor found an overpayment.
        /// </summary>
        public decimal ChangeDue
        {
            get => _changeDue;
            set
            {
                _changeDue = value;
                NotifyPropertyChanged("ChangeDue");
            }
        }
    }
}
