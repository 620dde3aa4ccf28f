/*
 * Runs a three-step price-change wizard on one tab control with hidden headers: pick products in a
 * grid, build a formula, then review and save. At construction a background worker loads product
 * rows and fills the shared view model. Next and Back move between tab pages, and Next copies
 * control values into that view model before it computes results. A second worker sends the ticked
 * review rows to the server in batches and reports progress or exceptions to the UI thread. Its
 * completion handler closes the form with OK unless the user cancelled or an exception was
 * reported.
 */
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Configuration;
using RT2_5.Models.Extensions;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.RpcClasses;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using static RT2_5.Models.CoreConstants;
using Container = System.ComponentModel.Container;
using Exception = System.Exception;
using Timer = System.Windows.Forms.Timer;

namespace HeadOffice2_5.Wizards
{
    public partial class CatalogPriceChangeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every step: it holds the loaded products, the three lookup lists, the chosen
        /// field, base field and operator, and the computed review rows.
        /// </summary>
        private CatalogPriceChangeWizardViewModel _vm;
        private EntityList<viewProductPriceChange> _productViewEntityList;
        /// <summary>
        /// Set by Cancel while the fetch worker is still running, so that the fetch completion
        /// handler leaves the grid unbound and the buttons alone.
        /// </summary>
        private bool _cancelOutOfForm;
        /// <summary>
        /// Reset to true before each save run and cleared by the progress handler when an exception
        /// is reported; the completion handler reads it to decide whether to report success.
        /// </summary>
        private bool _priceUpdatesCompleted = true;
        /// <summary>
        /// Audit previews built from the ticked review rows for the current save run.
        /// </summary>
        private List<PriceChangeAuditPreview> _processList;
        /// <summary>
        /// Set by the save worker when it stops on a cancellation request; takes precedence over
        /// success in the completion handler.
        /// </summary>
        private bool _cancelPriceUpdates = false;
        /// <summary>
        /// Upper limit for spinValue when the operator with Id 1 is combined with percent mode;
        /// three handlers below enforce it.
        /// </summary>
        private const decimal percentMax = 99.99M;

