/*
 * A modal form that lists the past export runs for one QuickBooks export set and lets the user
 * rerun a chosen run. The constructor stores the set. Load fills a private list of history view
 * models and binds it to the grid. The rerun handler reads that same list by data-source index and
 * passes the run's dates and batch id to QBFileExport.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.QBExportClasses {
    public partial class QbExportHistoryList : DevExpress.XtraEditors.XtraForm {
        
        #region Fields ----------------------------------------------------------------------------

        private QBExportSetViewModel _exportSetVM;
        private List<QbExportHistoryViewModel> _exportHistoryList;

        #endregion

        #region Constructors ----------------------------------------------------------------------

        public QbExportHistoryList(QBExportSetViewModel exportSetVM) {
            InitializeComponent();

            _exportSetVM = exportSetVM;
            // exportSetVM must not be null here. The label is set after InitializeComponent
            // because the label is created there.
            lblExportDisplayName.Text = "Export Set: " + _exportSetVM.DisplayName;
        }
        #endregion

        #region Methods ---------------------------------------------------------------------------

        #region Form Events

        private void QbExportHistoryList_Load(object sender, EventArgs e) {
            LoadData();
        }

        #endregion

        #region Misc Events

        private void btnClose_Click(object sender, EventArgs e) {
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        #endregion

        #region Load Data

        /// <summary>
        /// Builds a new list on each call. The search is scoped to the current company and this
        /// set's Id.
        /// </summary>
        private void LoadData() {
            _exportHistoryList = new List<QbExportHistoryViewModel>();
            using (var service = new viewQbExportHistoryService()) {
                var search = new EntityServices.DTO.QbExportHistorySearchDTO(GlobalPM.Instance.CompanyCode) {
                    QbExportSetId = _exportSetVM.Id
                };

                var list = service.SearchBy(GlobalPM.Instance.PersistenceManager
                    , search
                    , LoggingService.Instance
                    , GlobalPM.Instance.GetQueryStrategy()
                    , GlobalPM.Instance.LoggingLevel);

                // The results are copied into view models inside the using block, so enumeration
                // ends before the service is disposed.
                foreach (var item in list) {
                    _exportHistoryList.Add(new QbExportHistoryViewModel(item));
                }
            }

            // The grid binds to this exact list, which is what lets the rerun handler use a
            // data-source index as a list index.
            bsExportHistory.DataSource = _exportHistoryList;
        }

        #endregion

        #endregion

        private void btnRerunBatch_Click(object sender, EventArgs e) {
            try {
                var selectedRow = gvExportHistory.FocusedRowHandle;
                // Negative handles, such as no focused row or a group row, are skipped.
                if (selectedRow > -1) {
                    // This maps the visual row to the list position, so sorting still picks the
                    // right entry. For example, after sorting, visible row 0 may be list item 3.
                    var pos = gvExportHistory.GetDataSourceRowIndex(selectedRow);
                    if (pos > -1 && pos < _exportHistoryList.Count) {
                        var historyVM = _exportHistoryList[pos];
                        //rerun
                        QBFileExport file = new QBFileExport(_exportSetVM);
                        string ret = file.RerunExport(historyVM.StartDate, historyVM.EndDate, historyVM.BatchId);
                        DevExpress.XtraEditors.XtraMessageBox.Show(ret);
                    } 
                }
            }
            catch (Exception ex) {
                // Any failure is logged here rather than shown or rethrown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnRerunBatch_Click), "C:\\RT2_5 Dev\\RT2_5-BETA\\HeadOffice2_5\\QBExportClasses\\QbExportHistoryList.cs", 74);
            } 
        }
    }
}
