// Generated entity columns of procProductLastRcvdFix (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductLastRcvdFixDataRow : Entity
    {
        protected procProductLastRcvdFixDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procProductLastRcvdFixIdEntityColumn = new EntityColumn(typeof(procProductLastRcvdFix), "procProductLastRcvdFixId", typeof(long), true);
        public virtual long procProductLastRcvdFixId { get => GetColumnValue<long>(procProductLastRcvdFixIdEntityColumn); set => SetColumnValue(procProductLastRcvdFixIdEntityColumn, value); }
    }

    public partial class procProductLastRcvdFix : procProductLastRcvdFixDataRow
    {
        public procProductLastRcvdFix(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
