// Generated entity columns of procNextRMASequence (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procNextRMASequenceDataRow : Entity
    {
        protected procNextRMASequenceDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procNextRMASequence), "Id", typeof(long), true);
        public static readonly EntityColumn NextIdEntityColumn = new EntityColumn(typeof(procNextRMASequence), "NextId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? NextId { get => GetColumnValue<long?>(NextIdEntityColumn); set => SetColumnValue(NextIdEntityColumn, value); }
    }

    public partial class procNextRMASequence : procNextRMASequenceDataRow
    {
        public procNextRMASequence(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
