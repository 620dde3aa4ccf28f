/*
 * Lets the user pick defective items, then books them as destroyed under one "DESTROY" RMA. The
 * Select button opens the defective-items dialog and adds one row per product to the view model's
 * Defective list, which feeds the grid. The Create button disables the Create and Cancel buttons
 * and runs CreateDestroyRMA on a BackgroundWorker. That method builds the RMA, its items, quantity
 * audits, inventory changes and processed flags, and saves them in one call. The completion
 * handler then reads the save result and report lines that the worker stored in fields.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using IdeaBlade.Persistence;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using EntityServices.ViewModels;
using HeadOffice2_5.Reports;
using HeadOffice2_5.Reports.Models;
using RT2_5.Models.Utilities;
using EntityServices.Utilities;

namespace HeadOffice2_5.RTV
{
    public partial class CreateDestroyProductRMA : XtraForm
    {
        private CreateDestroyProductRMAViewModel _vm;
        /// <summary>
        /// Written by CreateDestroyRMA on the worker thread and read by the completion handler
        /// after the worker finishes.
        /// </summary>
        private SaveResultWrapper _srw;
        /// <summary>
        /// One line per RMA item that passed the inventory lookup; it becomes the printed report's
        /// data source.
        /// </summary>
        private List<RTVLineItem> _reportList;
        private bool _nothingSaved = false;

        public CreateDestroyProductRMA()
        {
            InitializeComponent();
            _vm = new CreateDestroyProductRMAViewModel();
            // Rebinds the grid to the live Defective collection, replacing the design-time type
            // binding, so rows added later show up after RefreshData.
            bsDefective.DataSource = _vm.Defective;
        }

        /// <summary>
        /// Asks the stored-procedure service for the next RMA number for this workstation. If any
        /// step of the lookup throws, the error is logged and an empty string is returned, so the
        /// caller builds a number ending in "-".
        /// </summary>
        private string GetRMASequenceNumber()
        {
            try
            {
                using (procNextRMASequenceService service = new procNextRMASequenceService())
                {
                    IdeaBlade.Persistence.EntityList<procNextRMASequence> nextSeq = service.SearchBy(GlobalPM.Instance.PersistenceManager, new EntityServices.DTO.procNextRMASequenceSearchDTO { WorkstationId = GlobalPM.Instance.Workstation.WorkstationId }, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    procNextRMASequence rmaSeq = nextSeq?.FirstOrDefault();
                    return rmaSeq.NextId?.ToString();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, MethodBase.GetCurrentMethod().Name);
                return string.Empty;
            }

        }

        /// <summary>
        /// Disabling the buttons stops the user from starting a second worker or closing the form
        /// while the save runs.
        /// </summary>
        private void btnCreateDestroyRMA_Click(object sender, EventArgs e)
        {
            btnCreateDestroyRMA.Enabled = false;
            btnCancel.Enabled = false;
            bgwCreateRMA.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. Every new or changed entity goes into allEntities,
        /// and nothing is persisted until the single save at the end.
        /// </summary>
        private void CreateDestroyRMA()
        {
            try
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                EntityList<Entity> allEntities = new EntityList<Entity>();
                // The number is built as RMA-{workstation name}-{sequence}, for example
                // RMA-STORE1-42, and is reused for the RMA and every report line.
                _vm.RMASequenceNumber = $"RMA-{GlobalPM.Instance.Workstation.WorkstationName}-{GetRMASequenceNumber()}";

                RMA rma = RMA.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, null, "DESTROY",_vm.RMASequenceNumber, string.Empty, GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                allEntities.Add(rma);

                _reportList = new List<RTVLineItem>();

                // process destroyed products
                var groupByVendors = _vm.Defective?.GroupBy(g => g.ProductId)?.ToDictionary(i => i.Key, i => i.ToList());
                // Despite the variable name, the rows are grouped by ProductId, and these ids
                // drive one batched inventory query that skips the cache first.
                var productIdList = groupByVendors.Select(s => s.Key).ToList();

                EntityList<InvStoreQty> invStoreQtyList = new EntityList<InvStoreQty>();
                using (InvStoreQtyService service = new InvStoreQtyService())
                {
                    invStoreQtyList = service.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager, productIdList, GlobalPM.Instance.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }
                foreach (var group in groupByVendors)
                {
                    

                    // Within a product, rows are split again by Comment, with null treated as "".
                    // Two rows for product 7, one commented "cracked" and one with no comment,
                    // give two RMA items.
                    var groupByVenMake = group.Value.ToList()?.GroupBy(i => i.Comment ?? string.Empty).ToDictionary(i => i.Key, i => i.ToList());
                    foreach (var ven in groupByVenMake)
                    {
                        var firstOfGroup = ven.Value.FirstOrDefault();
                        // Adds up the destroy quantities of every row in this product/comment
                        // group. Rows of 2 and 3 give 5.
                        int totalReturn = ven.Value.Sum(i => i.ReturnQty);
                        // Collects the matching rows again from the full list so that their
                        // defective items can be gathered and later marked processed.
                        var repList = _vm.Defective.Where(i=>i.ProductId.Equals(firstOfGroup.ProductId) && BoolCompare.IsEqual(i.Comment, firstOfGroup.Comment))?.ToList();

                        var defList = repList?.SelectMany(i => i.DefectiveItems)?.ToList();

                        SpecifyDefectiveQtyViewModel item = new SpecifyDefectiveQtyViewModel(defList);

                        #region RMAItems
                        // The RMA item is added before the inventory lookup. A product with no
                        // store quantity row still gets an RMA item, but no audit, no quantity
                        // change, no report line and no processed flags.
                        RMAItem rmaItem = RMAItem.Create(GlobalPM.Instance.PersistenceManager, rma.Id, firstOfGroup.ProductId, totalReturn, firstOfGroup.Cost, firstOfGroup.Comment, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        allEntities.Add(rmaItem);
                        #endregion

                        // Matches on both product and the current inventory group, because the
                        // query result is filtered only by the group id passed to the service.
                        var invStoreItem = invStoreQtyList.FirstOrDefault(x => x.ProductId.Equals(firstOfGroup.ProductId) && x.InvGroupId.Equals(GlobalPM.Instance.InvGroupId));

                        if (invStoreItem == null || invStoreItem.IsNullEntity)
                            continue;
                            
                        // Taken before the subtraction below, so the audit record gets the
                        // quantity as it was before this destroy.
                        int beforeQty = invStoreItem.DeffectiveQuantity;
                        Product product = invStoreItem.Product;

                        #region QtyAudit
                        InvStoreQtyAudit qtyAudit =
                                    EntityTools.CreateQuantityAuditRecord
                                    (
                                        GlobalPM.Instance.PersistenceManager,
                                        GlobalPM.Instance.CompanyCode,
                                        GlobalPM.Instance.InvGroupId,
                                        invStoreItem.Id,
                                        firstOfGroup.ProductId,
                                        GlobalPM.Instance.Workstation.WorkstationId,
                                        GlobalPM.Instance.Employee.EmployeeId,
                                        null,   // will be document number after processing
                                        totalReturn, //changed qty
                                        beforeQty, // before qty
                                        false,
                                        2L,
                                        25L,
                                        "Create Destroy RMA",
                                        item.Cost,  // cost
                                        product != null ? product.Price : decimal.Zero, // retail price
                                        LoggingService.Instance,
                                        GlobalPM.Instance.LoggingLevel
                                    );
                        allEntities.Add(qtyAudit);

                        #endregion

                        // Lowers the defective quantity, for example from 5 to 3 when totalReturn
                        // is 2. The change is saved with the other entities.
                        invStoreItem.DeffectiveQuantity -= totalReturn;
                        allEntities.Add(invStoreItem);
                        _reportList.Add(new RTVLineItem(string.Empty,string.Empty,string.Empty,_vm.RMASequenceNumber,string.Empty, firstOfGroup, totalReturn));

                        #region set DefItem Processed
                        // Each source defective record is reloaded by id and flagged Processed.
                        // Records that come back null or as a null entity are skipped.
                        foreach (DefectiveItemViewModel edet in defList?.ToList())
                        {

                            DefectiveItem defectiveDistroitem = EntityTools.GetDefectiveItemById(GlobalPM.Instance.PersistenceManager, edet.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                            if (defectiveDistroitem != null && !defectiveDistroitem.IsNullEntity)
                            {
                                defectiveDistroitem.Processed = true;
                                allEntities.Add(defectiveDistroitem);
                            }
                        }
                        #endregion
                    }



                }


                // The RMA, its items, the audits, the inventory rows and the defective records all
                // go into this one save call, and its result is kept for the completion handler.
                _srw = GlobalPM.Instance.SaveEntitesSafely(allEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, MethodBase.GetCurrentMethod().Name);
                // Any exception above discards pending changes in the persistence manager, and
                // _srw keeps whatever value it already had.
                GlobalPM.Instance.PersistenceManager.RejectChanges();
            }
        }

        private void gvDefective_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void btnSelectFromDefectiveList_Click(object sender, EventArgs e)
        {
            try 
            {
                #region select items from defective items
                // Passes null to the dialog's constructor. Rows are added only when the dialog
                // returns OK.
                using (DefectiveProductDetails dpi = new DefectiveProductDetails(null))
                {
                    if (dpi.ShowDialog() == DialogResult.OK)
                    {
                        var itemGroupProd = dpi.SelectedDeffective.ToList();
                        // Each product in the selection becomes one view-model row that holds its
                        // defective items. Picking the same product again later adds another row,
                        // and those rows are merged again when the RMA is created.
                        var groupByVenMake = itemGroupProd.GroupBy(g => g.ProductId).ToDictionary(i => i.Key, i => i.ToList());

                        foreach (var select in groupByVenMake)
                        {
                            SpecifyDefectiveQtyViewModel vm = new SpecifyDefectiveQtyViewModel(select.Value);
                            _vm.Defective.Add(vm);
                        }


                        // Refreshing both the master view and the detail view makes the grid show
                        // the new rows, and collapsing both resets any expanded detail rows.
                        gvDefective.RefreshData();
                        gvDefective.CollapseAllDetails();
                        gvDetails.RefreshData();
                        gvDetails.CollapseAllDetails();
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, MethodBase.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// The whole create-and-save runs off the UI thread, while the progress panel stays hidden.
        /// </summary>
        private void bgwCreateRMA_DoWork(object sender, DoWorkEventArgs e)
        {
            CreateDestroyRMA();
        }

        /// <summary>
        /// Runs after DoWork returns. Success is reported only when a save result exists and its
        /// operation is Update. Then the report is previewed from _reportList, and cached
        /// quantities are cleared so they reload.
        /// </summary>
        private void bgwCreateRMA_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_nothingSaved)
            {
                XtraMessageBox.Show("Error encountered; Nothing was saved.");
            }
            else if (_srw?.SaveResult != null && _srw.SaveResult.SaveOperation.Equals(IdeaBlade.Persistence.SaveOperation.Update))
            {
                XtraMessageBox.Show("Document Created!");
                NonVendorRMADocument report = new NonVendorRMADocument("Destroy Product RMA");
                report.DataSource = _reportList;
                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                GlobalPM.Instance.RemoveQuantitiesFromCache();
                // make sure the cached store quantities are in balance, They should be, but I want to make sure items with 0 on hand are not in the cache. Refresh the cache once all transactions are saved.
            }
            // Set whatever the outcome, so the dialog closes with OK even when no save result was
            // reported.
            DialogResult = DialogResult.OK;
        }

    }
}
