// Generated entity columns of procQbUnsyncedAr (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procQbUnsyncedArDataRow : Entity
    {
        protected procQbUnsyncedArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class procQbUnsyncedAr : procQbUnsyncedArDataRow
    {
        public procQbUnsyncedAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
