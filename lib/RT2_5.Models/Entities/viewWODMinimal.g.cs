// Generated entity columns of viewWODMinimal (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewWODMinimalDataRow : Entity
    {
        protected viewWODMinimalDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Id", typeof(long), true);
        public static readonly EntityColumn WOStartDateEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WOStartDate", typeof(DateTime));
        public static readonly EntityColumn WorkOrderStatusEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WorkOrderStatus", typeof(string));
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewWODMinimal), "CustomerCode", typeof(string));
        public static readonly EntityColumn LineItemCustomerCodeEntityColumn = new EntityColumn(typeof(viewWODMinimal), "LineItemCustomerCode", typeof(string));
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WorkOrderId", typeof(long));
        public static readonly EntityColumn WorkOrderNumEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WorkOrderNum", typeof(string));
        public static readonly EntityColumn WOCustomerNameEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WOCustomerName", typeof(string));
        public static readonly EntityColumn WOCustomerPhoneEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WOCustomerPhone", typeof(string));
        public static readonly EntityColumn WOCustomerEmailEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WOCustomerEmail", typeof(string));
        public static readonly EntityColumn WOCustomerCompanyEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WOCustomerCompany", typeof(string));
        public static readonly EntityColumn WODueDateEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WODueDate", typeof(DateTime));
        public static readonly EntityColumn WONotesEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WONotes", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewWODMinimal), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewWODMinimal), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewWODMinimal), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Department", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewWODMinimal), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(viewWODMinimal), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn WODCreateDateEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WODCreateDate", typeof(DateTime));
        public static readonly EntityColumn WODModifyDateEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WODModifyDate", typeof(DateTime));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Notes", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Price", typeof(decimal?));
        public static readonly EntityColumn DiscountAmountEntityColumn = new EntityColumn(typeof(viewWODMinimal), "DiscountAmount", typeof(decimal));
        public static readonly EntityColumn WODStatusEntityColumn = new EntityColumn(typeof(viewWODMinimal), "WODStatus", typeof(int));
        public static readonly EntityColumn TechnicianEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Technician", typeof(string));
        public static readonly EntityColumn LineItemCustomerEntityColumn = new EntityColumn(typeof(viewWODMinimal), "LineItemCustomer", typeof(string));
        public static readonly EntityColumn LineItemCustomerPhoneEntityColumn = new EntityColumn(typeof(viewWODMinimal), "LineItemCustomerPhone", typeof(string));
        public static readonly EntityColumn LineItemCustomerEmailEntityColumn = new EntityColumn(typeof(viewWODMinimal), "LineItemCustomerEmail", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewWODMinimal), "ProductId", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewWODMinimal), "Quantity", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime WOStartDate { get => GetColumnValue<DateTime>(WOStartDateEntityColumn); set => SetColumnValue(WOStartDateEntityColumn, value); }
        public virtual string WorkOrderStatus { get => GetColumnValue<string>(WorkOrderStatusEntityColumn); set => SetColumnValue(WorkOrderStatusEntityColumn, value); }
        public virtual string CustomerCode { get => GetColumnValue<string>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string LineItemCustomerCode { get => GetColumnValue<string>(LineItemCustomerCodeEntityColumn); set => SetColumnValue(LineItemCustomerCodeEntityColumn, value); }
        public virtual long WorkOrderId { get => GetColumnValue<long>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
        public virtual string WorkOrderNum { get => GetColumnValue<string>(WorkOrderNumEntityColumn); set => SetColumnValue(WorkOrderNumEntityColumn, value); }
        public virtual string WOCustomerName { get => GetColumnValue<string>(WOCustomerNameEntityColumn); set => SetColumnValue(WOCustomerNameEntityColumn, value); }
        public virtual string WOCustomerPhone { get => GetColumnValue<string>(WOCustomerPhoneEntityColumn); set => SetColumnValue(WOCustomerPhoneEntityColumn, value); }
        public virtual string WOCustomerEmail { get => GetColumnValue<string>(WOCustomerEmailEntityColumn); set => SetColumnValue(WOCustomerEmailEntityColumn, value); }
        public virtual string WOCustomerCompany { get => GetColumnValue<string>(WOCustomerCompanyEntityColumn); set => SetColumnValue(WOCustomerCompanyEntityColumn, value); }
        public virtual DateTime WODueDate { get => GetColumnValue<DateTime>(WODueDateEntityColumn); set => SetColumnValue(WODueDateEntityColumn, value); }
        public virtual string WONotes { get => GetColumnValue<string>(WONotesEntityColumn); set => SetColumnValue(WONotesEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual DateTime WODCreateDate { get => GetColumnValue<DateTime>(WODCreateDateEntityColumn); set => SetColumnValue(WODCreateDateEntityColumn, value); }
        public virtual DateTime WODModifyDate { get => GetColumnValue<DateTime>(WODModifyDateEntityColumn); set => SetColumnValue(WODModifyDateEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual decimal? Price { get => GetColumnValue<decimal?>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual decimal DiscountAmount { get => GetColumnValue<decimal>(DiscountAmountEntityColumn); set => SetColumnValue(DiscountAmountEntityColumn, value); }
        public virtual int WODStatus { get => GetColumnValue<int>(WODStatusEntityColumn); set => SetColumnValue(WODStatusEntityColumn, value); }
        public virtual string Technician { get => GetColumnValue<string>(TechnicianEntityColumn); set => SetColumnValue(TechnicianEntityColumn, value); }
        public virtual string LineItemCustomer { get => GetColumnValue<string>(LineItemCustomerEntityColumn); set => SetColumnValue(LineItemCustomerEntityColumn, value); }
        public virtual string LineItemCustomerPhone { get => GetColumnValue<string>(LineItemCustomerPhoneEntityColumn); set => SetColumnValue(LineItemCustomerPhoneEntityColumn, value); }
        public virtual string LineItemCustomerEmail { get => GetColumnValue<string>(LineItemCustomerEmailEntityColumn); set => SetColumnValue(LineItemCustomerEmailEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual int? Quantity { get => GetColumnValue<int?>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
    }

    public partial class viewWODMinimal : viewWODMinimalDataRow
    {
        public viewWODMinimal(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
