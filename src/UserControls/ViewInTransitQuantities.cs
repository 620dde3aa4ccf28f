/*
 * Loads in-transit quantities off the UI thread and shows them in a pivot grid. The constructor
 * and the Refresh button each show the progress panel and start the background worker, whose
 * DoWork has the view model fetch the data. The completion handler then either reports the error
 * or binds the view model's collection to the grid's binding source, and hides the panel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Controls;

namespace HeadOffice2_5.UserControls
{
    public partial class ViewInTransitQuantities : DevExpress.XtraEditors.XtraUserControl
    {

		private ViewInTransitQuantitiesViewModel _vm;


        /// <summary>
        /// Starts as an empty delegate, so raising the event needs no subscriber.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate(ScreenChangeEnum a, object b) { };

        public ViewInTransitQuantities()
        {
            InitializeComponent();

            _vm = new ViewInTransitQuantitiesViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            progressPanel1.Show();
            bgwFetchInTransitQuantities.RunWorkerAsync();
        }

        private void bgwFetchInTransitQuantities_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.FetchTransferShipQuantities();
        }

        private void bgwFetchInTransitQuantities_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the grid keeps whatever data it was bound to before.
            if (e.Error != null)
            {
                progressPanel1.Hide();
                MessageBox.Show(e.Error.Message, "In Transit Quantities", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bsViewInTransitQuantities.DataSource = _vm.InTransitQuantities;
            pivotInTransit.BestFitColumnArea();
            pivotInTransit.BestFitRowArea();
            pivotInTransit.RefreshData();
            progressPanel1.Hide();
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
			SendMessage?.Invoke(ScreenChangeEnum.Home, null);
        }

        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so clicks during a fetch are
            // ignored.
            if (bgwFetchInTransitQuantities.IsBusy == false)
            {
                progressPanel1.Show();
                bgwFetchInTransitQuantities.RunWorkerAsync();
            }
        }
    }
}
