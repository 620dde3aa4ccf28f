/*
 * Holds one AR line for QuickBooks. It is built either by hand from a Customer plus company name,
 * inventory group, workstation and memo, or by reading a row of one of three AR views. All three
 * row constructors funnel into Copy, which looks up columns by property name, so the row types
 * must expose columns named exactly like these properties. The two paths fill different
 * properties: the hand-built one sets only the customer's company and id plus the passed context,
 * while the row path never sets CompanyName, InvGroup, Workstation or Memo.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewQuickBooksCustomerArViewModel : BaseViewModel
    {
        /// <summary>
        /// customer must be non-null, because its CustomerCompany and CustomerId are read first;
        /// the other arguments are stored as given, null included.
        /// </summary>
        public viewQuickBooksCustomerArViewModel(Customer customer, string companyName, InvGroup invGroup, Workstation workstation, string memo)
        {
            CustomerCompany = customer.CustomerCompany;
            CustomerId = customer.CustomerId;
            CompanyName = companyName;
            InvGroup = invGroup;
            Workstation = workstation;
            Memo = memo;
        }
        /// <summary>
        /// Each of these constructors passes its row to Copy, which takes a DataRow, so these row
        /// types must be DataRows or convert implicitly to one.
        /// </summary>
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerAr row) => Copy(row);
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerArVoids row) => Copy(row);
        public viewQuickBooksCustomerArViewModel(viewQuickBooksCustomerArSalesOrder row) => Copy(row);

        // The three AR views share their columns: a row of any of them is read by column name.
        void Copy(System.Data.DataRow row)
        {
            // Returns the column's value when it is boxed as exactly T, otherwise default(T). For
            // example, DBNull in ArCharges gives null, and a boxed int in that column also gives
            // null because it is not a decimal. A column name missing from the table makes the
            // DataRow indexer throw ArgumentException.
            T V<T>(string column) => row[column] is T value ? value : default;
            // nameof keeps each column name in step with its property name, so renaming a property
            // also renames the column it reads.
            TransactionNumber = V<string>(nameof(TransactionNumber));
            TransactionType = V<string>(nameof(TransactionType));
            EndDate = V<DateTime?>(nameof(EndDate));
            StoreName = V<string>(nameof(StoreName));
            ArCharges = V<decimal?>(nameof(ArCharges));
            ArPayments = V<decimal?>(nameof(ArPayments));
            RtCustomerCode = V<long?>(nameof(RtCustomerCode));
            CustomerId = V<string>(nameof(CustomerId));
            CustomerFirstName = V<string>(nameof(CustomerFirstName));
            CustomerLastName = V<string>(nameof(CustomerLastName));
            CustomerFullName = V<string>(nameof(CustomerFullName));
            CustomerEmail = V<string>(nameof(CustomerEmail));
            CustomerPhone = V<string>(nameof(CustomerPhone));
            CustomerCompany = V<string>(nameof(CustomerCompany));
            CustomerAddress1 = V<string>(nameof(CustomerAddress1));
            CustomerAddress2 = V<string>(nameof(CustomerAddress2));
            CustomerCity = V<string>(nameof(CustomerCity));
            CustomerState = V<string>(nameof(CustomerState));
            CustomerZip = V<string>(nameof(CustomerZip));
            CustomerQbDisplayName = V<string>(nameof(CustomerQbDisplayName));
        }
        public decimal? ArCharges { get => Get<decimal?>(); set => Set(value); }
        public string ArInvoiceBlob { get => Get<string>(); set => Set(value); }
        public decimal? ArPayments { get => Get<decimal?>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string CustomerAddress1 { get => Get<string>(); set => Set(value); }
        public string CustomerAddress2 { get => Get<string>(); set => Set(value); }
        public string CustomerCity { get => Get<string>(); set => Set(value); }
        public string CustomerCompany { get => Get<string>(); set => Set(value); }
        public string CustomerEmail { get => Get<string>(); set => Set(value); }
        public string CustomerFirstName { get => Get<string>(); set => Set(value); }
        public string CustomerFullName { get => Get<string>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string CustomerLastName { get => Get<string>(); set => Set(value); }
        public string CustomerPhone { get => Get<string>(); set => Set(value); }
        public string CustomerQbDisplayName { get => Get<string>(); set => Set(value); }
        public string CustomerState { get => Get<string>(); set => Set(value); }
        public string CustomerZip { get => Get<string>(); set => Set(value); }
        public DateTime? EndDate { get => Get<DateTime?>(); set => Set(value); }
        public InvGroup InvGroup { get => Get<InvGroup>(); set => Set(value); }
        public string Memo { get => Get<string>(); set => Set(value); }
        public long? RtCustomerCode { get => Get<long?>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public string TransactionType { get => Get<string>(); set => Set(value); }
        public Workstation Workstation { get => Get<Workstation>(); set => Set(value); }
    }
}
