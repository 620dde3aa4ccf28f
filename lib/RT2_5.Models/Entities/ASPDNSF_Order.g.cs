// Generated entity columns of ASPDNSF_Order (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_OrderDataRow : Entity
    {
        protected ASPDNSF_OrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "TransactionId", typeof(long?));
        public static readonly EntityColumn EmailEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "Email", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "CustomerCode", typeof(long?));
        public static readonly EntityColumn FirstNameEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "FirstName", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "CustomerId", typeof(long));
        public static readonly EntityColumn PhoneEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "Phone", typeof(string));
        public static readonly EntityColumn OrderGUIDEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderGUID", typeof(Guid));
        public static readonly EntityColumn OrderSubtotalEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderSubtotal", typeof(decimal));
        public static readonly EntityColumn OrderTaxEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderTax", typeof(decimal));
        public static readonly EntityColumn OrderTotalEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderTotal", typeof(decimal?));
        public static readonly EntityColumn BillingAddress1EntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingAddress1", typeof(string));
        public static readonly EntityColumn BillingAddress2EntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingAddress2", typeof(string));
        public static readonly EntityColumn BillingCityEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingCity", typeof(string));
        public static readonly EntityColumn BillingStateEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingState", typeof(string));
        public static readonly EntityColumn BillingZipEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingZip", typeof(string));
        public static readonly EntityColumn BillingFirstNameEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingFirstName", typeof(string));
        public static readonly EntityColumn BillingCompanyEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "BillingCompany", typeof(string));
        public static readonly EntityColumn ShippingAddress1EntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingAddress1", typeof(string));
        public static readonly EntityColumn ShippingAddress2EntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingAddress2", typeof(string));
        public static readonly EntityColumn ShippingCityEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingCity", typeof(string));
        public static readonly EntityColumn ShippingStateEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingState", typeof(string));
        public static readonly EntityColumn ShippingZipEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingZip", typeof(string));
        public static readonly EntityColumn ShippingFirstNameEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingFirstName", typeof(string));
        public static readonly EntityColumn ShippingCompanyEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "ShippingCompany", typeof(string));
        public static readonly EntityColumn OrderShippingCostsEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderShippingCosts", typeof(decimal?));
        public static readonly EntityColumn OrderNumberEntityColumn = new EntityColumn(typeof(ASPDNSF_Order), "OrderNumber", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? TransactionId { get => GetColumnValue<long?>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual string Email { get => GetColumnValue<string>(EmailEntityColumn); set => SetColumnValue(EmailEntityColumn, value); }
        public virtual long? CustomerCode { get => GetColumnValue<long?>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string FirstName { get => GetColumnValue<string>(FirstNameEntityColumn); set => SetColumnValue(FirstNameEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string Phone { get => GetColumnValue<string>(PhoneEntityColumn); set => SetColumnValue(PhoneEntityColumn, value); }
        public virtual Guid OrderGUID { get => GetColumnValue<Guid>(OrderGUIDEntityColumn); set => SetColumnValue(OrderGUIDEntityColumn, value); }
        public virtual decimal OrderSubtotal { get => GetColumnValue<decimal>(OrderSubtotalEntityColumn); set => SetColumnValue(OrderSubtotalEntityColumn, value); }
        public virtual decimal OrderTax { get => GetColumnValue<decimal>(OrderTaxEntityColumn); set => SetColumnValue(OrderTaxEntityColumn, value); }
        public virtual decimal? OrderTotal { get => GetColumnValue<decimal?>(OrderTotalEntityColumn); set => SetColumnValue(OrderTotalEntityColumn, value); }
        public virtual string BillingAddress1 { get => GetColumnValue<string>(BillingAddress1EntityColumn); set => SetColumnValue(BillingAddress1EntityColumn, value); }
        public virtual string BillingAddress2 { get => GetColumnValue<string>(BillingAddress2EntityColumn); set => SetColumnValue(BillingAddress2EntityColumn, value); }
        public virtual string BillingCity { get => GetColumnValue<string>(BillingCityEntityColumn); set => SetColumnValue(BillingCityEntityColumn, value); }
        public virtual string BillingState { get => GetColumnValue<string>(BillingStateEntityColumn); set => SetColumnValue(BillingStateEntityColumn, value); }
        public virtual string BillingZip { get => GetColumnValue<string>(BillingZipEntityColumn); set => SetColumnValue(BillingZipEntityColumn, value); }
        public virtual string BillingFirstName { get => GetColumnValue<string>(BillingFirstNameEntityColumn); set => SetColumnValue(BillingFirstNameEntityColumn, value); }
        public virtual string BillingCompany { get => GetColumnValue<string>(BillingCompanyEntityColumn); set => SetColumnValue(BillingCompanyEntityColumn, value); }
        public virtual string ShippingAddress1 { get => GetColumnValue<string>(ShippingAddress1EntityColumn); set => SetColumnValue(ShippingAddress1EntityColumn, value); }
        public virtual string ShippingAddress2 { get => GetColumnValue<string>(ShippingAddress2EntityColumn); set => SetColumnValue(ShippingAddress2EntityColumn, value); }
        public virtual string ShippingCity { get => GetColumnValue<string>(ShippingCityEntityColumn); set => SetColumnValue(ShippingCityEntityColumn, value); }
        public virtual string ShippingState { get => GetColumnValue<string>(ShippingStateEntityColumn); set => SetColumnValue(ShippingStateEntityColumn, value); }
        public virtual string ShippingZip { get => GetColumnValue<string>(ShippingZipEntityColumn); set => SetColumnValue(ShippingZipEntityColumn, value); }
        public virtual string ShippingFirstName { get => GetColumnValue<string>(ShippingFirstNameEntityColumn); set => SetColumnValue(ShippingFirstNameEntityColumn, value); }
        public virtual string ShippingCompany { get => GetColumnValue<string>(ShippingCompanyEntityColumn); set => SetColumnValue(ShippingCompanyEntityColumn, value); }
        public virtual decimal? OrderShippingCosts { get => GetColumnValue<decimal?>(OrderShippingCostsEntityColumn); set => SetColumnValue(OrderShippingCostsEntityColumn, value); }
        public virtual string OrderNumber { get => GetColumnValue<string>(OrderNumberEntityColumn); set => SetColumnValue(OrderNumberEntityColumn, value); }
    }

    public partial class ASPDNSF_Order : ASPDNSF_OrderDataRow
    {
        public ASPDNSF_Order(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
