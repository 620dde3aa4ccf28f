// Generated entity columns of SalesHistoryArchive (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class SalesHistoryArchiveDataRow : Entity
    {
        protected SalesHistoryArchiveDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Id", typeof(long), true, true);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "StoreName", typeof(string));
        public static readonly EntityColumn StoreNumberEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "StoreNumber", typeof(string));
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "ReceiptNum", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "CustomerId", typeof(long));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "CustomerLastName", typeof(string));
        public static readonly EntityColumn CustomerNameEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "CustomerName", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Description", typeof(string));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Cost", typeof(decimal));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Price", typeof(decimal));
        public static readonly EntityColumn DiscountAppliedEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "DiscountApplied", typeof(string));
        public static readonly EntityColumn PriceAfterDiscountEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "PriceAfterDiscount", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Tax", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Quantity", typeof(decimal));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Notes", typeof(string));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "InternalNotes", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "SubCategory", typeof(string));
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "TransactionDate", typeof(DateTime));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "IsTaxable", typeof(bool));
        public static readonly EntityColumn IsWholesaleEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "IsWholesale", typeof(bool));
        public static readonly EntityColumn CashierEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Cashier", typeof(string));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "TransactionType", typeof(int));
        public static readonly EntityColumn UDF1EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF1", typeof(string));
        public static readonly EntityColumn UDF2EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF2", typeof(string));
        public static readonly EntityColumn UDF3EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF3", typeof(string));
        public static readonly EntityColumn UDF4EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF4", typeof(string));
        public static readonly EntityColumn UDF5EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF5", typeof(string));
        public static readonly EntityColumn UDF6EntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "UDF6", typeof(string));
        public static readonly EntityColumn SupplierEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "Supplier", typeof(string));
        public static readonly EntityColumn ReturnReasonEntityColumn = new EntityColumn(typeof(SalesHistoryArchive), "ReturnReason", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string StoreNumber { get => GetColumnValue<string>(StoreNumberEntityColumn); set => SetColumnValue(StoreNumberEntityColumn, value); }
        public virtual string ReceiptNum { get => GetColumnValue<string>(ReceiptNumEntityColumn); set => SetColumnValue(ReceiptNumEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string CustomerName { get => GetColumnValue<string>(CustomerNameEntityColumn); set => SetColumnValue(CustomerNameEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string DiscountApplied { get => GetColumnValue<string>(DiscountAppliedEntityColumn); set => SetColumnValue(DiscountAppliedEntityColumn, value); }
        public virtual decimal PriceAfterDiscount { get => GetColumnValue<decimal>(PriceAfterDiscountEntityColumn); set => SetColumnValue(PriceAfterDiscountEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual string InternalNotes { get => GetColumnValue<string>(InternalNotesEntityColumn); set => SetColumnValue(InternalNotesEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string SubCategory { get => GetColumnValue<string>(SubCategoryEntityColumn); set => SetColumnValue(SubCategoryEntityColumn, value); }
        public virtual DateTime TransactionDate { get => GetColumnValue<DateTime>(TransactionDateEntityColumn); set => SetColumnValue(TransactionDateEntityColumn, value); }
        public virtual bool IsTaxable { get => GetColumnValue<bool>(IsTaxableEntityColumn); set => SetColumnValue(IsTaxableEntityColumn, value); }
        public virtual bool IsWholesale { get => GetColumnValue<bool>(IsWholesaleEntityColumn); set => SetColumnValue(IsWholesaleEntityColumn, value); }
        public virtual string Cashier { get => GetColumnValue<string>(CashierEntityColumn); set => SetColumnValue(CashierEntityColumn, value); }
        public virtual int TransactionType { get => GetColumnValue<int>(TransactionTypeEntityColumn); set => SetColumnValue(TransactionTypeEntityColumn, value); }
        public virtual string UDF1 { get => GetColumnValue<string>(UDF1EntityColumn); set => SetColumnValue(UDF1EntityColumn, value); }
        public virtual string UDF2 { get => GetColumnValue<string>(UDF2EntityColumn); set => SetColumnValue(UDF2EntityColumn, value); }
        public virtual string UDF3 { get => GetColumnValue<string>(UDF3EntityColumn); set => SetColumnValue(UDF3EntityColumn, value); }
        public virtual string UDF4 { get => GetColumnValue<string>(UDF4EntityColumn); set => SetColumnValue(UDF4EntityColumn, value); }
        public virtual string UDF5 { get => GetColumnValue<string>(UDF5EntityColumn); set => SetColumnValue(UDF5EntityColumn, value); }
        public virtual string UDF6 { get => GetColumnValue<string>(UDF6EntityColumn); set => SetColumnValue(UDF6EntityColumn, value); }
        public virtual string Supplier { get => GetColumnValue<string>(SupplierEntityColumn); set => SetColumnValue(SupplierEntityColumn, value); }
        public virtual string ReturnReason { get => GetColumnValue<string>(ReturnReasonEntityColumn); set => SetColumnValue(ReturnReasonEntityColumn, value); }
    }

    public partial class SalesHistoryArchive : SalesHistoryArchiveDataRow
    {
        public SalesHistoryArchive(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
