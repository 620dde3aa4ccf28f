// The program's date widgets (namespace as its designer files name it): a captioned pair of dates, and a captioned single date.
using DevExpress.XtraEditors;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls.Widgets
{
    public class DateRangeWidget : XtraUserControl
    {
        readonly GroupControl group = new GroupControl { Dock = DockStyle.Fill, Text = "Date Range" };
        readonly DateEdit start = new DateEdit();
        readonly DateEdit end = new DateEdit();

        public DateRangeWidget()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 2 };
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 45));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            table.Controls.Add(new LabelControl { Text = "From", Anchor = AnchorStyles.Left }, 0, 0);
            table.Controls.Add(new LabelControl { Text = "To", Anchor = AnchorStyles.Left }, 0, 1);
            start.Dock = end.Dock = DockStyle.Fill;
            table.Controls.Add(start, 1, 0);
            table.Controls.Add(end, 1, 1);
            group.Controls.Add(table);
            Controls.Add(group);
            Size = new Size(200, 90);
            SetDates(DateTime.Today.AddMonths(-1), DateTime.Today);
        }

        public void SetGroupHeader(string header) => group.Text = header;

        public void SetDates(DateTime startDate, DateTime endDate)
        {
            start.DateTime = startDate;
            end.DateTime = endDate;
        }

        public DateTime GetStartDate() => start.DateTime;
        public DateTime GetEndDate() => end.DateTime;
    }

    public class SingleDateSelectionWidget : XtraUserControl
    {
        readonly GroupControl group = new GroupControl { Dock = DockStyle.Fill, Text = "Date" };
        readonly DateEdit date = new DateEdit { Dock = DockStyle.Top };

        public SingleDateSelectionWidget()
        {
            group.Controls.Add(date);
            Controls.Add(group);
            Size = new Size(200, 55);
            SetDate(DateTime.Today);
        }

        public void SetHeaderTitle(string title) => group.Text = title;
        public void SetDate(DateTime value) => date.DateTime = value;
        public DateTime? GetSelectedDate() => date.EditValue is DateTime d ? d : (DateTime?)null;
    }
}
