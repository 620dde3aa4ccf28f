// Generated entity columns of procStockSizeData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStockSizeDataDataRow : Entity
    {
        protected procStockSizeDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStockSizeData), "Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(procStockSizeData), "Inactive", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procStockSizeData), "InvGroupId", typeof(long));
        public static readonly EntityColumn NeededLabelEntityColumn = new EntityColumn(typeof(procStockSizeData), "NeededLabel", typeof(string));
        public static readonly EntityColumn OrderLabelEntityColumn = new EntityColumn(typeof(procStockSizeData), "OrderLabel", typeof(string));
        public static readonly EntityColumn SizeLabelEntityColumn = new EntityColumn(typeof(procStockSizeData), "SizeLabel", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(procStockSizeData), "Sku", typeof(string));
        public static readonly EntityColumn SoldLabelEntityColumn = new EntityColumn(typeof(procStockSizeData), "SoldLabel", typeof(string));
        public static readonly EntityColumn StockLabelEntityColumn = new EntityColumn(typeof(procStockSizeData), "StockLabel", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(procStockSizeData), "StoreName", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(procStockSizeData), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procStockSizeData), "Description", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(procStockSizeData), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(procStockSizeData), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(procStockSizeData), "Color", typeof(string));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(procStockSizeData), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(procStockSizeData), "AverageCost", typeof(decimal));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(procStockSizeData), "Price", typeof(decimal));
        public static readonly EntityColumn QuantitySoldEntityColumn = new EntityColumn(typeof(procStockSizeData), "QuantitySold", typeof(int));
        public static readonly EntityColumn ReturnQtyEntityColumn = new EntityColumn(typeof(procStockSizeData), "ReturnQty", typeof(int));
        public static readonly EntityColumn OrderQtyEntityColumn = new EntityColumn(typeof(procStockSizeData), "OrderQty", typeof(int));
        public static readonly EntityColumn ReceiveQtyEntityColumn = new EntityColumn(typeof(procStockSizeData), "ReceiveQty", typeof(int));
        public static readonly EntityColumn TransferQtyInEntityColumn = new EntityColumn(typeof(procStockSizeData), "TransferQtyIn", typeof(int));
        public static readonly EntityColumn TransferQtyOutEntityColumn = new EntityColumn(typeof(procStockSizeData), "TransferQtyOut", typeof(int));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(procStockSizeData), "StoreQuantity", typeof(int));
        public static readonly EntityColumn LastOrderDateEntityColumn = new EntityColumn(typeof(procStockSizeData), "LastOrderDate", typeof(DateTime?));
        public static readonly EntityColumn MaxReceiveDateEntityColumn = new EntityColumn(typeof(procStockSizeData), "MaxReceiveDate", typeof(DateTime?));
        public static readonly EntityColumn LastSaleDateEntityColumn = new EntityColumn(typeof(procStockSizeData), "LastSaleDate", typeof(DateTime?));
        public static readonly EntityColumn AgeDaysEntityColumn = new EntityColumn(typeof(procStockSizeData), "AgeDays", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string NeededLabel { get => GetColumnValue<string>(NeededLabelEntityColumn); set => SetColumnValue(NeededLabelEntityColumn, value); }
        public virtual string OrderLabel { get => GetColumnValue<string>(OrderLabelEntityColumn); set => SetColumnValue(OrderLabelEntityColumn, value); }
        public virtual string SizeLabel { get => GetColumnValue<string>(SizeLabelEntityColumn); set => SetColumnValue(SizeLabelEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SoldLabel { get => GetColumnValue<string>(SoldLabelEntityColumn); set => SetColumnValue(SoldLabelEntityColumn, value); }
        public virtual string StockLabel { get => GetColumnValue<string>(StockLabelEntityColumn); set => SetColumnValue(StockLabelEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual int QuantitySold { get => GetColumnValue<int>(QuantitySoldEntityColumn); set => SetColumnValue(QuantitySoldEntityColumn, value); }
        public virtual int ReturnQty { get => GetColumnValue<int>(ReturnQtyEntityColumn); set => SetColumnValue(ReturnQtyEntityColumn, value); }
        public virtual int OrderQty { get => GetColumnValue<int>(OrderQtyEntityColumn); set => SetColumnValue(OrderQtyEntityColumn, value); }
        public virtual int ReceiveQty { get => GetColumnValue<int>(ReceiveQtyEntityColumn); set => SetColumnValue(ReceiveQtyEntityColumn, value); }
        public virtual int TransferQtyIn { get => GetColumnValue<int>(TransferQtyInEntityColumn); set => SetColumnValue(TransferQtyInEntityColumn, value); }
        public virtual int TransferQtyOut { get => GetColumnValue<int>(TransferQtyOutEntityColumn); set => SetColumnValue(TransferQtyOutEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual DateTime? LastOrderDate { get => GetColumnValue<DateTime?>(LastOrderDateEntityColumn); set => SetColumnValue(LastOrderDateEntityColumn, value); }
        public virtual DateTime? MaxReceiveDate { get => GetColumnValue<DateTime?>(MaxReceiveDateEntityColumn); set => SetColumnValue(MaxReceiveDateEntityColumn, value); }
        public virtual DateTime? LastSaleDate { get => GetColumnValue<DateTime?>(LastSaleDateEntityColumn); set => SetColumnValue(LastSaleDateEntityColumn, value); }
        public virtual int? AgeDays { get => GetColumnValue<int?>(AgeDaysEntityColumn); set => SetColumnValue(AgeDaysEntityColumn, value); }
    }

    public partial class procStockSizeData : procStockSizeDataDataRow
    {
        public procStockSizeData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
