// RT_CoreUi's timecard row: one employee's clock-in as the timecard list shows it.
using RT2_5.Models;
using System;

namespace RT_CoreUi.ViewModels
{
    public class TimecardViewModel
    {
        public TimecardViewModel(Timecard timecard)
        {
            Id = timecard.Id;
            InvGroupId = timecard.InvGroupId;
            ClockInDateTime = timecard.ClockInDateTime;
        }

        public long Id { get; }
        public long InvGroupId { get; }
        public DateTime ClockInDateTime { get; }
    }
}
