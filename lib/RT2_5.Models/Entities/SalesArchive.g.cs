// Generated entity columns of SalesArchive (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SalesArchiveDataRow : Entity
    {
        protected SalesArchiveDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SalesArchive), "Id", typeof(long), true, true);
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(SalesArchive), "StoreName", typeof(string));
        public static readonly EntityColumn StoreNumberEntityColumn = new EntityColumn(typeof(SalesArchive), "StoreNumber", typeof(string));
        public static readonly EntityColumn ReceiptNumEntityColumn = new EntityColumn(typeof(SalesArchive), "ReceiptNum", typeof(string));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(SalesArchive), "CustomerId", typeof(long));
        public static readonly EntityColumn CustomerFirstNameEntityColumn = new EntityColumn(typeof(SalesArchive), "CustomerFirstName", typeof(string));
        public static readonly EntityColumn CustomerLastNameEntityColumn = new EntityColumn(typeof(SalesArchive), "CustomerLastName", typeof(string));
        public static readonly EntityColumn CustomerFullNameEntityColumn = new EntityColumn(typeof(SalesArchive), "CustomerFullName", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(SalesArchive), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(SalesArchive), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(SalesArchive), "Description", typeof(string));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(SalesArchive), "Cost", typeof(decimal));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(SalesArchive), "Price", typeof(decimal));
        public static readonly EntityColumn DiscountAppliedEntityColumn = new EntityColumn(typeof(SalesArchive), "DiscountApplied", typeof(string));
        public static readonly EntityColumn PriceAfterDiscountEntityColumn = new EntityColumn(typeof(SalesArchive), "PriceAfterDiscount", typeof(decimal));
        public static readonly EntityColumn TaxEntityColumn = new EntityColumn(typeof(SalesArchive), "Tax", typeof(decimal));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(SalesArchive), "Quantity", typeof(int));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(SalesArchive), "Notes", typeof(string));
        public static readonly EntityColumn InternalNotesEntityColumn = new EntityColumn(typeof(SalesArchive), "InternalNotes", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(SalesArchive), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(SalesArchive), "Category", typeof(string));
        public static readonly EntityColumn SubCategoryEntityColumn = new EntityColumn(typeof(SalesArchive), "SubCategory", typeof(string));
        public static readonly EntityColumn TransactionDateEntityColumn = new EntityColumn(typeof(SalesArchive), "TransactionDate", typeof(DateTime));
        public static readonly EntityColumn IsTaxableEntityColumn = new EntityColumn(typeof(SalesArchive), "IsTaxable", typeof(bool));
        public static readonly EntityColumn IsWholesaleEntityColumn = new EntityColumn(typeof(SalesArchive), "IsWholesale", typeof(bool));
        public static readonly EntityColumn CashierEntityColumn = new EntityColumn(typeof(SalesArchive), "Cashier", typeof(string));
        public static readonly EntityColumn TransactionTypeEntityColumn = new EntityColumn(typeof(SalesArchive), "TransactionType", typeof(int));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(SalesArchive), "Udf6", typeof(string));
        public static readonly EntityColumn SupplierEntityColumn = new EntityColumn(typeof(SalesArchive), "Supplier", typeof(string));
        public static readonly EntityColumn ReturnReasonEntityColumn = new EntityColumn(typeof(SalesArchive), "ReturnReason", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string StoreNumber { get => GetColumnValue<string>(StoreNumberEntityColumn); set => SetColumnValue(StoreNumberEntityColumn, value); }
        public virtual string ReceiptNum { get => GetColumnValue<string>(ReceiptNumEntityColumn); set => SetColumnValue(ReceiptNumEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string CustomerFirstName { get => GetColumnValue<string>(CustomerFirstNameEntityColumn); set => SetColumnValue(CustomerFirstNameEntityColumn, value); }
        public virtual string CustomerLastName { get => GetColumnValue<string>(CustomerLastNameEntityColumn); set => SetColumnValue(CustomerLastNameEntityColumn, value); }
        public virtual string CustomerFullName { get => GetColumnValue<string>(CustomerFullNameEntityColumn); set => SetColumnValue(CustomerFullNameEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual string DiscountApplied { get => GetColumnValue<string>(DiscountAppliedEntityColumn); set => SetColumnValue(DiscountAppliedEntityColumn, value); }
        public virtual decimal PriceAfterDiscount { get => GetColumnValue<decimal>(PriceAfterDiscountEntityColumn); set => SetColumnValue(PriceAfterDiscountEntityColumn, value); }
        public virtual decimal Tax { get => GetColumnValue<decimal>(TaxEntityColumn); set => SetColumnValue(TaxEntityColumn, value); }
        public virtual int Quantity { get => GetColumnValue<int>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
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
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual string Supplier { get => GetColumnValue<string>(SupplierEntityColumn); set => SetColumnValue(SupplierEntityColumn, value); }
        public virtual string ReturnReason { get => GetColumnValue<string>(ReturnReasonEntityColumn); set => SetColumnValue(ReturnReasonEntityColumn, value); }
    }

    public partial class SalesArchive : SalesArchiveDataRow
    {
        public SalesArchive(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SalesArchive Create(PersistenceManager manager, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SalesArchive>(manager, logger, logging, e => {  });
        }
    }
}
