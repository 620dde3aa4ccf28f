// Generated entity columns of viewQuickBooksCustomerAr (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksCustomerArDataRow : Entity
    {
        protected viewQuickBooksCustomerArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "TransactionNumber", typeof(string));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "TransactionType", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "EndDate", typeof(DateTime?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "StoreName", typeof(string));
        public static readonly EntityColumn ArChargesEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "ArCharges", typeof(decimal?));
        public static readonly EntityColumn ArPaymentsEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "ArPayments", typeof(decimal?));
        public static readonly EntityColumn RtCustomerCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "RtCustomerCode", typeof(long?));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerId", typeof(string));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerLastName", typeof(string));
        public static readonly EntityColumn CustomerFullNameEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerFullName", typeof(string));
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerEmail", typeof(string));
        public static readonly EntityColumn CustomerPhoneEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerPhone", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerCompany", typeof(string));
        public static readonly EntityColumn CustomerAddress1EntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerAddress1", typeof(string));
        public static readonly EntityColumn CustomerAddress2EntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerAddress2", typeof(string));
        public static readonly EntityColumn CustomerCityEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerCity", typeof(string));
        public static readonly EntityColumn CustomerStateEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerState", typeof(string));
        public static readonly EntityColumn CustomerZipEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerZip", typeof(string));
        public static readonly EntityColumn CustomerQbDisplayNameEntityColumn = new EntityColumn(typeof(viewQuickBooksCustomerAr), "CustomerQbDisplayName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string TransactionType { get => GetColumnValue<string>(TransactionTypeEntityColumn); set => SetColumnValue(TransactionTypeEntityColumn, value); }
        public virtual DateTime? EndDate { get => GetColumnValue<DateTime?>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual decimal? ArCharges { get => GetColumnValue<decimal?>(ArChargesEntityColumn); set => SetColumnValue(ArChargesEntityColumn, value); }
        public virtual decimal? ArPayments { get => GetColumnValue<decimal?>(ArPaymentsEntityColumn); set => SetColumnValue(ArPaymentsEntityColumn, value); }
        public virtual long? RtCustomerCode { get => GetColumnValue<long?>(RtCustomerCodeEntityColumn); set => SetColumnValue(RtCustomerCodeEntityColumn, value); }
        public virtual string CustomerId { get => GetColumnValue<string>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string CustomerFullName { get => GetColumnValue<string>(CustomerFullNameEntityColumn); set => SetColumnValue(CustomerFullNameEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual string CustomerPhone { get => GetColumnValue<string>(CustomerPhoneEntityColumn); set => SetColumnValue(CustomerPhoneEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual string CustomerAddress1 { get => GetColumnValue<string>(CustomerAddress1EntityColumn); set => SetColumnValue(CustomerAddress1EntityColumn, value); }
        public virtual string CustomerAddress2 { get => GetColumnValue<string>(CustomerAddress2EntityColumn); set => SetColumnValue(CustomerAddress2EntityColumn, value); }
        public virtual string CustomerCity { get => GetColumnValue<string>(CustomerCityEntityColumn); set => SetColumnValue(CustomerCityEntityColumn, value); }
        public virtual string CustomerState { get => GetColumnValue<string>(CustomerStateEntityColumn); set => SetColumnValue(CustomerStateEntityColumn, value); }
        public virtual string CustomerZip { get => GetColumnValue<string>(CustomerZipEntityColumn); set => SetColumnValue(CustomerZipEntityColumn, value); }
        public virtual string CustomerQbDisplayName { get => GetColumnValue<string>(CustomerQbDisplayNameEntityColumn); set => SetColumnValue(CustomerQbDisplayNameEntityColumn, value); }
    }

    public partial class viewQuickBooksCustomerAr : viewQuickBooksCustomerArDataRow
    {
        public viewQuickBooksCustomerAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
