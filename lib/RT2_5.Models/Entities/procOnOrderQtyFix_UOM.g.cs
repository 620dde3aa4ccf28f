// Generated entity columns of procOnOrderQtyFix_UOM (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procOnOrderQtyFix_UOMDataRow : Entity
    {
        protected procOnOrderQtyFix_UOMDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procOnOrderQtyFix_UOM), "Id", typeof(long), true);
        public static readonly EntityColumn UpdateRowCountEntityColumn = new EntityColumn(typeof(procOnOrderQtyFix_UOM), "UpdateRowCount", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int UpdateRowCount { get => GetColumnValue<int>(UpdateRowCountEntityColumn); set => SetColumnValue(UpdateRowCountEntityColumn, value); }
    }

    public partial class procOnOrderQtyFix_UOM : procOnOrderQtyFix_UOMDataRow
    {
        public procOnOrderQtyFix_UOM(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
