using System;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class SingleDateSelectionWidget : DevExpress.XtraEditors.XtraUserControl
    {
        public SingleDateSelectionWidget()
        {
            InitializeComponent();
        }

        public void SetHeaderTitle(string title)
        {
            groupDate.Text = title;
        }

        public void SetDate(DateTime? date)
        {
            dateSelected.EditValue = date;
        }

        /// <summary>
        /// The picked day without its time, or null when the editor is cleared.
        /// </summary>
        public DateTime? GetSelectedDate()
        {
            return dateSelected.EditValue == null ? (DateTime?)null : dateSelected.DateTime.Date;
        }
    }
}
