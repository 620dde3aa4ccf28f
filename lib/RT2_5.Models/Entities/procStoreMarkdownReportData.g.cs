// Generated entity columns of procStoreMarkdownReportData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStoreMarkdownReportDataDataRow : Entity
    {
        protected procStoreMarkdownReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "InvGroupId", typeof(long));
        public static readonly EntityColumn OnHandEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "OnHand", typeof(string));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "OnOrderQty", typeof(int));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "ProductId", typeof(long));
        public static readonly EntityColumn QtyReceivedEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "QtyReceived", typeof(string));
        public static readonly EntityColumn QuantitySoldEntityColumn = new EntityColumn(typeof(procStoreMarkdownReportData), "QuantitySold", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string OnHand { get => GetColumnValue<string>(OnHandEntityColumn); set => SetColumnValue(OnHandEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string QtyReceived { get => GetColumnValue<string>(QtyReceivedEntityColumn); set => SetColumnValue(QtyReceivedEntityColumn, value); }
        public virtual int QuantitySold { get => GetColumnValue<int>(QuantitySoldEntityColumn); set => SetColumnValue(QuantitySoldEntityColumn, value); }
    }

    public partial class procStoreMarkdownReportData : procStoreMarkdownReportDataDataRow
    {
        public procStoreMarkdownReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
