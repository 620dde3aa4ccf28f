/*
 * Writes in-place edits to the pivot grid's order-quantity and cost cells back to the source rows
 * behind each cell. It also records background commit progress as log entries, keeps the log grid
 * scrolled to its newest row on a timer, and offers to print the created purchase orders when the
 * user finishes. Printing builds a SpecificPurchaseOrder with printer layout and document trailer,
 * then hands it to PurchaseOrderOperations. Most methods catch and log their own exceptions
 * instead of letting them reach the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.Reports.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi;

namespace HeadOffice2_5.PurchaseOrderForms
{
    public partial class MultiStorePOWizard : XtraForm
    {
        /// <summary>
        /// Writes one whole-number value into every underlying row that makes up the edited pivot
        /// cell. Each row gets the entered value itself, not a share of it: with three source rows
        /// behind the cell and an entry of 10, all three are set to 10.
        /// </summary>
        private void ChangeCellValueInt(EditValueChangedEventArgs e, int value)
        {
            try
            {
                // The drill-down source holds only the rows aggregated into this one data cell, so
                // rows under other cells are untouched.
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                //get source row by pivot data cell
                for (int i = 0; i < ds.RowCount; i++)
                {
                    //Get source row by pivot row type
                    PivotDrillDownDataRow sourceRow = ds[i];
                    int gridSourceRow = sourceRow.ListSourceRowIndex;
                    MultiStorePODistributionViewModel currentViewModel = _vm.Distribution[gridSourceRow];
                    // If a write fails partway, rows already written keep the new value and the
                    // exception is only logged.
                    ds.SetValue(i, e.DataField, value);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Same as ChangeCellValueInt, but for decimal data fields such as cost, so the value keeps
        /// its fractional part.
        /// </summary>
        private void ChangeCellValueDecimal(EditValueChangedEventArgs e, decimal value)
        {
            try
            {
                PivotDrillDownDataSource ds = e.CreateDrillDownDataSource();
                //get source row by pivot data cell
                for (int i = 0; i < ds.RowCount; i++)
                {
                    //Get source row by pivot row type
                    PivotDrillDownDataRow sourceRow = ds[i];
                    int gridSourceRow = sourceRow.ListSourceRowIndex;
                    MultiStorePODistributionViewModel currentViewModel = _vm.Distribution[gridSourceRow];
                    ds.SetValue(i, e.DataField, value);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Routes an edit to the writer that matches the edited field's type; fields other than
        /// order quantity and cost are ignored.
        /// </summary>
        private void pivotProductDistribution_EditValueChanged(object sender, EditValueChangedEventArgs e)
        {
            try
            {
                if (e.DataField == fieldOrderQty)
                {
                    // Convert.ToInt32 turns a null editor value into 0, rounds fractions to the
                    // nearest even integer (2.5 becomes 2), and throws on non-numeric text, which
                    // the catch below logs.
                    ChangeCellValueInt(e, Convert.ToInt32(e.Editor.EditValue));
                }
                if (e.DataField == fieldCost)
                {
                    ChangeCellValueDecimal(e, Convert.ToDecimal(e.Editor.EditValue));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }
        /// <summary>
        /// Each progress report from the commit worker becomes one log entry holding its percentage
        /// and message text.
        /// </summary>
        private void bgwCommitPOs_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // UserState may be null, in which case the entry is created with a null message.
                _vm.LogWriteoutViewModels.Add(new LogWriteoutViewModel(e.ProgressPercentage, e.UserState?.ToString()));
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        /// <summary>
        /// Closes the wizard with an OK result whether or not the user chooses to print.
        /// </summary>
        private void btnFinished_Click(object sender, EventArgs e)
        {
            if ((MessageBox.Show("Would you like to print created PO's?", "Print PO's", MessageBoxButtons.YesNo, MessageBoxIcon.Question)) == DialogResult.Yes)
            {
                // Passing null means PrintPurchaseOrder takes its plain print path with no cover
                // letter.
                ReportDefinition coverLetterDef = null;
                // A copy of the list is taken so printing works over a fixed set of orders; a null
                // list simply prints nothing.
                var poList = _poList?.ToList();
                if (poList != null)
                {
                    foreach (var purchaseOrder in poList)
                    {
                        // Each call catches its own errors, so one failed order does not stop the
                        // rest from printing.
                        PrintPurchaseOrder(purchaseOrder, coverLetterDef);
                    }
                }
            }
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Builds the printable form of one order and sends it to the workstation's printer layout.
        /// The cover-letter path is used only when a non-null, non-empty definition is given.
        /// </summary>
        private void PrintPurchaseOrder(PurchaseOrder purchaseOrder, ReportDefinition coverLetterDef, string linkedTransactionNumbers = "")
        {
            try
            {
                ExCoreInfo exCoreInfo = GlobalPM.Instance.ExCoreInfo;
                var pl = EntityTools.GetPrinterLayout_PurchaseOrderPrinter(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, exCoreInfo);
                SpecificPurchaseOrder specificPurchaseOrder =
                    new SpecificPurchaseOrder(purchaseOrder, GlobalPM.Instance.CostFormatString, pl);
                // With the default empty string, no linked-transactions line is added.
                if (!(string.IsNullOrWhiteSpace(linkedTransactionNumbers)))
                {
                    specificPurchaseOrder.LinkedTransactionNumbers = "Linked Transactions: " + linkedTransactionNumbers;
                }
                EntityList<DocTrailerTemplate> entityList = new EntityList<DocTrailerTemplate>();

                // Collects templates from two searches, company-wide and then filtered to the
                // current inventory group, into one list.
                using (DocTrailerTemplateService dtService = new DocTrailerTemplateService())
                {
                    var tempInvGroupId = GlobalPM.Instance.InvGroupId;
                    var dtSearchDto = new DocTrailerTemplateSearchDTO(GlobalPM.Instance.CompanyCode);
                    entityList.AddRange(dtService.SearchBy(GlobalPM.Instance.PersistenceManager, dtSearchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), exCoreInfo.LoggingLevel));
                    dtSearchDto = new DocTrailerTemplateSearchDTO(GlobalPM.Instance.CompanyCode);
                    dtSearchDto.InvGroupId = tempInvGroupId;
                    entityList.AddRange(dtService.SearchBy(GlobalPM.Instance.PersistenceManager, dtSearchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), exCoreInfo.LoggingLevel));
                }
                // Takes the first template in the combined list whose DocTypeId is 101, so a
                // company-wide match is found before a group-specific one.
                var template = entityList.FirstOrDefault(f => f.DocTypeId.Equals(101));
                specificPurchaseOrder.DocTrailer = template?.DocTrailer;

                if (coverLetterDef != null && !coverLetterDef.IsNullEntity)
                {
                    // The trailer here is looked up by the order's own company and destination
                    // inventory group.
                    specificPurchaseOrder.DocTrailer = PurchaseOrderOperations.GetPOTrailer(GlobalPM.Instance.PersistenceManager, purchaseOrder.CompanyCode, purchaseOrder.DestinationInvGroupId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    PurchaseOrderOperations.PrintPurchaseOrder_CoverLetter(specificPurchaseOrder, coverLetterDef, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.Workstation.PrinterLayout);
                }
                else
                {
                    specificPurchaseOrder.DocTrailer = PurchaseOrderOperations.GetPOTrailer(GlobalPM.Instance.PersistenceManager, purchaseOrder.CompanyCode, purchaseOrder.DestinationInvGroupId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    PurchaseOrderOperations.PrintPurchaseOrder(specificPurchaseOrder, LoggingService.Instance, exCoreInfo, GlobalPM.Instance.Workstation.PrinterLayout);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        private void MultiStorePOWizard_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Stops the timer during the refresh so that Application.DoEvents cannot dispatch another
        /// tick into this handler before it returns. It restarts afterwards even when the refresh
        /// throws.
        /// </summary>
        private void timerLog_Tick(object sender, EventArgs e)
        {
            timerLog.Stop();
            try
            {
                gvLogOutput.RefreshData();
                // Moves the focus to the last row so the newest log entry stays in view.
                gvLogOutput.MoveLast();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            timerLog.Start();
        }
        /// <summary>
        /// Disposes the designer-created components only on an explicit dispose, not during
        /// finalization, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