        public CatalogPriceChangeWizard()
        {
            // The lookup sources are bound before the load starts. The grid and navigation buttons
            // stay disabled until bgwFetchProducts_RunWorkerCompleted turns them on.
            InitializeComponent();
            _vm = new CatalogPriceChangeWizardViewModel();
            bsAvailableFields.DataSource = _vm.AvailableFields;
            bsBaseFields.DataSource = _vm.BaseFields;
            bsFormulas.DataSource = _vm.Operators;
            progressPanel1.Show();
            gcProductsToModify.Enabled = false;
            btnBack.Enabled = false;
            btnNext.Enabled = false;
            bgwFetchProducts.RunWorkerAsync();
            // Index 0 is the "$" item. SelectedOperator is still null at this point, so the
            // percent clamp in the change handler does nothing here.
            rgDollarOrPercent.SelectedIndex = 0;
            btnCancelProcess.Hide();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Disabled while the step runs; both the early return and the last line turn it back
            // on.
            btnNext.Enabled = false;
            btnBack.Show();
            if (xtraTabControl1.SelectedTabPage == tabProductSelection)
            {
                // Only rows left by the grid's current filter and find panel are taken. The
                // warning counts zero as well as negative AverageCost.
                var visibleRecords = GetVisibleRecords();
                var numberWithNegativeCost = visibleRecords.Count(o => o.AverageCost <= 0);
                if (numberWithNegativeCost > 0)
                {
                    var continueMessage = $"There are {numberWithNegativeCost} with an AverageCost less than or equal to zero. This could cause unwanted changes to the price." + Environment.NewLine + "Would you like to continue anyway?";
                    if (XtraMessageBox.Show(continueMessage, "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        btnNext.Enabled = true;
                        return;
                    }
                }

                // For example, 5 visible rows spread over 2 departments and 3 distinct Skus show
                // 5, 2 and 3 in the summary labels.
                _vm.SetProductsToModify(visibleRecords);
                lblTotalProducts.Text = _vm.ProductsToModify?.Count().ToString();
                lblTotalDepartments.Text = _vm.ProductsToModify.GroupBy(i => i.Department)?.Count().ToString();
                lblDistinctSkuGroups.Text = _vm.ProductsToModify.GroupBy(i => i.Sku)?.Count().ToString();
                xtraTabControl1.SelectedTabPage = tabFormulaBuilder;
            }
            else if (xtraTabControl1.SelectedTabPage == tabFormulaBuilder)
            {
                // RunFormulaAgainstProducts reads these settings from the view model, not from the
                // controls, so they must be copied first. Field, base field and operator were
                // already stored by the CloseUp handlers.
                _vm.SelectedDollarOrPercent = rgDollarOrPercent.SelectedIndex;
                _vm.SelectedRoundingDirection = rgRoundingDirection.SelectedIndex;
                _vm.Round = chkRound.Checked;
                // Convert.ToDecimal returns 0 for a null EditValue.
                _vm.RoundTo = Convert.ToDecimal(spinAmount.EditValue);
                _vm.ValueToUse = Convert.ToDecimal(spinValue.EditValue);
                _vm.RunFormulaAgainstProducts();
                bsReviewData.DataSource = _vm.ResultingProducts;
                gvReviewChanges.RefreshData();
                xtraTabControl1.SelectedTabPage = tabReviewResults;
            }
            else if (xtraTabControl1.SelectedTabPage == tabReviewResults)
            {

                // Both flags are reset so that a previous cancelled or failed run does not decide
                // this run's outcome. Only Cancel Process stays visible until the completion
                // handler restores the other buttons.
                _cancelPriceUpdates = false;
                _priceUpdatesCompleted = true;
                progressPanel1.Caption = "Please Wait";
                progressPanel1.Description = "Updateing Prices";
                progressPanel1.Show();
                btnBack.Hide();
                btnNext.Hide();
                btnCancel.Hide();
                btnCancelProcess.Show();
                bgwProcessPriceChanges.RunWorkerAsync();
            }

            btnNext.Enabled = true;
        }

        /// <summary>
        /// Walks visible positions in grid order and maps each one through its row handle to an
        /// index in the data source, then picks that item from _vm.Products. This depends on
        /// bsProducts being bound to _vm.Products in the same order. For example, if the filter and
        /// sort leave source rows 7 then 3, the result is Products[7], Products[3].
        /// </summary>
        private List<ProductViewModel> GetVisibleRecords()
        {
            var retList = new List<ProductViewModel>();
            var rowcount = gvProductsToModify.RowCount;
            for (int i = 0; i < rowcount; i++)
            {
                var rowHandle = gvProductsToModify.GetVisibleRowHandle(i);
                var dataIndex = gvProductsToModify.GetDataSourceRowIndex(rowHandle);
                retList.Add(_vm.Products[dataIndex]);
            }

            return retList;
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (xtraTabControl1.SelectedTabPage == tabReviewResults)
            {
                xtraTabControl1.SelectedTabPage = tabFormulaBuilder;
                // Empties the review list before returning, so the next Next press runs the
                // formula on a fresh list.
                _vm.ResultingProducts.Clear();
                btnBack.Show();
            }
            else if (xtraTabControl1.SelectedTabPage == tabFormulaBuilder)
            {
                xtraTabControl1.SelectedTabPage = tabProductSelection;
                // Back is hidden on the first page; btnNext_Click shows it again.
                btnBack.Hide();
            }
        }

        private void CatalogPriceChangeWizard_Load(object sender, EventArgs e)
        {

        }

        private void bgwFetchProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            var stopWatch = Stopwatch.StartNew();
            var logLine = $"Fetch Products Timing:";
            try
            {
                using (var service =
                       new EntityServices.Services.viewProductPriceChangeService())
                {
                    // A cache-only query, newest ModifyDate first, finds the most recent
                    // modification already held locally.
                    RdbQuery loggingQuery = new RdbQuery(typeof(viewProductPriceChange));
                    loggingQuery.AddOrderBy(RT2_5.Models.viewProductPriceChangeDataRow.ModifyDateEntityColumn,
                        ListSortDirection.Descending);
                    var loggingList =service.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        loggingQuery,
                        QueryStrategy.CacheOnly,
                        GlobalPM.Instance.LoggingLevel
                    );
                    DateTime? modifyDate = loggingList?.FirstOrDefault()?.ModifyDate;
                    int pageSize = PagedQueries.Default.ProductSyncPageSize;
                    RdbQuery query = new RdbQuery(typeof(viewProductPriceChange));
                    // When the cache has a real date, only rows modified at or after it are
                    // fetched, inactive ones included. Otherwise all active rows are fetched.
                    if (modifyDate.HasValue && modifyDate.Value > DateUtility.MinCompareDate)
                    {
                        query.AddClause(viewProductPriceChangeDataRow.ModifyDateEntityColumn, EntityQueryOp.GE,
                            modifyDate);
                    }
                    else
                    {
                        query.AddClause(viewProductPriceChangeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    }

                    // Page size comes from settings, and the pages do not overlap.
                    PagedRdbQuery pagedQuery = new PagedRdbQuery(query)
                    {
                        PageSize = pageSize,
                        PagesShouldOverlap = false
                    };

                    bgwFetchProducts.ReportProgress(0, "Fetching Products");
                    // Fetches with the global query strategy. The active list used by the wizard
                    // is taken afterwards with CacheOnly, so it reflects what this fetch and
                    // earlier loads placed in the persistence manager's cache.
                    var retProductList = service.ToEntityListPaged(
                        GlobalPM.Instance.PersistenceManager, 
                        LoggingService.Instance, 
                        pagedQuery, 
                        GlobalPM.Instance.GetQueryStrategy(), 
                        GlobalPM.Instance.LoggingLevel);
                    // Cancellation is checked only after the paged fetch has finished. This return
                    // also skips the timing log below.
                    if (bgwFetchProducts.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }

                    var pQuery = new RdbQuery(typeof(viewProductPriceChange));
                    pQuery.AddClause(viewProductPriceChangeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    _productViewEntityList = service.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        pQuery,
                        QueryStrategy.CacheOnly,
                        GlobalPM.Instance.LoggingLevel
                    );
                    // The view model is filled on the worker thread. Binding to the grid waits for
                    // the completion handler, which runs on the UI thread.
                    _vm.UpdateProducts(_productViewEntityList, GlobalPM.Instance.CompanyInfo);
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the completion handler still runs and binds
                // whatever _vm.Products holds.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            logLine += LogLineUtil.Timing(Environment.NewLine + "Full Process", ref stopWatch, false);
            LoggingService.Instance.LogTrace("CatalogPriceChangeWizard", logLine, GlobalPM.Instance.LoggingLevel);
        }

        private void bgwFetchProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The form is closing through Cancel, so nothing is bound or re-enabled.
            if (_cancelOutOfForm)
            {

            }
            else
            {
                bsProducts.DataSource = _vm.Products;
                gvProductsToModify.RefreshData();
                gcProductsToModify.Enabled = true;
                progressPanel1.Hide();
                btnBack.Enabled = true;
                btnNext.Enabled = true;
                btnCancel.Enabled = true;
            }
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bgwFetchProducts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the text the worker passes as user state.
            progressPanel1.Description = $"{e.UserState}";
        }

        private void tabFormulaBuilder_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRound.Checked)
            {
                // Every check resets the direction to UP. The cast assumes RoundingDirectionEnum
                // values follow the radio item order, UP then DOWN.
                rgRoundingDirection.SelectedIndex = (int)RoundingDirectionEnum.UP;
                rgRoundingDirection.Show();
                lblAmount.Show();
                spinAmount.Show();
            }
            else
            {
                rgRoundingDirection.Hide();
                lblAmount.Hide();
                spinAmount.Hide();
            }
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {

        }

