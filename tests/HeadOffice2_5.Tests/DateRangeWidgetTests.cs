using System;
using HeadOffice2_5.UserControls.Widgets;
using Xunit;

namespace HeadOffice2_5.Tests
{
    public class DateRangeWidgetTests
    {
        // The picked range comes back as whole days: from the start of the first to the last moment of the last.
        [Fact]
        public void DateRangeWidgetReturnsThePickedDaysWhole()
        {
            using (var widget = new DateRangeWidget())
            {
                widget.SetDates(new DateTime(2026, 3, 2, 15, 30, 0), new DateTime(2026, 3, 9, 8, 0, 0));
                Assert.Equal(new DateTime(2026, 3, 2), widget.GetStartDate());
                Assert.Equal(new DateTime(2026, 3, 10).AddMilliseconds(-1), widget.GetEndDate());
            }
        }
    }
}
