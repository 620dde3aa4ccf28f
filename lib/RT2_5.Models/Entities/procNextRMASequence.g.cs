// Generated entity columns of procNextRMASequence (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNextRMASequenceDataRow : Entity
    {
        protected procNextRMASequenceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procNextRMASequenceIdEntityColumn = new EntityColumn(typeof(procNextRMASequence), "procNextRMASequenceId", typeof(long), true);
        public static readonly EntityColumn NextIdEntityColumn = new EntityColumn(typeof(procNextRMASequence), "NextId", typeof(long));
        public virtual long procNextRMASequenceId { get => GetColumnValue<long>(procNextRMASequenceIdEntityColumn); set => SetColumnValue(procNextRMASequenceIdEntityColumn, value); }
        public virtual long NextId { get => GetColumnValue<long>(NextIdEntityColumn); set => SetColumnValue(NextIdEntityColumn, value); }
    }

    public partial class procNextRMASequence : procNextRMASequenceDataRow
    {
        public procNextRMASequence(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
