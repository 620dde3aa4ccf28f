/*
 * Shows a dialog that loads products in the background and lets the user pick one from a read-only
 * grid. The search leaves out case products and the id passed to the constructor. The constructor
 * stores that id and relabels the columns. Load starts the worker, DoWork queries the service and
 * hands back a list through e.Result, and RunWorkerCompleted binds that list. Select maps the
 * focused grid row back into the list, sets SelectedProduct and closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class SelectCaseUnitProductForm : XtraForm
    {
        /// <summary>
        /// This is the same instance bound to the grid, so a data-source row index from the grid
        /// indexes it directly.
        /// </summary>
        private List<ProductBaseViewModel> _productList = new List<ProductBaseViewModel>();
        /// <summary>
        /// Stays null unless Select succeeds, so callers should read it only when the dialog
        /// returned OK.
        /// </summary>
        public ProductBaseViewModel SelectedProduct = null;
        /// <summary>
        /// Read on the worker thread; set once in the constructor before the worker can start.
        /// </summary>
        private long _excludeId = 0;
        public SelectCaseUnitProductForm(long excludeId)
        {
            InitializeComponent();
            _excludeId = excludeId;
            // Must follow InitializeComponent, which creates the column objects being relabeled.
            SetCustomLabels();
        }
        /// <summary>
        /// Only non-blank labels replace the designer captions. A null CompanyLabel makes every
        /// lbl?. check see null, so all defaults remain. Any exception is logged instead of failing
        /// construction.
        /// </summary>
        private void SetCustomLabels()
        {
            GlobalPM gpm = GlobalPM.Instance;
            try
            {
                var lbl = gpm.CompanyLabel;
                if (!string.IsNullOrWhiteSpace(lbl?.Description1Label))
                {
                    colDescription.Caption = lbl.Description1Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.Description2Label))
                {
                    colDescription2.Caption = lbl.Description2Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.Description3Label))
                {
                    colDescription3.Caption = lbl.Description3Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.Description4Label))
                {
                    colDescription4.Caption = lbl.Description4Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF1Label))
                {
                    colUDF1.Caption = lbl.UDF1Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF2Label))
                {
                    colUDF2.Caption = lbl.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF2Label))
                {
                    colUDF2.Caption = lbl.UDF2Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF3Label))
                {
                    colUDF3.Caption = lbl.UDF3Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF4Label))
                {
                    colUDF4.Caption = lbl.UDF4Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF5Label))
                {
                    colUDF5.Caption = lbl.UDF5Label;
                }
                if (!string.IsNullOrWhiteSpace(lbl?.UDF6Label))
                {
                    colUDF6.Caption = lbl.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, gpm.ExCoreInfo);
            }
        }
        private void SelectCaseUnitProductForm_Load(object sender, EventArgs e)
        {
            try
            {
                _productList = new List<ProductBaseViewModel>();
                // The panel stays visible until RunWorkerCompleted hides it.
                this.progressPanel1.Show();
                this.bgwProductList.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs off the UI thread, so it must not touch controls. If the query or a conversion
        /// throws, the exception is logged and the items already converted are still returned, so
        /// the grid may show an empty or partial list.
        /// </summary>
        private void bgwProductList_DoWork(object sender, DoWorkEventArgs e)
        {
            var list = new List<ProductBaseViewModel>();
            try
            {
                using (viewProductMinimalService svc = new viewProductMinimalService())
                {
                    viewProductMinimalSearchDTO dto = new viewProductMinimalSearchDTO()
                    {
                        ExcludeId = _excludeId,
                        ExcludeCaseProducts = true,
                    };

                    var returnValue = svc.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, 
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (var item in returnValue)
                    {
                        list.Add(new ProductBaseViewModel(item));
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Set outside the try so the completion handler always receives a list.
            e.Result = list;
        }

        private void bgwProductList_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bgwProductList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden before the try so the panel goes away even if binding throws.
            this.progressPanel1.Hide();
            try
            {
                _productList = (List<ProductBaseViewModel>)e.Result;
                // Runs on the UI thread, where rebinding the grid is allowed.
                bsProductList.DataSource = _productList;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The handle is negative when no data row is focused, for example on the
                // auto-filter row, and the click then does nothing.
                int rowHandle = gvProductList.FocusedRowHandle;

                if (rowHandle > -1)
                {
                    // Sorting, filtering and the find panel reorder the rows, so the visual handle
                    // is converted to a list index. With a descending sort, visible row 0 may be
                    // list item 41.
                    int i = gvProductList.GetDataSourceRowIndex(rowHandle);

                    if (i > -1 && i < _productList.Count)
                    {
                        var product = _productList[i];
                        if (product != null)
                        {
                            SelectedProduct = product;
                            // Setting DialogResult on a modal form closes it.
                            this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // SelectedProduct is left as it was.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
