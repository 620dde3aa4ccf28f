// Generated entity columns of viewCustomerPriceBook (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerPriceBookDataRow : Entity
    {
        protected viewCustomerPriceBookDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "CustomerCode", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "ProductId", typeof(long));
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "CustomerEmail", typeof(string));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "TransactionNumber", typeof(string));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn TotalPaymentsEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "TotalPayments", typeof(decimal));
        public static readonly EntityColumn AmountDueEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "AmountDue", typeof(decimal));
        public static readonly EntityColumn CustomerPriceEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "CustomerPrice", typeof(decimal));
        public static readonly EntityColumn PercentOffCatalogEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "PercentOffCatalog", typeof(decimal));
        public static readonly EntityColumn UsePercentCalcEntityColumn = new EntityColumn(typeof(viewCustomerPriceBook), "UsePercentCalc", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual decimal TotalPayments { get => GetColumnValue<decimal>(TotalPaymentsEntityColumn); set => SetColumnValue(TotalPaymentsEntityColumn, value); }
        public virtual decimal AmountDue { get => GetColumnValue<decimal>(AmountDueEntityColumn); set => SetColumnValue(AmountDueEntityColumn, value); }
        public virtual decimal CustomerPrice { get => GetColumnValue<decimal>(CustomerPriceEntityColumn); set => SetColumnValue(CustomerPriceEntityColumn, value); }
        public virtual decimal PercentOffCatalog { get => GetColumnValue<decimal>(PercentOffCatalogEntityColumn); set => SetColumnValue(PercentOffCatalogEntityColumn, value); }
        public virtual bool UsePercentCalc { get => GetColumnValue<bool>(UsePercentCalcEntityColumn); set => SetColumnValue(UsePercentCalcEntityColumn, value); }
    }

    public partial class viewCustomerPriceBook : viewCustomerPriceBookDataRow
    {
        public viewCustomerPriceBook(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