        private void lookAvalilableFields_CloseUp(object sender, CloseUpEventArgs e)
        {
            int id;
            // e.Value is the lookup's Id value member. It is parsed as int and compared as long. A
            // null or non-numeric value leaves the previous selection in place; the two handlers
            // below follow the same pattern.
            if (int.TryParse(e.Value?.ToString(), out id))
            {
                _vm.SelectedField = _vm.AvailableFields.FirstOrDefault(i => i.Id.Equals((long)id));
            }
        }

        private void lookUpBaseField_CloseUp(object sender, CloseUpEventArgs e)
        {
            int id;
            if (int.TryParse(e.Value?.ToString(), out id))
            {
                _vm.SelectedBaseField = _vm.BaseFields.FirstOrDefault(i => i.Id.Equals((long)id));
            }
        }

        private void lookupOperator_CloseUp(object sender, CloseUpEventArgs e)
        {
            int id;
            if (int.TryParse(e.Value?.ToString(), out id))
            {
                _vm.SelectedOperator = _vm.Operators.FirstOrDefault(i => i.Id.Equals((long)id));
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            btnNext.Hide();
            btnBack.Hide();

            // The worker checks for cancellation only after its paged fetch, so it may keep
            // running for a while after this request.
            if (bgwFetchProducts.IsBusy)
            {
                progressPanel1.Caption = "Please Wait";
                progressPanel1.Description = "Cancelling process";
                _cancelOutOfForm = true;
                bgwFetchProducts.CancelAsync();
                _vm.CancelChanges();
            }
            _vm.CancelChanges();
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.Cancel;
        }

        private void bgwProcessPriceChanges_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Sends only the review rows ticked through the grid's checkbox selector, which is
                // bound to Selected.
                var newProductsList = _vm.ResultingProducts.Where(o => o.Selected)?.ToList();
                _processList = new List<PriceChangeAuditPreview>();
                foreach (var p in newProductsList)
                {
                    _processList.Add(p.CreateAuditPreview());
                }

                int updatedCount = 0;
                // Each RPC carries up to 1000 previews. For example, 2500 ticked rows go as 1000,
                // 1000 and 500, with progress text 1000, 2000 and 2500. Cancellation is checked
                // before each batch, so a batch already sent still completes.
                foreach (var batch in _processList.Batch(1000))
                {
                    if (bgwProcessPriceChanges.CancellationPending)
                    {
                        _cancelPriceUpdates = true;
                        break;
                    }
                    var rpcResult = ProductRPC.ProcessPriceChangesRPC(GlobalPM.Instance.PersistenceManager, batch);
                    // A failed batch is reported, with or without an exception from the call,
                    // and no further batches are sent.
                    if (!rpcResult.Succeeded)
                    {
                        if (rpcResult.RPCException != null)
                        {
                            // A progress value of -1 with an Exception as user state is what the
                            // progress handler treats as a failure.
                            bgwProcessPriceChanges.ReportProgress(-1, rpcResult.RPCException);
                            break;
                        }
                        else
                        {
                            bgwProcessPriceChanges.ReportProgress(-1, new Exception("Price changes could not be saved."));
                            break;
                        }
                    }
                    else
                    {
                        updatedCount += batch.Count();
                        bgwProcessPriceChanges.ReportProgress(0, $"Price Changes Processed {updatedCount}");
                    }
                }

            }
            catch (Exception ex)
            {
                // The exception is reported through progress rather than left to the worker, so
                // the completion handler finds no worker error. The failure shows up only through
                // the cleared _priceUpdatesCompleted flag.
                bgwProcessPriceChanges.ReportProgress(-1, ex);
            }

        }

        private void bgwProcessPriceChanges_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Runs on the UI thread. Any Exception user state marks the run as failed, is logged
            // and is shown to the user. Any other user state is the running count text.
            if (e.UserState is Exception ex)
            {
                _priceUpdatesCompleted = false;
                var rpcEx = e.UserState as Exception;
                LoggingService.Instance.LogException(rpcEx, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(rpcEx.Message);
            }
            else
            {
                progressPanel1.Description = e.UserState.ToString();
            }
        }

        private void bgwProcessPriceChanges_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            // Turns the button back on after btnCancelProcess_Click disabled it.
            btnCancelProcess.Enabled = true;
            btnCancelProcess.Hide();
            // After a cancel or a failure, the navigation buttons return so the user can go back
            // or retry. Only a run with neither closes the form with OK.
            if (_cancelPriceUpdates)
            {
                XtraMessageBox.Show("User Cancelled Price Updates. Some updates may have been completed already.");
                btnCancelProcess.Text = "Cancel Process";
            }
            else if (_priceUpdatesCompleted)
            {
                XtraMessageBox.Show("Products Saved Successfully!");
                DialogResult = DialogResult.OK;
                return;
            }
            btnBack.Show();
            btnNext.Show();
            btnCancel.Show();
            btnNext.Enabled = true;
            btnBack.Enabled = true;
        }

        private void btnCancelProcess_Click(object sender, EventArgs e)
        {
            // The label and disabled state remain until the completion handler restores them.
            btnCancelProcess.Text = "Cancelling...";
            btnCancelProcess.Enabled = false;
            bgwProcessPriceChanges.CancelAsync();
        }

        private void rgDollarOrPercent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When operator 1 is chosen and percent mode is on, any larger value is pulled down to
            // the limit. The error label is shown, and the 1500 ms timer hides it. For example,
            // 150 becomes 99.99.
            if (_vm.SelectedOperator?.Id == 1)
            {
                if (rgDollarOrPercent.SelectedIndex == (int)DollarOrPercentEnum.PERCENT)
                {
                    if (spinValue.Value > percentMax)
                    {
                        spinValue.Value = percentMax;
                        lblError.Show();
                        errorMessageTimer.Start();
                    }
                }
            }
        }

        private void spinAmount_EditValueChanging(object sender, ChangingEventArgs e)
        {

        }

        private void spinValue_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (_vm.SelectedOperator?.Id == 1)
            {
                if (rgDollarOrPercent.SelectedIndex == (int)DollarOrPercentEnum.PERCENT)
                {
                    // A null new value is parsed as "0". A value above the limit, such as 120,
                    // cancels the edit and sets the limit instead.
                    if (decimal.TryParse(e.NewValue?.ToString() ?? "0", out decimal val))
                    {
                        if (val > percentMax)
                        {
                            e.Cancel = true;
                            spinValue.Value = percentMax;
                            lblError.Show();
                            errorMessageTimer.Start();
                        }
                    }
                }
            }
        }

        private void errorMessageTimer_Tick(object sender, EventArgs e)
        {
            // Stopping makes each start a single 1500 ms display of the label.
            errorMessageTimer.Stop();
            lblError.Hide();
        }

        private void lookupOperator_EditValueChanged(object sender, EventArgs e)
        {
            // Reads _vm.SelectedOperator, which lookupOperator_CloseUp assigns, and applies the
            // same clamp as the radio group handler.
            if (_vm.SelectedOperator?.Id == 1)
            {
                if (rgDollarOrPercent.SelectedIndex == (int)DollarOrPercentEnum.PERCENT)
                {
                    if (spinValue.Value > percentMax)
                    {
                        spinValue.Value = percentMax;
                        lblError.Show();
                        errorMessageTimer.Start();
                    }
                }
            }
        }
    }
}
