/*
 * Shows sales figures from a DashboardViewModel. The constructor and Refresh both run
 * LoadDashboard, which has the view model load its data, writes six summary labels and binds three
 * read-only grids. Main Menu asks the host for the home screen through SendMessage.
 */
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using System;

namespace HeadOffice2_5.UserControls
{
    public partial class Dashboard : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// One view model for the control's life; each refresh reloads into this same instance.
        /// </summary>
        private readonly DashboardViewModel _vm = new DashboardViewModel();

        public Dashboard()
        {
            InitializeComponent();
            LoadDashboard();
        }

        // Today's figures per store, department and top product, and the running totals of the
        // week, month and year.
        private void LoadDashboard()
        {
            _vm.LoadStats();
            _vm.LoadStoreSales();
            _vm.LoadDepartmentSales();
            _vm.LoadTopSellersDollars();
            _vm.GetTodaysTotal();
            _vm.GetWeeksTotal();
            _vm.GetMonthsTotal();
            _vm.GetYearTotal();

            // One format string serves every money label; the receipt count is shown unformatted.
            string c = GlobalPM.Instance.CostFormatString;
            lblTodaysSales.Text = $"Today: {_vm.TodaysSales.ToString(c)}";
            lblWeekToDate.Text = $"Week to date: {_vm.WeekToDate.ToString(c)}";
            lblMonthToDate.Text = $"Month to date: {_vm.MonthToDate.ToString(c)}";
            lblYearToDate.Text = $"Year to date: {_vm.YearToDate.ToString(c)}";
            lblReceipts.Text = $"Receipts today: {_vm.TotalNumberOfReceipts}";
            lblAverageSale.Text = $"Average sale: {_vm.AverageSalesReceipt.ToString(c)}";
            // Set again on every refresh, so the grids rebind to whatever collections the view
            // model now holds.
            gridStoreSales.DataSource = _vm.StoreSales;
            gridDepartmentSales.DataSource = _vm.DepartmentSales;
            gridTopSellers.DataSource = _vm.TopProductSales;
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDashboard();
        }
    }
}
