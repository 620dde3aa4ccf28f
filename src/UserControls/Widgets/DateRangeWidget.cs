using System;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class DateRangeWidget : DevExpress.XtraEditors.XtraUserControl
    {
        public DateRangeWidget()
        {
            InitializeComponent();
            SetDates(DateTime.Today.AddDays(-7), DateTime.Today);
        }

        public void SetGroupHeader(string header)
        {
            groupDateRange.Text = header;
        }

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            dateStart.DateTime = startDate;
            dateEnd.DateTime = endDate;
        }

        /// <summary>
        /// A cleared start date gives today's date.
        /// </summary>
        public DateTime GetStartDate()
        {
            return dateStart.EditValue == null ? DateTime.Today : dateStart.DateTime.Date;
        }

        /// <summary>
        /// The range ends at the last millisecond of the chosen day, so the whole day is included.
        /// A cleared end date gives the end of today.
        /// </summary>
        public DateTime GetEndDate()
        {
            DateTime end = dateEnd.EditValue == null ? DateTime.Today : dateEnd.DateTime.Date;
            return end.AddDays(1).AddMilliseconds(-1);
        }
    }
}
