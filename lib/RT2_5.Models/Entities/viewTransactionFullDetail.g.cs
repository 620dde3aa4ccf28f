// Generated entity columns of viewTransactionFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransactionFullDetailDataRow : Entity
    {
        protected viewTransactionFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionTypeIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionTypeId", typeof(long));
        public static readonly EntityColumn UOMUsedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "UOMUsed", typeof(bool?));
        public static readonly EntityColumn IsAllocatedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "IsAllocated", typeof(bool));
        public static readonly EntityColumn TransactionIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionId", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Quantity", typeof(int));
        public static readonly EntityColumn UOMQtyEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "UOMQty", typeof(decimal));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Department", typeof(string));
        public static readonly EntityColumn EndDateEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "EndDate", typeof(DateTime?));
        public static readonly EntityColumn CashierEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Cashier", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CreatedBy", typeof(long));
        public static readonly EntityColumn EmployeeUsernameEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "EmployeeUsername", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductId", typeof(long));
        public static readonly EntityColumn ExtPriceEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ExtPrice", typeof(decimal));
        public static readonly EntityColumn FilterDateEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "FilterDate", typeof(DateTime?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "InvGroupId", typeof(long));
        public static readonly EntityColumn TransactionStatusEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionStatus", typeof(string));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "WorkstationId", typeof(long));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionNumber", typeof(string));
        public static readonly EntityColumn StartDateEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "StartDate", typeof(DateTime?));
        public static readonly EntityColumn SubtotalEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Subtotal", typeof(decimal));
        public static readonly EntityColumn TotalDiscountsEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TotalDiscounts", typeof(decimal));
        public static readonly EntityColumn TaxesEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Taxes", typeof(decimal));
        public static readonly EntityColumn TotalEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Total", typeof(decimal));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TransactionType", typeof(string));
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "InvGroupName", typeof(string));
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CustomerName", typeof(string));
        public static readonly EntityColumn CustomerEmailEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CustomerEmail", typeof(string));
        public static readonly EntityColumn ProductSkuEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductSku", typeof(string));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn ProductDescriptionEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductDescription", typeof(string));
        public static readonly EntityColumn ProductSize1EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductSize1", typeof(string));
        public static readonly EntityColumn ProductSize2EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductSize2", typeof(string));
        public static readonly EntityColumn ProductColorEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "ProductColor", typeof(string));
        public static readonly EntityColumn UnitPriceEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "UnitPrice", typeof(decimal));
        public static readonly EntityColumn TotalLineItemPriceEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn TotalPaymentsEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "TotalPayments", typeof(decimal));
        public static readonly EntityColumn CustomerPhoneEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CustomerPhone", typeof(string));
        public static readonly EntityColumn CustomerCompanyEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "CustomerCompany", typeof(string));
        public static readonly EntityColumn IsVoidedEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "IsVoided", typeof(bool));
        public static readonly EntityColumn VoidedDateEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "VoidedDate", typeof(DateTime?));
        public static readonly EntityColumn VoidedReasonEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "VoidedReason", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "WorkstationName", typeof(string));
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Notes2", typeof(string));
        public static readonly EntityColumn Notes3EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Notes3", typeof(string));
        public static readonly EntityColumn Notes4EntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "Notes4", typeof(string));
        public static readonly EntityColumn NotesLongEntityColumn = new EntityColumn(typeof(viewTransactionFullDetail), "NotesLong", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long TransactionTypeId { get => GetColumnValue<long>(TransactionTypeIdEntityColumn); set => SetColumnValue(TransactionTypeIdEntityColumn, value); }
        public virtual bool? UOMUsed { get => GetColumnValue<bool?>(UOMUsedEntityColumn); set => SetColumnValue(UOMUsedEntityColumn, value); }
        public virtual bool IsAllocated { get => GetColumnValue<bool>(IsAllocatedEntityColumn); set => SetColumnValue(IsAllocatedEntityColumn, value); }
        public virtual long TransactionId { get => GetColumnValue<long>(TransactionIdEntityColumn); set => SetColumnValue(TransactionIdEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal UOMQty { get => GetColumnValue<decimal>(UOMQtyEntityColumn); set => SetColumnValue(UOMQtyEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual DateTime? EndDate { get => GetColumnValue<DateTime?>(EndDateEntityColumn); set => SetColumnValue(EndDateEntityColumn, value); }
        public virtual long? Cashier { get => GetColumnValue<long?>(CashierEntityColumn); set => SetColumnValue(CashierEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string EmployeeUsername { get => GetColumnValue<string>(EmployeeUsernameEntityColumn); set => SetColumnValue(EmployeeUsernameEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal ExtPrice { get => GetColumnValue<decimal>(ExtPriceEntityColumn); set => SetColumnValue(ExtPriceEntityColumn, value); }
        public virtual DateTime? FilterDate { get => GetColumnValue<DateTime?>(FilterDateEntityColumn); set => SetColumnValue(FilterDateEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string TransactionStatus { get => GetColumnValue<string>(TransactionStatusEntityColumn); set => SetColumnValue(TransactionStatusEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual DateTime? StartDate { get => GetColumnValue<DateTime?>(StartDateEntityColumn); set => SetColumnValue(StartDateEntityColumn, value); }
        public virtual decimal Subtotal { get => GetColumnValue<decimal>(SubtotalEntityColumn); set => SetColumnValue(SubtotalEntityColumn, value); }
        public virtual decimal TotalDiscounts { get => GetColumnValue<decimal>(TotalDiscountsEntityColumn); set => SetColumnValue(TotalDiscountsEntityColumn, value); }
        public virtual decimal Taxes { get => GetColumnValue<decimal>(TaxesEntityColumn); set => SetColumnValue(TaxesEntityColumn, value); }
        public virtual decimal Total { get => GetColumnValue<decimal>(TotalEntityColumn); set => SetColumnValue(TotalEntityColumn, value); }
        public virtual string TransactionType { get => GetColumnValue<string>(TransactionTypeEntityColumn); set => SetColumnValue(TransactionTypeEntityColumn, value); }
        public virtual string InvGroupName { get => GetColumnValue<string>(InvGroupNameEntityColumn); set => SetColumnValue(InvGroupNameEntityColumn, value); }
        public virtual string CustomerName { get => GetColumnValue<string>(CustomerNameEntityColumn); set => SetColumnValue(CustomerNameEntityColumn, value); }
        public virtual string CustomerEmail { get => GetColumnValue<string>(CustomerEmailEntityColumn); set => SetColumnValue(CustomerEmailEntityColumn, value); }
        public virtual string ProductSku { get => GetColumnValue<string>(ProductSkuEntityColumn); set => SetColumnValue(ProductSkuEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual string ProductDescription { get => GetColumnValue<string>(ProductDescriptionEntityColumn); set => SetColumnValue(ProductDescriptionEntityColumn, value); }
        public virtual string ProductSize1 { get => GetColumnValue<string>(ProductSize1EntityColumn); set => SetColumnValue(ProductSize1EntityColumn, value); }
        public virtual string ProductSize2 { get => GetColumnValue<string>(ProductSize2EntityColumn); set => SetColumnValue(ProductSize2EntityColumn, value); }
        public virtual string ProductColor { get => GetColumnValue<string>(ProductColorEntityColumn); set => SetColumnValue(ProductColorEntityColumn, value); }
        public virtual decimal UnitPrice { get => GetColumnValue<decimal>(UnitPriceEntityColumn); set => SetColumnValue(UnitPriceEntityColumn, value); }
        public virtual decimal TotalLineItemPrice { get => GetColumnValue<decimal>(TotalLineItemPriceEntityColumn); set => SetColumnValue(TotalLineItemPriceEntityColumn, value); }
        public virtual decimal TotalPayments { get => GetColumnValue<decimal>(TotalPaymentsEntityColumn); set => SetColumnValue(TotalPaymentsEntityColumn, value); }
        public virtual string CustomerPhone { get => GetColumnValue<string>(CustomerPhoneEntityColumn); set => SetColumnValue(CustomerPhoneEntityColumn, value); }
        public virtual string CustomerCompany { get => GetColumnValue<string>(CustomerCompanyEntityColumn); set => SetColumnValue(CustomerCompanyEntityColumn, value); }
        public virtual bool IsVoided { get => GetColumnValue<bool>(IsVoidedEntityColumn); set => SetColumnValue(IsVoidedEntityColumn, value); }
        public virtual DateTime? VoidedDate { get => GetColumnValue<DateTime?>(VoidedDateEntityColumn); set => SetColumnValue(VoidedDateEntityColumn, value); }
        public virtual string VoidedReason { get => GetColumnValue<string>(VoidedReasonEntityColumn); set => SetColumnValue(VoidedReasonEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string Notes1 { get => GetColumnValue<string>(Notes1EntityColumn); set => SetColumnValue(Notes1EntityColumn, value); }
        public virtual string Notes2 { get => GetColumnValue<string>(Notes2EntityColumn); set => SetColumnValue(Notes2EntityColumn, value); }
        public virtual string Notes3 { get => GetColumnValue<string>(Notes3EntityColumn); set => SetColumnValue(Notes3EntityColumn, value); }
        public virtual string Notes4 { get => GetColumnValue<string>(Notes4EntityColumn); set => SetColumnValue(Notes4EntityColumn, value); }
        public virtual string NotesLong { get => GetColumnValue<string>(NotesLongEntityColumn); set => SetColumnValue(NotesLongEntityColumn, value); }
    }

    public partial class viewTransactionFullDetail : viewTransactionFullDetailDataRow
    {
        public viewTransactionFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
