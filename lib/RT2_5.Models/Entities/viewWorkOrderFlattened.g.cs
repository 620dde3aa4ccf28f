// Generated entity columns of viewWorkOrderFlattened (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewWorkOrderFlattenedDataRow : Entity
    {
        protected viewWorkOrderFlattenedDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Id", typeof(long), true);
        public static readonly EntityColumn WorkOrderStatusEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "WorkOrderStatus", typeof(string));
        public static readonly EntityColumn WOCustomerFirstNameEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "WOCustomerFirstName", typeof(string));
        public static readonly EntityColumn WOCustomerLastNameEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "WOCustomerLastName", typeof(string));
        public static readonly EntityColumn LineItemCustomerFirstNameEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "LineItemCustomerFirstName", typeof(string));
        public static readonly EntityColumn LineItemCustomerLastNameEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "LineItemCustomerLastName", typeof(string));
        public static readonly EntityColumn WorkOrderTechIdEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "WorkOrderTechId", typeof(long));
        public static readonly EntityColumn CreatedDateEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "CreatedDate", typeof(DateTime));
        public static readonly EntityColumn WorkOrderNumEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "WorkOrderNum", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Color", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Notes", typeof(string));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "Quantity", typeof(int?));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewWorkOrderFlattened), "TotalLineItemPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string WorkOrderStatus { get => GetColumnValue<string>(WorkOrderStatusEntityColumn); set => SetColumnValue(WorkOrderStatusEntityColumn, value); }
        public virtual string WOCustomerFirstName { get => GetColumnValue<string>(WOCustomerFirstNameEntityColumn); set => SetColumnValue(WOCustomerFirstNameEntityColumn, value); }
        public virtual string WOCustomerLastName { get => GetColumnValue<string>(WOCustomerLastNameEntityColumn); set => SetColumnValue(WOCustomerLastNameEntityColumn, value); }
        public virtual string LineItemCustomerFirstName { get => GetColumnValue<string>(LineItemCustomerFirstNameEntityColumn); set => SetColumnValue(LineItemCustomerFirstNameEntityColumn, value); }
        public virtual string LineItemCustomerLastName { get => GetColumnValue<string>(LineItemCustomerLastNameEntityColumn); set => SetColumnValue(LineItemCustomerLastNameEntityColumn, value); }
        public virtual long WorkOrderTechId { get => GetColumnValue<long>(WorkOrderTechIdEntityColumn); set => SetColumnValue(WorkOrderTechIdEntityColumn, value); }
        public virtual DateTime CreatedDate { get => GetColumnValue<DateTime>(CreatedDateEntityColumn); set => SetColumnValue(CreatedDateEntityColumn, value); }
        public virtual string WorkOrderNum { get => GetColumnValue<string>(WorkOrderNumEntityColumn); set => SetColumnValue(WorkOrderNumEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual int? Quantity { get => GetColumnValue<int?>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
    }

    public partial class viewWorkOrderFlattened : viewWorkOrderFlattenedDataRow
    {
        public viewWorkOrderFlattened(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
