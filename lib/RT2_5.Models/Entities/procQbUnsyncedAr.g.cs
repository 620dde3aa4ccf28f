// Generated entity columns of procQbUnsyncedAr (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procQbUnsyncedArDataRow : Entity
    {
        protected procQbUnsyncedArDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procQbUnsyncedArIdEntityColumn = new EntityColumn(typeof(procQbUnsyncedAr), "procQbUnsyncedArId", typeof(long), true);
        public virtual long procQbUnsyncedArId { get => GetColumnValue<long>(procQbUnsyncedArIdEntityColumn); set => SetColumnValue(procQbUnsyncedArIdEntityColumn, value); }
    }

    public partial class procQbUnsyncedAr : procQbUnsyncedArDataRow
    {
        public procQbUnsyncedAr(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
