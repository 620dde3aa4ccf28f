// Generated entity columns of ScheduleBooking (DevForce Classic shape): a work order booked into an hour of the schedule.
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ScheduleBookingDataRow : Entity
    {
        protected ScheduleBookingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ScheduleBooking), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ScheduleBooking), "CompanyCode", typeof(long));
        public static readonly EntityColumn WorkOrderIdEntityColumn = new EntityColumn(typeof(ScheduleBooking), "WorkOrderId", typeof(long));
        public static readonly EntityColumn SubjectEntityColumn = new EntityColumn(typeof(ScheduleBooking), "Subject", typeof(string));
        public static readonly EntityColumn StartEntityColumn = new EntityColumn(typeof(ScheduleBooking), "Start", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long WorkOrderId { get => GetColumnValue<long>(WorkOrderIdEntityColumn); set => SetColumnValue(WorkOrderIdEntityColumn, value); }
        public virtual string Subject { get => GetColumnValue<string>(SubjectEntityColumn); set => SetColumnValue(SubjectEntityColumn, value); }
        public virtual DateTime Start { get => GetColumnValue<DateTime>(StartEntityColumn); set => SetColumnValue(StartEntityColumn, value); }
    }

    public partial class ScheduleBooking : ScheduleBookingDataRow
    {
        public ScheduleBooking(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
