// Generated entity columns of procOnOrderQtyFix (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procOnOrderQtyFixDataRow : Entity
    {
        protected procOnOrderQtyFixDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procOnOrderQtyFix), "Id", typeof(long), true);
        public static readonly EntityColumn UpdateRowCountEntityColumn = new EntityColumn(typeof(procOnOrderQtyFix), "UpdateRowCount", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int UpdateRowCount { get => GetColumnValue<int>(UpdateRowCountEntityColumn); set => SetColumnValue(UpdateRowCountEntityColumn, value); }
    }

    public partial class procOnOrderQtyFix : procOnOrderQtyFixDataRow
    {
        public procOnOrderQtyFix(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
