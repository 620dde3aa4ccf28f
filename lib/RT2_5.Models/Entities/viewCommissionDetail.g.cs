// Generated entity columns of viewCommissionDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCommissionDetailDataRow : Entity
    {
        protected viewCommissionDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "TransactionId", typeof(long));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "TransactionNumber", typeof(string));
        public static readonly EntityColumn TransactionStatusEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "TransactionStatus", typeof(string));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "TransactionType", typeof(string));
        public static readonly EntityColumn TimestampEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Timestamp", typeof(DateTime));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "StoreName", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "WorkstationName", typeof(string));
        public static readonly EntityColumn EmployeeIdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "EmployeeId", typeof(long));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "UserName", typeof(string));
        public static readonly EntityColumn EmpFirstNameEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "EmpFirstName", typeof(string));
        public static readonly EntityColumn EmpLastNameEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "EmpLastName", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "ProductId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Color", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Quantity", typeof(decimal));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn CommissionRateEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "CommissionRate", typeof(decimal));
        public static readonly EntityColumn SplitPercentageEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "SplitPercentage", typeof(decimal));
        public static readonly EntityColumn CommissionAmountEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "CommissionAmount", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string TransactionStatus { get => GetColumnValue<string>(TransactionStatusEntityColumn); set => SetColumnValue(TransactionStatusEntityColumn, value); }
        public virtual string TransactionType { get => GetColumnValue<string>(TransactionTypeEntityColumn); set => SetColumnValue(TransactionTypeEntityColumn, value); }
        public virtual DateTime Timestamp { get => GetColumnValue<DateTime>(TimestampEntityColumn); set => SetColumnValue(TimestampEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual long EmployeeId { get => GetColumnValue<long>(EmployeeIdEntityColumn); set => SetColumnValue(EmployeeIdEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string EmpFirstName { get => GetColumnValue<string>(EmpFirstNameEntityColumn); set => SetColumnValue(EmpFirstNameEntityColumn, value); }
        public virtual string EmpLastName { get => GetColumnValue<string>(EmpLastNameEntityColumn); set => SetColumnValue(EmpLastNameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal CommissionRate { get => GetColumnValue<decimal>(CommissionRateEntityColumn); set => SetColumnValue(CommissionRateEntityColumn, value); }
        public virtual decimal SplitPercentage { get => GetColumnValue<decimal>(SplitPercentageEntityColumn); set => SetColumnValue(SplitPercentageEntityColumn, value); }
        public virtual decimal CommissionAmount { get => GetColumnValue<decimal>(CommissionAmountEntityColumn); set => SetColumnValue(CommissionAmountEntityColumn, value); }
    }

    public partial class viewCommissionDetail : viewCommissionDetailDataRow
    {
        public viewCommissionDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
