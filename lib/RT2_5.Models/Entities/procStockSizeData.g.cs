// Generated entity columns of procStockSizeData (DevForce Classic shape).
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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string NeededLabel { get => GetColumnValue<string>(NeededLabelEntityColumn); set => SetColumnValue(NeededLabelEntityColumn, value); }
        public virtual string OrderLabel { get => GetColumnValue<string>(OrderLabelEntityColumn); set => SetColumnValue(OrderLabelEntityColumn, value); }
        public virtual string SizeLabel { get => GetColumnValue<string>(SizeLabelEntityColumn); set => SetColumnValue(SizeLabelEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SoldLabel { get => GetColumnValue<string>(SoldLabelEntityColumn); set => SetColumnValue(SoldLabelEntityColumn, value); }
        public virtual string StockLabel { get => GetColumnValue<string>(StockLabelEntityColumn); set => SetColumnValue(StockLabelEntityColumn, value); }
    }

    public partial class procStockSizeData : procStockSizeDataDataRow
    {
        public procStockSizeData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
