// Generated entity columns of procStoreMarkdownReportData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStoreMarkdownReportDataDataRow : Entity
    {
        protected procStoreMarkdownReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "InvGroupId", typeof(long));
        public static readonly EntityColumn OnHandEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "OnHand", typeof(decimal));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "OnOrderQty", typeof(int));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "ProductId", typeof(long));
        public static readonly EntityColumn QtyReceivedEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "QtyReceived", typeof(decimal));
        public static readonly EntityColumn QuantitySoldEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "QuantitySold", typeof(int));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "StoreName", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Color", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Department", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn SumCostEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SumCost", typeof(decimal));
        public static readonly EntityColumn SumOrigPriceEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SumOrigPrice", typeof(decimal));
        public static readonly EntityColumn SumUnitPriceEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SumUnitPrice", typeof(decimal));
        public static readonly EntityColumn SumTotalLineItemPriceEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SumTotalLineItemPrice", typeof(decimal));
        public static readonly EntityColumn SumDiscountAmountEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SumDiscountAmount", typeof(decimal));
        public static readonly EntityColumn DiscountQuantityEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "DiscountQuantity", typeof(decimal));
        public static readonly EntityColumn TransactionCountEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "TransactionCount", typeof(int));
        public static readonly EntityColumn MaxEndDateEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "MaxEndDate", typeof(DateTime?));
        public static readonly EntityColumn LastDiscountEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "LastDiscount", typeof(DateTime?));
        public static readonly EntityColumn SoldAverageCostEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SoldAverageCost", typeof(decimal?));
        public static readonly EntityColumn SoldAveragePriceEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SoldAveragePrice", typeof(decimal?));
        public static readonly EntityColumn SoldMarginAmountEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "SoldMarginAmount", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual decimal OnHand { get => GetColumnValue<decimal>(OnHandEntityColumn); set => SetColumnValue(OnHandEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal QtyReceived { get => GetColumnValue<decimal>(QtyReceivedEntityColumn); set => SetColumnValue(QtyReceivedEntityColumn, value); }
        public virtual int QuantitySold { get => GetColumnValue<int>(QuantitySoldEntityColumn); set => SetColumnValue(QuantitySoldEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal SumCost { get => GetColumnValue<decimal>(SumCostEntityColumn); set => SetColumnValue(SumCostEntityColumn, value); }
        public virtual decimal SumOrigPrice { get => GetColumnValue<decimal>(SumOrigPriceEntityColumn); set => SetColumnValue(SumOrigPriceEntityColumn, value); }
        public virtual decimal SumUnitPrice { get => GetColumnValue<decimal>(SumUnitPriceEntityColumn); set => SetColumnValue(SumUnitPriceEntityColumn, value); }
        public virtual decimal SumTotalLineItemPrice { get => GetColumnValue<decimal>(SumTotalLineItemPriceEntityColumn); set => SetColumnValue(SumTotalLineItemPriceEntityColumn, value); }
        public virtual decimal SumDiscountAmount { get => GetColumnValue<decimal>(SumDiscountAmountEntityColumn); set => SetColumnValue(SumDiscountAmountEntityColumn, value); }
        public virtual decimal DiscountQuantity { get => GetColumnValue<decimal>(DiscountQuantityEntityColumn); set => SetColumnValue(DiscountQuantityEntityColumn, value); }
        public virtual int TransactionCount { get => GetColumnValue<int>(TransactionCountEntityColumn); set => SetColumnValue(TransactionCountEntityColumn, value); }
        public virtual DateTime? MaxEndDate { get => GetColumnValue<DateTime?>(MaxEndDateEntityColumn); set => SetColumnValue(MaxEndDateEntityColumn, value); }
        public virtual DateTime? LastDiscount { get => GetColumnValue<DateTime?>(LastDiscountEntityColumn); set => SetColumnValue(LastDiscountEntityColumn, value); }
        public virtual decimal? SoldAverageCost { get => GetColumnValue<decimal?>(SoldAverageCostEntityColumn); set => SetColumnValue(SoldAverageCostEntityColumn, value); }
        public virtual decimal? SoldAveragePrice { get => GetColumnValue<decimal?>(SoldAveragePriceEntityColumn); set => SetColumnValue(SoldAveragePriceEntityColumn, value); }
        public virtual decimal SoldMarginAmount { get => GetColumnValue<decimal>(SoldMarginAmountEntityColumn); set => SetColumnValue(SoldMarginAmountEntityColumn, value); }
    }

    public partial class procStoreMarkdownReportData : procStoreMarkdownReportDataDataRow
    {
        public procStoreMarkdownReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
