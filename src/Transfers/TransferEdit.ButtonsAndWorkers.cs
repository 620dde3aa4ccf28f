/*
 * Handles the transfer edit form's receive, ship, cancel, print, comment and count-import actions.
 * Receiving shows the pattern: the handler checks the transfer's state, confirms with the user and
 * begins a persistence checkpoint, then starts a BackgroundWorker. That worker's DoWork adds
 * entities to the shared _eList and runs the transfer operation, and its RunWorkerCompleted reads
 * a result flag to either save and close the form or roll back. Fields such as _createSub,
 * _deficitList, _importItems and _productList are set on the UI thread before a worker starts and
 * read by it, so they must be assigned before RunWorkerAsync.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Reports.Labels;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Enums;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : XtraForm
    {
        #region Create Notification

        /// <summary>
        /// Builds one notification aimed at a single receiving store and saves it on its own, apart
        /// from the form's pending entity list. Any exception is logged and swallowed, so the
        /// calling flow carries on whether or not the notification was stored.
        /// </summary>
        private void CreateNotification(string title, string body, long receivingInvGroup, long transferId, bool autoPrint)
        {
            try
            {
                // Create takes the creating employee, workstation and current inventory group from
                // the GlobalPM session, so the notification records who sent it and from where.
                var notification = RT2_5.Models.Notification.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Employee.EmployeeId,
                    GlobalPM.Instance.Workstation.WorkstationId, GlobalPM.Instance.InvGroupId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // ForSpecificStore together with ReceivingInvGroupId limits the notification to
                // the store given by receivingInvGroup.
                notification.ForSpecificStore = true;
                notification.ReceivingInvGroupId = receivingInvGroup;
                notification.NotificationTitle = title;
                notification.NotificationBody = body;
                notification.TransferId = transferId;
                notification.AutoPrintDoc = autoPrint;

                var gp = GlobalPM.Instance;
                var el = new EntityList<IdeaBlade.Persistence.Entity>();
                el.Add(notification);

                // The list holds only the notification, so this save commits nothing else the form
                // has pending.
                var saveResult = gp.SaveEntitesSafely(el, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion

        #region Receiving

        /// <summary>
        /// Receiving is allowed only for a transfer that is shipped, not canceled and not yet
        /// received; in any other state the click does nothing.
        /// </summary>
        private void btnReceiveTransfer_Click(object sender, EventArgs e)
        {
            if (_transfer.IsCanceled) return;
            if (!_transfer.IsShipped) return;
            if (_transfer.IsReceived) return;

            if (_eList == null)
            {
                _eList = new EntityList<IdeaBlade.Persistence.Entity>();
            }
            // Cleared before the prompt so that answering No leaves the receive worker unable to
            // build a sub-transfer from an earlier attempt.
            _createSub = false;
            var result = XtraMessageBox.Show("Do you want to receive this transfer?", "Confirm Receive", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                bool serialNumberStepSuccess = true;
                // Every exit after this point either starts the receive worker or calls
                // RollbackCheckpoint, so changes made during verification and serial entry are not
                // left half applied.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                _createSub = true;

                // The quantity verification dialog appears only when the current inventory group
                // has TransferVerifyQty enabled; otherwise the quantities already on the transfer
                // are used.
                if (GlobalPM.Instance.InvGroup.TransferVerifyQty)
                {
                    using (TransferVerifyItems form = new TransferVerifyItems(_transfer.TransferDetails.ToList(), "Shipped"))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // get fresh tds
                            List<TransferDetailBaseViewModel> tds = form.GetTransferDetails();

                            // Each verified row is matched back by TransferDetailId and its
                            // Quantity is overwritten with the scanned count. For example, shipped
                            // 10 and scanned 8 sets Quantity to 8. Rows whose id is not on the
                            // transfer are skipped.
                            foreach (var sTd in tds)
                            {
                                long key = sTd.TransferDetailId;
                                TransferDetailBaseViewModel td = _transfer.TransferDetails.FirstOrDefault(x => x.TransferDetailId == key);
                                if (td != null)
                                {
                                    td.Quantity = sTd.QtyScanned;
                                }
                            }
                        }
                        else
                        {
                            // Cancelling verification rolls back and clears _createSub before
                            // returning, so no sub-transfer is built and the worker is never
                            // started.
                            GlobalPM.Instance.RollbackCheckpoint();
                            _createSub = false;
                            return;
                        }
                    }
                }

                // Computed after verification so it uses the scanned quantities. A line with
                // QuantityShipped 10 and Quantity 8 lands here, and the receive worker later turns
                // it into a sub-transfer line for 2.
                _deficitList = _transfer.TransferDetails.Where(x => x.Quantity < x.QuantityShipped).ToList();

                var sn = _transfer.TransferDetails.Where(w => w.EnforceSN).ToList();

                // Serial number entry runs only when at least one line has EnforceSN. The user is
                // prompted and may skip the entry.
                if (sn.Count > 0)
                {
                    SerialNumberEntryOptions snOptions = new SerialNumberEntryOptions(IconOptions.Icon){PromptToEnter = true, AllowSkipEntry = true};

                    MethodResult<IdeaBlade.Persistence.Entity> serialNumberResult = SerialNumberUtility.ProcessTransferReceiveSN(_transfer.TransferDetails.ToList(),
                        _transfer.DestinationInvGroupId, snOptions);

                    if (serialNumberResult.ResultList?.Count > 0)
                    {
                        // Entities produced by serial number processing join _eList, the same list
                        // the sub-transfer entities are added to.
                        _eList.AddRange(serialNumberResult.ResultList);
                    }

                    // ContinueOn from the serial number step decides whether receiving goes ahead;
                    // false leads to the rollback below.
                    serialNumberStepSuccess = serialNumberResult.ContinueOn;
                }

                if (serialNumberStepSuccess)
                {
                    progressPanel2.Show();
                    // The worker's DoWork runs off the UI thread and reads _createSub and
                    // _deficitList, both already set above.
                    bgwReceiving.RunWorkerAsync();
                }
                else
                {
                    GlobalPM.Instance.RollbackCheckpoint();
                }
            }
        }

        /// <summary>
        /// Builds a new requested, not shipped, transfer between the same source and destination
        /// stores, with one line per deficit row, and adds all of these entities to _eList without
        /// saving them. Exceptions are logged and not rethrown.
        /// </summary>
        private void CreateSubTransferEntities_Requested(List<TransferDetailBaseViewModel> deficitList)
        {
            try
            {
                if (_eList == null)
                {
                    _eList = new EntityList<IdeaBlade.Persistence.Entity>();
                }
                CreateTransferViewModel ctVM = new CreateTransferViewModel();
                // The sequence number is fetched and incremented in one call. A sequence value of
                // 42 gives the number "Transfer-42".
                var transferNum = $"Transfer-{ctVM.GetAndIncrementNextTransferSequenceNum()}";
                var newTransfer = Transfer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transferNum,
                    _transfer.SourceInvGroupId, _transfer.DestinationInvGroupId, GlobalPM.Instance.Employee, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                newTransfer.FreightCost = 0;
                newTransfer.OrderCost = 0;
                newTransfer.TotalCosts = 0;

                newTransfer.TransferDateTime = DateTime.Now;
                newTransfer.IsRequested = true;
                newTransfer.Notes = "Sub Transfer to handle missing Quantities from " + _transfer.TransferNum;
                // Falls back to type id 1 when _orderType is null.
                newTransfer.TransferTypeId = _orderType?.Id ?? 1;

                _eList.Add(newTransfer);

                foreach (var td in deficitList)
                {
                    var pId = td.ProductId;
                    TransferDetail transferDetail = TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, newTransfer,
                        pId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // The shortfall here is measured against the requested quantity, with Quantity
                    // truncated toward zero by the int cast. For example, QuantityRequested 10 and
                    // Quantity 7.6 gives 10 - 7 = 3.
                    var missingQty = td.QuantityRequested - (int)td.Quantity;
                    var uomMissingQty = td.UOMQuantityRequested - td.UOMQty;

                    transferDetail.TransferQuantity = missingQty;
                    transferDetail.QtyRequested = missingQty;
                    // The UOM shortfall is stored along with the plain one for every line,
                    // whatever the line's IsUOM setting.
                    transferDetail.UOMQtyRequested = uomMissingQty;

                    _eList.Add(transferDetail);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Same as CreateSubTransferEntities_Requested, except that the new transfer is also marked
        /// shipped with the current time. Its shortfall is measured against the shipped quantity,
        /// and each line carries either plain or UOM quantities depending on IsUOM. The receive
        /// worker calls this method.
        /// </summary>
        private void CreateSubTransferEntities_Shipped(List<TransferDetailBaseViewModel> deficitList)
        {
            try
            {
                if (_eList == null)
                {
                    _eList = new EntityList<IdeaBlade.Persistence.Entity>();
                }
                CreateTransferViewModel ctVM = new CreateTransferViewModel();
                var transferNum = $"Transfer-{ctVM.GetAndIncrementNextTransferSequenceNum()}";
                var newTransfer = Transfer.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, transferNum,
                    _transfer.SourceInvGroupId, _transfer.DestinationInvGroupId, GlobalPM.Instance.Employee, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                newTransfer.FreightCost = 0;
                newTransfer.OrderCost = 0;
                newTransfer.TotalCosts = 0;

                newTransfer.TransferDateTime = DateTime.Now;
                newTransfer.IsRequested = true;
                newTransfer.IsShipped = true;
                newTransfer.ShipTimeStamp = DateTime.Now;
                newTransfer.Notes = "Sub Transfer to handle missing Quantities from " + _transfer.TransferNum;
                newTransfer.TransferTypeId = _orderType?.Id ?? 1;

                _eList.Add(newTransfer);

                foreach (var td in deficitList)
                {
                    var pId = td.ProductId;
                    TransferDetail transferDetail = TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, newTransfer,
                        pId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    // For example, QuantityShipped 10 and Quantity 8 gives missingQty 2, and
                    // UOMQuantityShipped 5 and UOMQty 3 gives uomMissingQty 2.
                    var missingQty = td.QuantityShipped - (int)td.Quantity;
                    var uomMissingQty = td.UOMQuantityShipped - td.UOMQty;

                    // A UOM line carries its shortfall only in the UOM fields and zeros the plain
                    // quantities; a plain line does the reverse. This keeps exactly one set of
                    // quantities in use on each line.
                    if (td.IsUOM)
                    {
                        transferDetail.TransferQuantity = 0;
                        transferDetail.QtyRequested = 0;
                        transferDetail.QtyShipped = 0;
                        transferDetail.UOMTransferQty = uomMissingQty;
                        transferDetail.UOMQtyRequested = uomMissingQty;
                        transferDetail.UOMQtyShipped = uomMissingQty;
                    }
                    else
                    {
                        transferDetail.TransferQuantity = missingQty;
                        transferDetail.QtyRequested = missingQty;
                        transferDetail.QtyShipped = missingQty;
                        transferDetail.UOMTransferQty = 0;
                        transferDetail.UOMQtyRequested = 0;
                        transferDetail.UOMQtyShipped = 0;
                    }

                    _eList.Add(transferDetail);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion

        #region Form Closing

        private void TransferEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whichever action led to it, so the lock on _transferEntity is
            // released whenever the form closes.
            TransferOperations.UnLockTransfer(GlobalPM.Instance.PersistenceManager, _transferEntity, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
        }

        #endregion

        #region Print
        /// <summary>
        /// Prints shelf labels for the lines flagged PrintLabels, one label per unit of each line's
        /// Quantity. It loads the matching products in a single query by id and shows a label print
        /// dialog, so it must run on the UI thread; the workers call it through Invoke.
        /// </summary>
        private void PrintLabels()
        {
            var transForLabels = _transfer.TransferDetails.Where(x => x.PrintLabels).ToList();

            if (transForLabels.Count > 0)
            {
                // Products are fetched in one query for all flagged lines and then matched per
                // line with Find.
                var pIds = transForLabels.Select(x => x.ProductId).ToList();
                EntityList<Product> products = new EntityList<Product>();
                using (ProductService acs = new ProductService())
                {
                    products = acs.GetByIdList(GlobalPM.Instance.PersistenceManager, pIds, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                var labelsVms = new List<ProductLabelViewModel>();

                // The store display names come from the current session's inventory group and are
                // read once for all labels.
                var gp = GlobalPM.Instance;
                var storeName = gp.InvGroup.DisplayName;
                var receiptName = gp.InvGroup.RecDisplayName;
                var storeAbvName = gp.InvGroup.StoreAbvName;
                foreach (var item in transForLabels)
                {
                    var product = products.Find(x => x.Id == item.ProductId);
                    labelsVms.Add(new ProductLabelViewModel(product, GlobalPM.Instance.CompanyInfo)
                    {
                        LabelCount = item.Quantity,
                        StoreName = storeName,
                        ReceiptDispName = receiptName,
                        StoreAbvName = storeAbvName
                    });
                }

                if (labelsVms.Count > 0)
                {
                    // The list returned by LoadShortestBarcodes replaces the view models before
                    // they go to the print dialog.
                    labelsVms = PrinterTools.LoadShortestBarcodes(GlobalPM.Instance.PersistenceManager, labelsVms,
                        GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    using (LabelPrintDialog form = new LabelPrintDialog(labelsVms, GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel))
                    {
                        if (form.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                }
            }
        }

        private void PrintShipLabel()
        {
            try
            {
                // Previews a single 4x6 transfer label whose only data row is the current transfer
                // view model. Any failure is logged.
                TransferLabel4x6 report = new TransferLabel4x6();
                report.DataSource = new List<TransferViewModel>() { _transfer };

                PrinterTools.ShowPreviewDialog(report, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion

        #region Mark as Requested

        private void btnMarkRequested_Click(object sender, EventArgs e)
        {
            // Only a transfer that is neither already requested nor canceled can be marked as
            // requested.
            if (_transfer.IsRequested) return;
            if (_transfer.IsCanceled) return;
            DialogResult result = XtraMessageBox.Show("Do you want to mark this transfer as Requested?", "Confirm Request", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                TransferRequested();
            }
        }

        #endregion

        #region Background Workers

        /// <summary>
        /// Builds the sub-transfer first when _createSub is set, then ships, then prints labels.
        /// PrintLabels is marshalled to the UI thread with Invoke because it shows a dialog.
        /// </summary>
        private void bgwShipEntities_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (_createSub) CreateSubTransferEntities_Requested(_deficitList);
            TransferShip();
            Invoke((MethodInvoker)PrintLabels);
        }

        /// <summary>
        /// Runs on the UI thread after shipping. _shippingResult chooses between saving and closing
        /// the form and showing _shippingError followed by RollbackCheckpoint.
        /// </summary>
        private void bgwShipEntities_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            if (_shippingResult)
            {
                SaveChangesAndCloseForm("Shipped", true);
            }
            else
            {
                XtraMessageBox.Show(_shippingError);
                GlobalPM.Instance.RollbackCheckpoint();
            }
        }

        /// <summary>
        /// Unlike the shipping worker, this one prints labels before TransferReceive runs. The
        /// sub-transfer built here is already marked shipped.
        /// </summary>
        private void bgwReceiving_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (_createSub)
            {
                CreateSubTransferEntities_Shipped(_deficitList);
            }
            Invoke((MethodInvoker)PrintLabels);
            TransferReceive();
        }

        /// <summary>
        /// When _receivingResult is false, the checkpoint begun in btnReceiveTransfer_Click is
        /// rolled back with no message shown.
        /// </summary>
        private void bgwReceiving_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressPanel2.Hide();
            if (_receivingResult)
            {
                SaveChangesAndCloseForm("Received", true);
            }
            else GlobalPM.Instance.RollbackCheckpoint();
        }

        private void bgwCancel_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            TransferCancelShip();
        }

        /// <summary>
        /// Mirrors the other completion handlers, with _cancelResult choosing between
        /// save-and-close and rollback.
        /// </summary>
        private void bgwCancel_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            progressPanel3.Hide();
            if (_cancelResult)
            {
                SaveChangesAndCloseForm("Cancelled", true);
            }
            else GlobalPM.Instance.RollbackCheckpoint();
        }
        #endregion

        #region Comments
        /// <summary>
        /// Opens the comments dialog for this transfer inside its own checkpoint. Entities the
        /// dialog reports as added or updated are saved at once, and cancelling rolls back.
        /// </summary>
        private void btnViewComments_Click(object sender, EventArgs e)
        {
            try
            {
                EntityList<IdeaBlade.Persistence.Entity> eList = new EntityList<IdeaBlade.Persistence.Entity>();

                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                using (CommentsForm form = new CommentsForm())
                {
                    form.LoadByTransfer(_transfer.Id);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // GetAddedOrUpdatedEntities may return null or an empty list; the count
                        // check below skips the save in either case.
                        eList = form.GetAddedOrUpdatedEntities();
                    }
                    else
                    {
                        #region Cancel Edit
                        GlobalPM.Instance.RollbackCheckpoint();
                        #endregion
                    }
                }

                if (eList != null && eList.Count > 0)
                {
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion

        #region Import Counts

        /// <summary>
        /// Lets the user pick a counts file, parses it into _importItems and starts bgwImportCounts
        /// to look up the SKUs. Matching counts against transfer lines happens later, in that
        /// worker's RunWorkerCompleted.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                string selectedFile = string.Empty;
                using (OpenFileDialog theDialog = new OpenFileDialog())
                {
                    theDialog.InitialDirectory = @"c:\";
                    theDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    // FilterIndex is 1-based, so 2 preselects the "All files" filter.
                    theDialog.FilterIndex = 2;
                    theDialog.RestoreDirectory = true;
                    if (theDialog.ShowDialog() == DialogResult.OK)
                    {
                        _filePath = theDialog.FileName;

                        DateTime dt = DateTime.Now;
                        string msg = "Import Counts Process Timing";
                        if (!string.IsNullOrWhiteSpace(_filePath))
                        {
                            _importItems = FileUtilities.ParseFile<QtyImportRecord>(_filePath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                            progressImportCounts.Show();
                            bgwImportCounts.RunWorkerAsync();
                        }
                        // The elapsed time covers parsing and starting the worker only, since
                        // RunWorkerAsync returns before the lookup finishes.
                        msg += $"{Environment.NewLine}Import Counts Total Seconds: {DateTime.Now.Subtract(dt).TotalSeconds}";
                        LoggingService.Instance.LogTrace(msg, GlobalPM.Instance.LoggingLevel);
                    }
                }
                // Runs whether or not a file was chosen, rebinding the grid to the transfer's
                // detail list.
                gridControl1.DataSource = _transfer.TransferDetails;
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs off the UI thread. It reads _importItems and _filePath, both set before the worker
        /// started, and stores the result in _productList for the completion handler.
        /// </summary>
        private void bgwImportCounts_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                using (ViewInvStoreQtyService srv = new ViewInvStoreQtyService())
                {
                    DateTime dt = DateTime.Now;

                    // Duplicate SKUs are removed so each one is queried once. Stock is looked up
                    // at the transfer's source store, which gives the StoreQuantity limit used
                    // later.
                    var skus = _importItems.Select(x => x.SkuExtended).Distinct().ToList();
                    _productList = srv.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager, skus, _transfer.SourceInvGroupId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    LoggingService.Instance.LogTrace($"{Environment.NewLine}Get Product Info Total Seconds: {DateTime.Now.Subtract(dt).TotalSeconds}", GlobalPM.Instance.LoggingLevel);
                }
            }
        }

        private void bgwImportCounts_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            progressImportCounts.Description = $"{e.UserState}";
        }

        private void bgwImportCounts_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so adding to _transfer.TransferDetails here is done on the
            // same thread as the grid.
            progressImportCounts.Hide();
            try
            {
                // Iterates over a snapshot of _importItems. Rows whose SKU has no store quantity
                // record, or only a null entity, are skipped.
                foreach (var item in _importItems.ToList())
                {
                    viewInvStoreQty storeQty = _productList.Find(x => x.SkuExtended == item.SkuExtended);
                    if (storeQty != null && !storeQty.IsNullEntity)
                    {
                        TransferDetailBaseViewModel td = _transfer.TransferDetails.FirstOrDefault(f => f.ProductId == storeQty.ProductId);
                        if (td == null)
                        {
                            // A product not yet on the transfer is added as a new line only when
                            // the imported quantity is positive; zero or negative counts add
                            // nothing.
                            if (item.Quantity > 0)
                            {
                                using (viewProductsForTransferService srv = new viewProductsForTransferService())
                                {
                                    viewProductsForTransfer viewProduct = srv.GetById(GlobalPM.Instance.PersistenceManager, storeQty.ProductId,
                                        LoggingService.Instance, _queryStrategy, GlobalPM.Instance.LoggingLevel);

                                    td = new TransferDetailViewModel(viewProduct, item.Quantity, _printerLayout);
                                    _transfer.TransferDetails.Add(td);
                                }
                            }
                        }
                        else
                        {
                            decimal sum = td.Quantity + item.Quantity;
                            // The imported count is added to the existing line only when the total
                            // stays within the source store's quantity; otherwise the line keeps
                            // its old value. For example, Quantity 4 plus 3 against StoreQuantity
                            // 6 gives 7, which exceeds 6, so Quantity stays 4.
                            if (sum <= storeQty.StoreQuantity)td.Quantity = sum;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnImportCounts_Click(object sender, EventArgs e)
        {
            ImportCounts();
        }
        #endregion

        ///<summary>
        /// Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the form's designer container and may be null when the form holds no
            // designer components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
