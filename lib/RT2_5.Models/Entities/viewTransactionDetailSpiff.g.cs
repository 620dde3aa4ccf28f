// Generated entity columns of viewTransactionDetailSpiff (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransactionDetailSpiffDataRow : Entity
    {
        protected viewTransactionDetailSpiffDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "InvGroupId", typeof(long));
        public static readonly EntityColumn TransactionStartDateEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TransactionStartDate", typeof(DateTime));
        public static readonly EntityColumn TransactionEndDateEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TransactionEndDate", typeof(DateTime));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "StoreName", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "UserName", typeof(string));
        public static readonly EntityColumn EmpFirstNameEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "EmpFirstName", typeof(string));
        public static readonly EntityColumn EmpLastNameEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "EmpLastName", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "Description", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "Quantity", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn SpiffAmountEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "SpiffAmount", typeof(decimal));
        public static readonly EntityColumn TotalSpiffEntityColumn = new EntityColumn(typeof(viewTransactionDetailSpiff), "TotalSpiff", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual DateTime TransactionStartDate { get => GetColumnValue<DateTime>(TransactionStartDateEntityColumn); set => SetColumnValue(TransactionStartDateEntityColumn, value); }
        public virtual DateTime TransactionEndDate { get => GetColumnValue<DateTime>(TransactionEndDateEntityColumn); set => SetColumnValue(TransactionEndDateEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
        public virtual string EmpFirstName { get => GetColumnValue<string>(EmpFirstNameEntityColumn); set => SetColumnValue(EmpFirstNameEntityColumn, value); }
        public virtual string EmpLastName { get => GetColumnValue<string>(EmpLastNameEntityColumn); set => SetColumnValue(EmpLastNameEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal SpiffAmount { get => GetColumnValue<decimal>(SpiffAmountEntityColumn); set => SetColumnValue(SpiffAmountEntityColumn, value); }
        public virtual decimal TotalSpiff { get => GetColumnValue<decimal>(TotalSpiffEntityColumn); set => SetColumnValue(TotalSpiffEntityColumn, value); }
    }

    public partial class viewTransactionDetailSpiff : viewTransactionDetailSpiffDataRow
    {
        public viewTransactionDetailSpiff(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
