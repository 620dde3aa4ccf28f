// Generated entity columns of Timecard (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TimecardDataRow : Entity
    {
        protected TimecardDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Timecard), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Timecard), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Timecard), "InvGroupId", typeof(long));
        public static readonly EntityColumn ClockInDateTimeEntityColumn = new EntityColumn(typeof(Timecard), "ClockInDateTime", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual DateTime ClockInDateTime { get => GetColumnValue<DateTime>(ClockInDateTimeEntityColumn); set => SetColumnValue(ClockInDateTimeEntityColumn, value); }
    }

    public partial class Timecard : TimecardDataRow
    {
        public Timecard(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
