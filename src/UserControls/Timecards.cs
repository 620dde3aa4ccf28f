/*
 * Shows every timecard the view model returns in a read-only grid, loading on construction and
 * again on each Refresh click, and asks the host for the home screen through SendMessage.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using System;

namespace HeadOffice2_5.UserControls
{
    public partial class Timecards : XtraUserControl
    {
        /// <summary>
        /// The empty delegate lets the button raise this event with no subscriber without a null
        /// check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        private readonly TimeCardListViewModel _vm;

        public Timecards()
        {
            InitializeComponent();
            _vm = new TimeCardListViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            LoadTimecards();
        }

        private void LoadTimecards()
        {
            _vm.GetAllTimecards();
            // Rebinds after each fetch, so the grid always shows the list the latest
            // GetAllTimecards left in the view model.
            gridTimecards.DataSource = _vm.Timecards;
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTimecards();
        }
    }
}
