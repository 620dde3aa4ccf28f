/*
 * Shows the spiffs in a grid that is bound once to the view model's list. Refresh copies the
 * picked dates and the selected inventory groups into the view model, reloads, and then redraws
 * the grid.
 */
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using System;
using System.Linq;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The spiffs paid on sales in the picked stores and date range.
    /// </summary>
    public partial class SpiffReport : XtraForm
    {
        private readonly SpiffReportViewModel _vm = new SpiffReportViewModel();

        public SpiffReport(string title)
        {
            InitializeComponent();
            Text = title;
            // The widget starts from the view model's own default dates, so the first refresh uses
            // them unless the user changes the dates.
            dateRangeWidget1.SetDates(_vm.StartDate, _vm.EndDate);
            bsSpiffs.DataSource = _vm.Spiffs;
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            _vm.StartDate = dateRangeWidget1.GetStartDate();
            _vm.EndDate = dateRangeWidget1.GetEndDate();
            _vm.InvGroupIds = multiSelectInvGroups1.InvGroups.Where(i => i.Selected).Select(i => i.InvGroupId).ToList();
            // The filters are set first so the load sees the current picks; an empty list means no
            // group was ticked.
            _vm.LoadSpiffs();
            gridSpiffs.RefreshDataSource();
        }
    }
}
