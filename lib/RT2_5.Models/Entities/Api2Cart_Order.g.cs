// Generated entity columns of Api2Cart_Order (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class Api2Cart_OrderDataRow : Entity
    {
        protected Api2Cart_OrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "CustomerEmail", typeof(string));
        public static readonly EntityColumn OrderSubTotalEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "OrderSubTotal", typeof(decimal));
        public static readonly EntityColumn OrderTaxEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "OrderTax", typeof(decimal));
        public static readonly EntityColumn OrderTotalEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "OrderTotal", typeof(decimal));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "TransactionId", typeof(long));
        public static readonly EntityColumn BillingAddress1EntityColumn = new EntityColumn(typeof(Api2Cart_Order), "BillingAddress1", typeof(string));
        public static readonly EntityColumn BillingAddress2EntityColumn = new EntityColumn(typeof(Api2Cart_Order), "BillingAddress2", typeof(string));
        public static readonly EntityColumn BillingCityEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "BillingCity", typeof(string));
        public static readonly EntityColumn BillingStateEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "BillingState", typeof(string));
        public static readonly EntityColumn BillingZipEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "BillingZip", typeof(string));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn ShippingAddress1EntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingAddress1", typeof(string));
        public static readonly EntityColumn ShippingAddress2EntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingAddress2", typeof(string));
        public static readonly EntityColumn ShippingCityEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingCity", typeof(string));
        public static readonly EntityColumn ShippingStateEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingState", typeof(string));
        public static readonly EntityColumn ShippingZipEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingZip", typeof(string));
        public static readonly EntityColumn OrderShippingChargeEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "OrderShippingCharge", typeof(decimal));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "CustomerLastName", typeof(string));
        public static readonly EntityColumn WebIdEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "WebId", typeof(long));
        public static readonly EntityColumn ShippingPhoneEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "ShippingPhone", typeof(string));
        public static readonly EntityColumn TrackingCompanyEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "TrackingCompany", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Api2Cart_Order), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual decimal OrderSubTotal { get => GetColumnValue<decimal>(OrderSubTotalEntityColumn); set => SetColumnValue(OrderSubTotalEntityColumn, value); }
        public virtual decimal OrderTax { get => GetColumnValue<decimal>(OrderTaxEntityColumn); set => SetColumnValue(OrderTaxEntityColumn, value); }
        public virtual decimal OrderTotal { get => GetColumnValue<decimal>(OrderTotalEntityColumn); set => SetColumnValue(OrderTotalEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual string BillingAddress1 { get => GetColumnValue<string>(BillingAddress1EntityColumn); set => SetColumnValue(BillingAddress1EntityColumn, value); }
        public virtual string BillingAddress2 { get => GetColumnValue<string>(BillingAddress2EntityColumn); set => SetColumnValue(BillingAddress2EntityColumn, value); }
        public virtual string BillingCity { get => GetColumnValue<string>(BillingCityEntityColumn); set => SetColumnValue(BillingCityEntityColumn, value); }
        public virtual string BillingState { get => GetColumnValue<string>(BillingStateEntityColumn); set => SetColumnValue(BillingStateEntityColumn, value); }
        public virtual string BillingZip { get => GetColumnValue<string>(BillingZipEntityColumn); set => SetColumnValue(BillingZipEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string ShippingAddress1 { get => GetColumnValue<string>(ShippingAddress1EntityColumn); set => SetColumnValue(ShippingAddress1EntityColumn, value); }
        public virtual string ShippingAddress2 { get => GetColumnValue<string>(ShippingAddress2EntityColumn); set => SetColumnValue(ShippingAddress2EntityColumn, value); }
        public virtual string ShippingCity { get => GetColumnValue<string>(ShippingCityEntityColumn); set => SetColumnValue(ShippingCityEntityColumn, value); }
        public virtual string ShippingState { get => GetColumnValue<string>(ShippingStateEntityColumn); set => SetColumnValue(ShippingStateEntityColumn, value); }
        public virtual string ShippingZip { get => GetColumnValue<string>(ShippingZipEntityColumn); set => SetColumnValue(ShippingZipEntityColumn, value); }
        public virtual decimal OrderShippingCharge { get => GetColumnValue<decimal>(OrderShippingChargeEntityColumn); set => SetColumnValue(OrderShippingChargeEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual long WebId { get => GetColumnValue<long>(WebIdEntityColumn); set => SetColumnValue(WebIdEntityColumn, value); }
        public virtual string ShippingPhone { get => GetColumnValue<string>(ShippingPhoneEntityColumn); set => SetColumnValue(ShippingPhoneEntityColumn, value); }
        public virtual string TrackingCompany { get => GetColumnValue<string>(TrackingCompanyEntityColumn); set => SetColumnValue(TrackingCompanyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class Api2Cart_Order : Api2Cart_OrderDataRow
    {
        public Api2Cart_Order(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
