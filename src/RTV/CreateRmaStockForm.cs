/*
 * Lets the user collect stock products for a vendor and write them off as one RMA. The picker
 * button merges chosen products into the view model's Details list, which the grid shows. The
 * create button asks for a reference number and comment, then a BackgroundWorker builds the RMA,
 * one line per detail, quantity audit records and stock decrements, and saves them together. The
 * worker thread and the completion handler share `_srw`, `_reportList` and `_nothingSaved`. The
 * completion handler reads them to pick the message and report, then closes the form with OK.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Api2Cart_v1_1;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using HeadOffice2_5.Reports.Models;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using HeadOffice2_5.Reports;

namespace HeadOffice2_5.RTV
{
    public partial class CreateRmaStockForm : XtraForm
    {
        /// <summary>
        /// Holds the vendor, inventory group, selected detail lines, reference number, comment and
        /// generated sequence number for the whole dialog.
        /// </summary>
        private CreateStockRMAViewModel _vm;
        /// <summary>
        /// Result of the batch save; it stays null when the worker exits before reaching the save.
        /// </summary>
        private SaveResultWrapper _srw;
        /// <summary>
        /// Filled by the worker with one line per decremented product and used as the report's data
        /// source after completion.
        /// </summary>
        private List<RTVLineItem> _reportList;
        /// <summary>
        /// Set to true by the worker whenever it rolls back; the completion handler checks it
        /// before anything else.
        /// </summary>
        private bool _nothingSaved;

        public CreateRmaStockForm(Vendor vendor, long invGroupId)
        {
            // InitializeComponent must run first because it creates `bsDefective`; the next line
            // then swaps the designer's type-only data source for the live Details collection.
            InitializeComponent();
            _vm = new CreateStockRMAViewModel(vendor, invGroupId);
            bsDefective.DataSource = _vm.Details;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Asks the sequence procedure for this workstation's next RMA id and takes the first row
        /// returned.
        /// </summary>
        private string GetRMASequenceNumber()
        {
            using (var service = new procNextRMASequenceService())
            {
                var searchDto = new procNextRMASequenceSearchDTO
                {
                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId
                };
                var list = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                    searchDto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel);
                var sequence = list?.FirstOrDefault();
                // A missing NextId returns null, which the concatenation at 477 turns into empty
                // text, so the number ends up like "RMA-WS1-".
                return sequence.NextId.HasValue ? sequence.NextId.Value.ToString() : null;
            }
        }

        /// <summary>
        /// All three buttons are disabled before the worker starts, so a second click cannot call
        /// RunWorkerAsync on a busy worker, which would throw. It also keeps the form from closing
        /// mid-save.
        /// </summary>
        private void btnCreateCharityRMA_Click(object sender, EventArgs e)
        {
            using (var form = new RMARefNumEntry())
            {
                var dlgResult = form.ShowDialog();
                if (dlgResult == System.Windows.Forms.DialogResult.OK)
                {
                    // Values are copied out while the entry form still exists; it is disposed when
                    // the using block ends.
                    _vm.RMARefNum = form.RefNum;
                    _vm.Comment = form.Comment;

                    // disable buttons, start progress insicator
                    btnCancel.Enabled = false;
                    btnCreateCharityRMA.Enabled = false;
                    btnSelectFromDefectiveList.Enabled = false;
                    progressPanel1.Show();

                    // execute queue updates async 
                    bgwCreateRMA.RunWorkerAsync();
                }
                else
                {
                    // Declining the prompt changes nothing, and the buttons stay enabled.
                    return;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. A checkpoint is opened first so any failure can roll back.
        /// Every new or changed entity goes into one list that is saved in a single call at the
        /// end.
        /// </summary>
        private void RunCreateStockRMA()
        {
            try
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                _reportList = new List<RTVLineItem>();
                var entities = new EntityList<Entity>();

                _vm.RMASequenceNumber = "RMA-" + GlobalPM.Instance.Workstation.WorkstationName + "-" +
                        GetRMASequenceNumber();
                var rma = RT2_5.Models.RMA.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId,
                    _vm.VendorId, "VENDOR", _vm.RMASequenceNumber, _vm.RMARefNum, GlobalPM.Instance.Employee.EmployeeId, LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
                rma.QtySource = 1;
                rma.Comment = _vm.Comment;
                entities.Add(rma);

                // get distinct list of ProductIds selected
                var productsSoldIdList =
                    _vm.Details?.GroupBy(g => g.ProductId).Select(s => s.Key).ToList();

                var invStoreQtyItems = new EntityList<InvStoreQty>();
                using (var invStoreService = new InvStoreQtyService())
                {
                    // Without a connection the checkpoint is rolled back and the run stops before
                    // any stock row is read or changed.
                    if (!GlobalPM.Instance.ConnectedToPM())
                    {
                        GlobalPM.Instance.RollbackCheckpoint();
                        _nothingSaved = true;
                        return;
                    }
                    // Loads the store quantity rows for the selected products in the current
                    // group, reading the data source before the cache.
                    invStoreQtyItems = invStoreService.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager,
                        productsSoldIdList.ToList(), GlobalPM.Instance.InvGroupId,
                        LoggingService.Instance,
                        QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }

                // build vendor address string for the report 
                var vendorAddress = string.Empty;
                // Each part is appended only when it is not blank. For example, "1 Main St", City
                // "Reno", State "NV" and Zip "89501" give "1 Main St", a newline, then "Reno,NV
                // 89501", with no space after the comma.
                if (!string.IsNullOrWhiteSpace(_vm.Vendor.Address1))
                {
                    vendorAddress = vendorAddress + _vm.Vendor.Address1 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(_vm.Vendor.Address2))
                {
                    vendorAddress = vendorAddress + _vm.Vendor.Address2 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(_vm.Vendor.City))
                {
                    vendorAddress = vendorAddress + _vm.Vendor.City + ",";
                }
                if (!string.IsNullOrWhiteSpace(_vm.Vendor.State))
                {
                    vendorAddress = vendorAddress + _vm.Vendor.State + " ";
                }
                if (!string.IsNullOrWhiteSpace(_vm.Vendor.Zip))
                {
                    vendorAddress += _vm.Vendor.Zip;
                }

                // build store address string for the report 
                var storeAddress = string.Empty;
                // The store address is built the same way from the current inventory group.
                var invGroup = GlobalPM.Instance.InvGroup;
                if (!string.IsNullOrWhiteSpace(invGroup.Address1))
                {
                    storeAddress = storeAddress + invGroup.Address1 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(invGroup.Address2))
                {
                    storeAddress = storeAddress + invGroup.Address2 + Environment.NewLine;
                }
                if (!string.IsNullOrWhiteSpace(invGroup.City))
                {
                    storeAddress = storeAddress + invGroup.City + ",";
                }
                if (!string.IsNullOrWhiteSpace(invGroup.State))
                {
                    storeAddress = storeAddress + invGroup.State + " ";
                }
                if (!string.IsNullOrWhiteSpace(invGroup.Zip))
                {
                    storeAddress += invGroup.Zip;
                }

                // Iterates a snapshot of Details rather than the bound collection itself.
                foreach (VendorProductOrderViewModel item in _vm.Details.ToList())
                {
                    // Rows without a positive ProductId get no RMA line, audit record, stock
                    // change or report line.
                    if (item.ProductId <= 0) continue;

                    // The RMA line is created before the stock lookup. A product with no store
                    // quantity row still gets a line, but no audit record, decrement or report
                    // entry.
                    var detail = RT2_5.Models.RMAItem.Create(GlobalPM.Instance.PersistenceManager, rma.Id, item.ProductId, item.Quantity_Int,
                        item.AverageCost, string.Empty, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    entities.Add(detail);

                    InvStoreQty invStoreQty = invStoreQtyItems.FirstOrDefault(y =>
                        y.ProductId.Equals(item.ProductId) &&
                        y.InvGroupId.Equals(GlobalPM.Instance.InvGroupId));
                    if (invStoreQty is null || invStoreQty.IsNullEntity)
                    {
                        continue;
                    }
                    // The starting quantity is read before the decrement below, so the audit
                    // record holds the quantity before the change.
                    var storeStartQty = invStoreQty.StoreQuantity;
                    var product = invStoreQty.Product;
                    var quantityAuditRecord = EntityTools.CreateQuantityAuditRecord(GlobalPM.Instance.PersistenceManager, 
                        GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, invStoreQty.Id,
                        item.ProductId, GlobalPM.Instance.Workstation.WorkstationId, GlobalPM.Instance.Employee.EmployeeId, null,
                        item.Quantity_Int, storeStartQty, false, 1, 19, "Create Stock RMA",
                        item.AverageCost, product != null ? product.Price : 0, 
                        LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    entities.Add(quantityAuditRecord);

                    // update quantity 
                    invStoreQty.StoreQuantity -= item.Quantity_Int;

                    // Keeps a stock row from entering the list twice when two detail lines share a
                    // ProductId; each line still subtracts its own quantity.
                    if (!entities.Contains(invStoreQty))
                    {
                        entities.Add(invStoreQty);
                    }

                    // Report lines are added only for products whose stock was actually
                    // decremented.
                    var reportItem = new RTVLineItem(vendorAddress, storeAddress,
                        _vm.RMARefNum, _vm.RMASequenceNumber,
                        _vm.VendorName, item);
                    reportItem.RmaComment = _vm.Comment;
                    _reportList.Add(reportItem);
                }

                // Push requests are built from the finished entity list before the save, so they
                // reflect every entity in it.
                a2cUtilities.CreatePushRequests(GlobalPM.Instance.PersistenceManager, entities, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                _srw = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }

            catch (Exception ex)
            {
                // Any failure while building or saving rolls back the checkpoint and sets the
                // flag, so the user sees the error message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                GlobalPM.Instance.RollbackCheckpoint();
                _nothingSaved = true;
            }
        }

        /// <summary>
        /// The extra catch logs anything that escapes; because it swallows the exception, the
        /// completion handler's `e.Error` stays null.
        /// </summary>
        private void bgwCreateRMA_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RunCreateStockRMA();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// "Document Created!" and the report appear only when the save result reports an Add. A
        /// failed run shows the error message. Any other outcome shows nothing.
        /// </summary>
        private void bgwCreateRMA_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (_nothingSaved)
            {
                _ = XtraMessageBox.Show("Error encountered; Nothing was saved.");
            }
            else if (_srw?.SaveResult != null && _srw.SaveResult.SaveOperation.Equals(IdeaBlade.Persistence.SaveOperation.Add))
            {
                _ = XtraMessageBox.Show("Document Created!");
                var report = new RTVDocument();
                report.DataSource = _reportList;
                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // Clears cached quantities once the stock rows have been decremented and saved.
                GlobalPM.Instance.RemoveQuantitiesFromCache();
            }
            // Reached in every branch, so the caller gets OK even when nothing was saved.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// Opens the stock picker for the same vendor and group. On OK, each picked product either
        /// adds its quantity to the detail with the same ProductId or is appended as a new detail.
        /// For example, an existing product 42 with quantity 2 plus a pick of 3 becomes 5.
        /// </summary>
        private void btnSelectFromDefectiveList_Click(object sender, EventArgs e)
        {
            try
            {
                using (var frm = new VendorProductRtvStockList(_vm.Vendor, _vm.InvGroupId))
                {
                    var dialogResult = frm.ShowDialog();
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        // get list of products selected
                        var productList = frm.Products.ToList();
                        if (productList != null && productList.Count > 0)
                        {
                            // get list of productIds
                            var idList = productList.Select(s => s.ProductId).ToList();

                            using (var service2 = new viewProductVendorSimpleService())
                            {
                                foreach (var product in productList)
                                {
                                    var existingDetail = _vm.Details.FirstOrDefault(f => f.ProductId.Equals(product.ProductId));
                                    if (existingDetail != null)
                                    {
                                        existingDetail.Quantity += product.Quantity;
                                    }
                                    else
                                    {
                                        _vm.Details.Add(product);
                                    }
                                }

                                // Redraws the grid so merged quantities on existing rows are
                                // shown, not only added rows.
                                gvDefective.RefreshData();

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the dialog stays open with no message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
