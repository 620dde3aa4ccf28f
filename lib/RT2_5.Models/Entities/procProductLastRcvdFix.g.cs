// Generated entity columns of procProductLastRcvdFix (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductLastRcvdFixDataRow : Entity
    {
        protected procProductLastRcvdFixDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procProductLastRcvdFix), "Id", typeof(long), true);
        public static readonly EntityColumn UpdateCountEntityColumn = new EntityColumn(typeof(procProductLastRcvdFix), "UpdateCount", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int? UpdateCount { get => GetColumnValue<int?>(UpdateCountEntityColumn); set => SetColumnValue(UpdateCountEntityColumn, value); }
    }

    public partial class procProductLastRcvdFix : procProductLastRcvdFixDataRow
    {
        public procProductLastRcvdFix(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
