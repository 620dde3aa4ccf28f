/*
 * Loads the defective transfers for the current inventory group and company on a background worker
 * and binds them to the grid once the work completes. Focusing a grid row stores the matching
 * view-model item as the selected transfer. The receive button reloads that transfer by id, opens
 * a receiving dialog for it, and refetches the list when the dialog returns OK. The constructor
 * shows the progress panel, and the completion handler hides it on both error and success.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using RT2_5.Models;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.RTV
{
    public partial class ViewDefectiveTransfers : XtraUserControl
    {
        private ViewDefectiveTransfersViewModel _vm;
        public ViewDefectiveTransfers()
        {
            InitializeComponent();
            _vm = new ViewDefectiveTransfersViewModel();
            progressPanel1.Show();
            bgwFetchTransfers.RunWorkerAsync();        
        }

        /// <summary>
        /// Starts as an empty delegate, so raising the event needs no null check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate(ScreenChangeEnum screen, object parameter){};

        private void bgwFetchTransfers_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and fills DefectiveTransfers, which the completion handler
            // binds on the UI thread.
            _vm.GetDefectiveTransfersForInvGroup(GlobalPM.Instance.InvGroupId, GlobalPM.Instance.CompanyCode);
        }

        private void gvPendingTransfers_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Group rows have negative handles, so this check skips them.
            if (e.FocusedRowHandle > -1)
            {
                // Maps the view's row handle to the list index, so the selection stays correct
                // after sorting or grouping.
                _vm.SelectedTransfer = _vm.DefectiveTransfers[gvPendingTransfers.GetDataSourceRowIndex(e.FocusedRowHandle)];
            }
        }

        private void bgwFetchTransfers_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                progressPanel1.Hide();
                XtraMessageBox.Show(e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bsDefectiveTransfers.DataSource = _vm.DefectiveTransfers;
            progressPanel1.Hide();
            this.gvPendingTransfers.RefreshData();
        }

        private void btnReceiveTransfer_Click(object sender, EventArgs e)
        {
            if (_vm.SelectedTransfer != null)
            {
                using (TransferDefectiveService service = new TransferDefectiveService())
                {
                    // Reloads the full entity by id instead of using the grid's view-model row.
                    TransferDefective transfer = service.GetById(GlobalPM.Instance.PersistenceManager, _vm.SelectedTransfer.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    using (ReceiveDefective frmReceiveDefective = new ReceiveDefective(transfer))
                    {
                        if (frmReceiveDefective.ShowDialog() == DialogResult.OK)
                        {
                            bgwFetchTransfers.RunWorkerAsync();
                        }
                    }
                }
            }
        }
    }
}
