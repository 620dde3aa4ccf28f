/*
 * Builds a charity RMA from defective stock. Picking items from the defective list adds one grid
 * row per product to the view model's Defective list, which the grid shows through bsDefective.
 * The create button starts a background worker that runs RunCreateCharityRMA. That method builds
 * the RMA, its items, the audit records, the reduced defective quantities and the processed flags,
 * then saves them all in one call. It leaves its outcome in _nothingSaved, _srw and _reportList,
 * which the completion handler reads on the UI thread to choose a message, show the printed
 * document and close the form with OK.
 */
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.RTV
{
    public partial class CreateCharityRMA : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Owns the Defective rows that the grid edits and that RunCreateCharityRMA reads; the
        /// worker reads them while the form's buttons are disabled.
        /// </summary>
        private readonly CreateCharityRMAViewModel _vm;
        /// <summary>
        /// Set only after the save call returns, so it stays null if the run ends early or throws.
        /// </summary>
        private SaveResultWrapper _srw;
        /// <summary>
        /// Holds one report line per RMA item that had a store quantity, for the document the
        /// completion handler shows.
        /// </summary>
        private List<Reports.Models.RTVLineItem> _reportList;
        public CreateCharityRMA()
        {
            InitializeComponent();
            _vm = new CreateCharityRMAViewModel();
            // Replaces the design-time type source with the live list, so grid edits write
            // straight into _vm.Defective.
            bsDefective.DataSource = _vm.Defective;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown with ShowDialog, and the
            // caller sees Cancel.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Asks the sequence service for this workstation's next RMA number and returns the first
        /// row's NextId as text.
        /// </summary>
        private string GetRMASequenceNumber()
        {
            using (var service = new procNextRMASequenceService())
            {
                var dto = new procNextRMASequenceSearchDTO();
                dto.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;

                var result = service.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                var rma = result?.FirstOrDefault();

                return rma.NextId?.ToString();
            }
        }

        /// <summary>
        /// Set to true only by the connection check in RunCreateCharityRMA; it makes the completion
        /// handler show the error message instead of the result.
        /// </summary>
        private bool _nothingSaved = false;
        private void btnCreateCharityRMA_Click(object sender, EventArgs e)
        {
            // All three buttons stay disabled for the rest of the form's life, because the
            // completion handler always closes the form. This also stops a second RunWorkerAsync,
            // which throws while the worker is busy.
            btnCancel.Enabled = false;
            btnCreateCharityRMA.Enabled = false;
            btnSelectFromDefectiveList.Enabled = false;
            progressPanel1.Show();
            bgwCreateRMA.RunWorkerAsync();
        }

        private void RunCreateCharityRMA()
        {
            try
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                var entitiesToSave = new EntityList<Entity>();

                // For example, a workstation named WS1 with NextId 42 gives "RMA-WS1-42". The
                // number is also stamped on every report line.
                _vm.RMASequenceNumber = "RMA-" + GlobalPM.Instance.Workstation.WorkstationName + "-" + GetRMASequenceNumber();

                var rma = RMA.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, null, "DESTROY", _vm.RMASequenceNumber, string.Empty, GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                entitiesToSave.Add(rma);
                _reportList = new List<Reports.Models.RTVLineItem>(); //we create this here because it used the sequence number from the rma

                // Grid rows are grouped by product, so two rows for the same product, which can
                // come from two separate selections, are handled as one product here.
                var defectiveByProduct = _vm.Defective?.GroupBy(g => g.ProductId).ToDictionary(i => i.Key, i => i.ToList());
                var productIds = defectiveByProduct.Select(s => s.Key).ToList();
                var storeQtys = new EntityList<InvStoreQty>();

                using (var service = new InvStoreQtyService())
                {
                    // If there is no connection, the pending changes are discarded and the method
                    // returns before saving. The completion handler then reports that nothing was saved.
                    if (!GlobalPM.Instance.ConnectedToPM())
                    {
                        GlobalPM.Instance.PersistenceManager.RejectChanges();
                        _nothingSaved = true;
                        return;
                    }

                    // Loads the store quantity rows for every selected product in the current
                    // inventory group in one query, and the loop below matches against them.
                    storeQtys = service.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager, productIds, GlobalPM.Instance.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }
                foreach (var item in defectiveByProduct)
                {
                    // Within one product, rows are split again by comment, and a null comment is
                    // treated the same as an empty one. For example, rows ("scuffed", 2),
                    // ("scuffed", 1) and (null, 3) give two RMA items, each with totalReturn = 3.
                    var comments = item.Value.ToList().GroupBy(i => i.Comment ?? string.Empty).ToDictionary(i => i.Key, i => i.ToList());
                    foreach (var comment in comments)
                    {
                        var firstOfGroup = comment.Value.FirstOrDefault();
                        var totalReturn = comment.Value.Sum(i => i.ReturnQty);
                        // Goes back to the full Defective list, not the comment group, to collect
                        // the rows whose underlying defective items are flattened below.
                        var matchingDefectives = _vm.Defective.Where(i => i.ProductId.Equals(firstOfGroup.ProductId) && BoolCompare.IsEqual(i.Comment, firstOfGroup.Comment)).ToList();
                        var items = matchingDefectives.SelectMany(i => i.DefectiveItems)?.ToList();
                        // Built from the flattened items only to supply the cost used in the audit
                        // record.
                        var defectiveQty = new SpecifyDefectiveQtyViewModel(items);

                        // The RMA item is added before the store quantity lookup. A product
                        // without a store row still gets an RMA item, but it gets no audit, no
                        // quantity change, no report line and no processed flags.
                        var rmaItem = RMAItem.Create(GlobalPM.Instance.PersistenceManager, rma.Id, firstOfGroup.ProductId, totalReturn, firstOfGroup.Cost, firstOfGroup.Comment, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        entitiesToSave.Add(rmaItem);

                        var storeQty = storeQtys.FirstOrDefault(x => x.ProductId.Equals(firstOfGroup.ProductId) && x.InvGroupId.Equals(GlobalPM.Instance.InvGroupId));
                        if (storeQty == null || storeQty.IsNullEntity)
                            continue;

                        var beforeQty = storeQty.DeffectiveQuantity;
                        var product = storeQty.Product;

                        // The audit records the returned total against the defective quantity as
                        // it was before the subtraction below, so it has to be created first. The
                        // price falls back to 0 when the product is missing.
                        var inventoryAudit =
                            EntityTools.CreateQuantityAuditRecord(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                GlobalPM.Instance.InvGroupId,
                                storeQty.Id,
                                firstOfGroup.ProductId,
                                GlobalPM.Instance.Workstation.WorkstationId,
                                GlobalPM.Instance.Employee.EmployeeId,
                                null,
                                totalReturn,
                                beforeQty,
                                false,
                                2,
                                26,
                                "Create Charity RMA",
                                defectiveQty.Cost,
                                product?.Price ?? 0,
                                LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                        entitiesToSave.Add(inventoryAudit);
                        // For example, a defective quantity of 10 with totalReturn = 3 becomes 7. Nothing in
                        // this code stops the result from going negative.
                        storeQty.DeffectiveQuantity -= totalReturn;
                        entitiesToSave.Add(storeQty);

                        // Only groups that reach this point appear in the printed document.
                        _reportList.Add(new Reports.Models.RTVLineItem(string.Empty, string.Empty, string.Empty, _vm.RMASequenceNumber, string.Empty, firstOfGroup, totalReturn));

                        // Each defective item is read again through the persistence manager so
                        // that the flag is set on the entity that gets saved.
                        foreach (var i in items?.ToList() ?? null)
                        {
                            var defectiveItem = EntityTools.GetDefectiveItemById(GlobalPM.Instance.PersistenceManager, i.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                            if (defectiveItem != null && !defectiveItem.IsNullEntity)
                            {
                                //This syncs the defective item to not show back up as a defective item to be transfered or sent back with a vendor
                                defectiveItem.Processed = true;
                                entitiesToSave.Add(defectiveItem);
                            }
                        }
                    }
                }

                // Every entity built above, including the RMA, its items, the audits, the store
                // quantities and the defective items, goes to a single save call.
                _srw = GlobalPM.Instance.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                // After an exception the changes are rejected and _srw keeps its earlier value, so
                // on a first run the completion handler shows no message and just closes with OK.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                GlobalPM.Instance.PersistenceManager.RejectChanges();
            }
        }

        /// <summary>
        /// Caps the donate quantity at the row's available quantity. For example, with Quantity_int
        /// = 5, an entry of 8 is reset to 5.
        /// </summary>
        private void gvDefective_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                var rowHandle = e.RowHandle;
                // Negative handles are not data rows, so only real rows are checked.
                if (rowHandle > -1)
                {
                    // Maps the visible row to its index in _vm.Defective, because grid sorting can
                    // change the display order.
                    var dataSourceIndex = gvDefective.GetDataSourceRowIndex(rowHandle);

                    if (dataSourceIndex > -1 && dataSourceIndex < _vm.Defective.Count)
                    {
                        var defective = _vm.Defective[dataSourceIndex];

                        if (defective.ReturnQty > defective.Quantity_int)
                        {
                            defective.ReturnQty = defective.Quantity_int;
                        }
                    }

                    // Redraws the row so a capped value shows at once.
                    gvDefective.RefreshRow(rowHandle);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnSelectFromDefectiveList_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows the defective list modally. The dialog is disposed in finally whether or
                // not the user picks anything.
                var frm = new DefectiveProductDetails(null);
                try
                {
                    var res = frm.ShowDialog();

                    if (res == DialogResult.OK)
                    {
                        var selected = frm.SelectedDeffective.ToList();
                        // Each product in the selection becomes one new row. Existing rows are not
                        // merged, so picking the same product twice gives two rows.
                        var distictProds = selected.GroupBy(i => i.ProductId).ToDictionary(i => i.Key, i => i.ToList());
                        foreach (var group in distictProds)
                        {
                            var vm = new SpecifyDefectiveQtyViewModel(group.Value);
                            _vm.Defective.Add(vm);
                        }
                        gvDefective.RefreshData();
                        // Collapses the detail rows so the newly added rows start with their
                        // details closed.
                        gvDefective.CollapseAllDetails();
                        gvDefectiveDetails.RefreshData();
                        gvDefectiveDetails.CollapseAllDetails();
                    }
                }
                finally
                {
                    frm?.Dispose();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Runs on a worker thread. Exceptions are logged here, so e.Error in the completion
        /// handler stays empty.
        /// </summary>
        private void bgwCreateRMA_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RunCreateCharityRMA();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void bgwCreateRMA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An early return for no connection takes priority. Otherwise a message is shown only
            // when a save result exists.
            if (_nothingSaved)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error encountered; Nothing was saved.");
            }
            else if (_srw?.SaveResult != null)
            {
                if (_srw.SaveResult.SaveOperation.Equals(SaveOperation.Commit))
                {
                    // Only a committed save shows the document and clears cached quantities. Any
                    // other save operation closes the form with no message.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Document Created!");

                    var doc = new Reports.NonVendorRMADocument("Charity RMA");
                    doc.DataSource = _reportList;

                    PrinterTools.ShowPreviewDialog(doc, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                    GlobalPM.Instance.RemoveQuantitiesFromCache();
                }
            }

            // Reached on every path, so the caller gets OK even when nothing was saved.
            DialogResult = DialogResult.OK;
        }
    }
}
