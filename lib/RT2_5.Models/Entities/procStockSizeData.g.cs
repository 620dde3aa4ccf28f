// Generated entity columns of procStockSizeData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procStockSizeDataDataRow : Entity
    {
        protected procStockSizeDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procStockSizeData), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procStockSizeData : procStockSizeDataDataRow
    {
        public procStockSizeData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
