/*
 * Loads the defective products of the current inventory group on a background worker, binds them
 * to the grid and reloads them after each RMA, destroy or add dialog. The view model is filled on
 * the worker thread and read only in the completion handler, which runs on the UI thread. Each
 * reload is started only when the worker is idle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraVerticalGrid.Events;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.RTV
{
    public partial class ManageDefectiveProducts : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The empty delegate lets the event be raised with no subscribers and no null check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };
        private ViewModels.ManageDefectiveViewModel _vm;
        public ManageDefectiveProducts()
        {
            InitializeComponent();
            _vm = new ViewModels.ManageDefectiveViewModel();
            progressPanel1.Show();
            // The progress panel shown above stays visible until the completion handler hides it.
            bgwLoadData.RunWorkerAsync();
        }

        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, so it only fills the view model and touches no controls.
            _vm.GetDefectiveProdutsByInvGroupId(GlobalPM.Instance.InvGroupId);
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The binding source is reassigned after every load so the grid picks up the refreshed
            // list.
            bsDefectiveProducts.DataSource = _vm.DefectiveItems;
            gvDefectiveItems.RefreshData();
            progressPanel1.Hide();
        }


        /// <summary>
        /// Asks the service for the next RMA sequence of this workstation and returns the first
        /// row's NextId as text, or null when there is no result, no row or no NextId.
        /// </summary>
        private string GetRMASequenceNumber()
        {
            using (var service = new procNextRMASequenceService()) 
            { 
                var search = new procNextRMASequenceSearchDTO();
                search.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
                var result = service.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                var nextSeq = result?.FirstOrDefault();
                return nextSeq?.NextId?.ToString();
            }

        }

        private void btnBuildCharityRMA_Click(object sender, EventArgs e)
        {
            using(var createRMA = new CreateCharityRMA())
            {
                var result = createRMA.ShowDialog();
                if (result == DialogResult.OK)
                {
                    // RunWorkerAsync throws while a load is running, so a click during a load
                    // skips the reload.
                    if (!bgwLoadData.IsBusy)
                        bgwLoadData.RunWorkerAsync();
                }
            }
        }

        private void btnDestroyDefective_Click(object sender, EventArgs e)
        {
            using(var createRMA = new CreateDestroyProductRMA())
            {
                // The list is reloaded whatever the dialog returns, unlike the charity and vendor
                // paths.
                createRMA.ShowDialog();
                if (!bgwLoadData.IsBusy)
                    bgwLoadData.RunWorkerAsync();
            }
        }

        private void btnBuildVendorRMA_Click(object sender, EventArgs e)
        {
            // A null list, as before the first load completes, counts as empty, so no dialog
            // opens.
            if(_vm.DefectiveItems?.Any() == true)
            {
                using(var selectVendor = new SelectVendorForRMA())
                {
                    var result = selectVendor.ShowDialog();
                    if(result == DialogResult.OK)
                    {
                        var vendor = selectVendor.Vendor;
                        using(var createVendorRMA = new CreateVendorRMADocument(vendor))
                        {
                            var res = createVendorRMA.ShowDialog();
                            if(res == DialogResult.OK)
                            {
                                if (!bgwLoadData.IsBusy)
                                    bgwLoadData.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
        }

        private void btnAddDefective_Click(object sender, EventArgs e)
        {
            using(var addDefective = new AddDefectiveProduct())
            {
                addDefective.ShowDialog();
                if (!bgwLoadData.IsBusy)
                    bgwLoadData.RunWorkerAsync();
            }
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }
    }
}
