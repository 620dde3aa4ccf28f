/*
 * Edits one stock transfer between a source and a destination inventory group in a modal
 * DevExpress dialog. The constructor fills each detail row's SourceOnHandQty from source-store
 * stock and, when the passed transfer entity is not yet requested, resets each row's Quantity to
 * its requested amount. TransferEdit_Load binds the header labels and grid to the view model and
 * shows or enables buttons for three states: new, requested and shipped. Barcode scans and the
 * product picker both go through AddTransferDetailItem, which caps quantities at source stock.
 * Saving runs PrintLabels, then CreateNewEntities, which queues detail entities in _eList, then
 * SaveChangesAndCloseForm, which persists them, sends notifications, offers printouts and closes
 * the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using EntityServices.Utilities;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using EntityServices.Models;
using EntityServices.Reports.Labels;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using EntityServices.Services;
using System.IO;
using DevExpress.XtraPrintingLinks;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// View model behind the labels and the grid. CreateNewEntities replaces it with one
        /// rebuilt from the reloaded transfer entity, so the messages and notifications shown after
        /// a save read from that new instance.
        /// </summary>
        private TransferViewModel _transfer;
        private Transfer _transferEntity;
        private QueryStrategy _queryStrategy;
        /// <summary>
        /// Entities queued for one save call. btnSaveChanges_Click starts it empty,
        /// CreateNewEntities and CreateNewTransferDetail add to it, and SaveChangesAndCloseForm
        /// persists it.
        /// </summary>
        private EntityList<Entity> _eList;
        private List<TransferDetailBaseViewModel> _deficitList;
        private bool _createSub;
        private bool _shippingResult;
        private string _shippingError;
        private bool _receivingResult;
        private bool _cancelResult;
        private OrderType _orderType;
        /// <summary>
        /// Stays null when no stored printer layout is found. It is passed into every
        /// TransferDetailViewModel and TransferViewModel that this form creates.
        /// </summary>
        private PrinterLayout _printerLayout;
        private string _filePath;
        private List<QtyImportRecord> _importItems;
        private EntityList<viewInvStoreQty> _productList;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.Utils.Layout.TablePanel tablePanel2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl txtTransferNum;
        private DevExpress.XtraEditors.LabelControl lblStoreNameDestination;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblStoreNameSource;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraEditors.LabelControl lblCurrentStatus;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblReceiveDate;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblShipDate;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnCancelTransfer;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnShipTransfer;
        private DevExpress.XtraEditors.SimpleButton btnReceiveTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintLabels;
        private HeadOffice2_5.UserControls.Widgets.BarcodeQtyScan barcodeQtyScan1;
        private DevExpress.XtraEditors.SimpleButton btnSelectProducts;
        private RT_CoreUi.Controls.SimpleButton_Success btnSaveChanges;
        private DevExpress.XtraEditors.SimpleButton btnMarkRequested;
        private System.ComponentModel.BackgroundWorker bgwShipEntities;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwReceiving;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private System.ComponentModel.BackgroundWorker bgwCancel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel3;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceOnHandQty;
        private RT_CoreUi.Controls.SimpleButton_Question btnViewComments;
        private DevExpress.XtraGrid.Columns.GridColumn colAverageCost;
        private RT_CoreUi.Controls.SimpleButton_Question btnImportCounts;
        private DevExpress.XtraWaitForm.ProgressPanel progressImportCounts;
        private System.ComponentModel.BackgroundWorker bgwImportCounts;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both the entity and its view model are passed in. Only the view model is edited, but the
        /// entity's IsRequested flag decides whether quantities are reset.
        /// </summary>
        public TransferEdit(Transfer transfer, TransferViewModel transferViewModel)
        {
            InitializeComponent();
            // The stored layout is kept only when the lookup returns a real entity, not null and
            // not a null entity; otherwise _printerLayout keeps its default null.
            var lastPrintedLayoutColValues = EntityTools.GetPrinterLayout_PurchaseOrderPrinter(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                        EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            if (lastPrintedLayoutColValues != null && !lastPrintedLayoutColValues.IsNullEntity)
            {
                _printerLayout = lastPrintedLayoutColValues;
            }
            // Start time for the load-duration figure logged at the end of the constructor.
            var startDate = DateTime.Now;
            _transferEntity = transfer;
            _transfer = transferViewModel;
            var inv = new EntityList<viewInvStoreQty>();
            using (var service = new ViewInvStoreQtyService())
            {
                // One query fetches the store-quantity rows for every product on the transfer,
                // restricted to the source inventory group.
                inv = service.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, _transfer.TransferDetails.Select(x => x.ProductId).ToList(), _transfer.SourceInvGroupId
                    , EntityServices.Services.LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel, 3);

            }
            // Maps ProductId to on-hand stock, using UOMStoreQty for UOM products and
            // StoreQuantity otherwise. ToDictionary throws if the query returns the same ProductId
            // twice.
            var invDict = inv.ToDictionary(x => x.ProductId, y => y.IsUOM ? y.UOMStoreQty : y.StoreQuantity);
            foreach (var detail in _transfer.TransferDetails)
            {
                // Products with no stock row at the source get an on-hand quantity of 0 instead of
                // causing an error.
                detail.SourceOnHandQty = invDict.ContainsKey(detail.ProductId)
                    ? invDict[detail.ProductId] : 0;
                // This tests the transfer entity parameter, not the view model. For a transfer
                // that is not yet requested, the editable Quantity is overwritten with the
                // requested amount, in the UOM field when the row is UOM.
                if (!transfer.IsRequested)
                {
                    detail.Quantity = detail.IsUOM ? detail.UOMQuantityRequested : detail.QuantityRequested;
                }
            }

            var startSpan = DateTime.Now.Subtract(startDate);

            // The load time is logged in seconds, for example 0.85 when the query and the loop
            // took 850 ms.
            EntityServices.Services.LoggingService.Instance.LogInfo(string.Format("Transfer Edit Data Load Time: {0} seconds", startSpan.TotalSeconds), GlobalPM.Instance.LoggingLevel);
        }
        private void TransferEdit_Load(object sender, EventArgs e)
        {         
            // AddTransferDetailItem uses this strategy when it loads product rows.
            _queryStrategy = QueryStrategy.Normal;
            // Each header label's Text is bound to one view-model property, so the labels follow
            // that object and not the entity.
            txtTransferNum.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, string>("Text", _transfer,
                c => c.TransferNum));
            lblStoreNameSource.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, string>("Text", _transfer,
                c => c.SourceInvGroupName)); 
            lblStoreNameDestination.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, string>("Text", _transfer,
                c => c.DestinationInvGroupName));
            lblCurrentStatus.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, string>("Text", _transfer,
                c => c.CurrentStatus));
            lblStartDate.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, DateTime?>("Text", _transfer,
                c => c.StartDate));
            lblShipDate.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, DateTime?>("Text", _transfer,
                c => c.ShipDate));
            lblReceiveDate.DataBindings.Add(EntityTools.NewDataBinding<TransferViewModel, DateTime?>("Text", _transfer,
                c => c.ReceiveDate));

            // The grid edits the view model's detail list directly. Code that adds rows or changes
            // quantities therefore calls gridView1.RefreshData afterwards.
            bindingSource1.DataSource = _transfer.TransferDetails;
            //Buttons enable/visible
            //New
            var showBarcodeScanning = !_transfer.IsRequested && !_transfer.IsShipped && !_transfer.IsCanceled;
            // A new transfer is one that is not requested, not shipped and not canceled. Only in
            // that state can products be scanned, picked, saved, imported or marked requested.
            barcodeQtyScan1.Visible = showBarcodeScanning;
            btnViewComments.Enabled = true;
            btnSelectProducts.Enabled = showBarcodeScanning;
            btnSelectProducts.Visible = showBarcodeScanning;
            btnSaveChanges.Enabled = showBarcodeScanning;
            btnSaveChanges.Visible = showBarcodeScanning;
            btnMarkRequested.Enabled = showBarcodeScanning;
            btnMarkRequested.Visible = showBarcodeScanning;
            //Requests
            var showEditQuantites = _transfer.IsRequested && !_transfer.IsShipped && !_transfer.IsCanceled; 
            // Quantities can be edited while the transfer is new, or when it is requested but not
            // yet shipped or canceled. Only the requested state enables shipping.
            colQuantity.OptionsColumn.AllowEdit = showBarcodeScanning || showEditQuantites;
            colSourceOnHandQty.Visible = showBarcodeScanning || showEditQuantites;
            btnShipTransfer.Enabled = showEditQuantites;
            btnShipTransfer.Visible = showEditQuantites;
            //Shipped
            var showShippedOptions = _transfer.IsShipped && !_transfer.IsCanceled && !_transfer.IsReceived;
            // Cancel is offered for a new transfer or for a shipped one that is not received, and
            // receiving only for the latter. For example, a shipped and received transfer shows
            // neither button.
            btnCancelTransfer.Enabled = showBarcodeScanning || showShippedOptions;
            btnCancelTransfer.Visible = showBarcodeScanning || showShippedOptions;
            btnReceiveTransfer.Enabled = showShippedOptions;
            btnReceiveTransfer.Visible = showShippedOptions;
            btnImportCounts.Enabled = showBarcodeScanning;
            btnImportCounts.Visible = showBarcodeScanning;
            // Each scan from the barcode widget is routed through BarcodeQtyScan1_SendScan, and
            // from there into AddTransferDetailItem.
            barcodeQtyScan1.SendScan += BarcodeQtyScan1_SendScan;
            //New Order Type
            var list = new EntityList<OrderType>();
            list.AddRange(GetOrderTypes());

            // Picks the order type whose Id equals 3 from the active list, or null when none
            // matches.
            _orderType = list.FirstOrDefault((o) => o.Id.Equals(3));
            _shippingError = string.Empty;
        }
        /// <summary>
        /// Queries the active order types for the current company. Any exception is logged and null
        /// is returned instead of a list.
        /// </summary>
        private EntityList<OrderType> GetOrderTypes()
        {

            try
            {
                var results = new EntityList<OrderType>();

                using (var service = new OrderTypeService())
                {
                    var query = new RdbQuery(typeof(OrderType));
                    query.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    query.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);

                    results = service.ToEntityList(GlobalPM.Instance.PersistenceManager, EntityServices.Services.LoggingService.Instance,
                        query, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }

                return results;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form with Cancel and saves nothing.
            DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Adds a product to the transfer or increases an existing row, never letting the quantity
        /// go above the source store's stock.
        /// </summary>
        private void AddTransferDetailItem(long productId, decimal quantity)
        {
            var itm = GetStoreQty(productId, "", _transfer.SourceInvGroupId);
            // Available stock is the sum of StoreQuantity and UOMStoreQty, and a missing row
            // counts as 0.
            var focAvail = (itm?.StoreQuantity ?? 0) + (itm?.UOMStoreQty ?? 0);
            var detail = _transfer.TransferDetails.FirstOrDefault(x => x.ProductId == productId);
            if (detail == null)
            {
                // For a new row the request is cut down to the available stock. For example, a
                // request of 10 with 4 on hand adds 4, and with 0 on hand nothing is added.
                if (quantity > focAvail)
                {
                    quantity = focAvail;
                }
                if (quantity > 0)
                {
                    using (var service = new viewProductsForTransferService())
                    {
                        // The product row for the transfer is loaded. If it is not found, no
                        // detail is added and nothing is reported.
                        var entity = service.GetById(GlobalPM.Instance.PersistenceManager, productId,
                            EntityServices.Services.LoggingService.Instance, _queryStrategy, GlobalPM.Instance.LoggingLevel);

                        if (entity != null && !entity.IsNullEntity)
                        {
                            detail = new TransferDetailViewModel(entity, quantity, _printerLayout);
                            _transfer.TransferDetails.Add(detail);
                        }
                    }
                }
            }
            else
            {
                // For an existing row the combined quantity must fit the stock or the add is
                // ignored. For example, 3 plus 5 with 6 available leaves the row at 3.
                var newQty = detail.Quantity + quantity;
                if (newQty <= focAvail)
                    detail.Quantity = newQty;
            }
        }
        private void BarcodeQtyScan1_SendScan(long productId, decimal quantity)
        {
            AddTransferDetailItem(productId, quantity);
            // The grid is refreshed because the bound list was changed outside the grid.
            gridView1.RefreshData();
        }
        private void btnAddProducts_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker gets both inventory group ids. Its selections are key-value pairs of
                // product id and quantity, and each one goes through the same stock cap as a scan.
                using (var form = new SelectProductsToTransfer(_transfer.SourceInvGroupId, _transfer.DestinationInvGroupId))
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        if (form.SelectedItems != null)
                        {
                            foreach (var itm in form.SelectedItems)
                            {
                                var productId = itm.Key;
                                var quantity = itm.Value;
                                AddTransferDetailItem(productId, quantity);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            // The grid is refreshed even after an exception, so any rows added before the failure
            // are shown.
            gridView1.RefreshData();
        }
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            // _eList is emptied first so that entities left from an earlier attempt are not saved
            // again. The steps then run in order: labels, queue the entities, save.
            _eList = new EntityList<Entity>();
            PrintLabels();
            CreateNewEntities();
            // The result of CreateNewEntities is not checked, so the save and its messages run
            // even after a failed queueing step.
            SaveChangesAndCloseForm("Updated", true);
        }
        private bool CreateNewEntities()
        {
            if (_eList == null)
            {
                _eList = new EntityList<Entity>();
            }

            // Failures are logged and the queued entities are discarded, so the save that follows
            // does nothing; false tells the caller.
            try
            {
                using (var service = new TransferService())
                {
                    // The transfer entity is reloaded from the data source, and new detail
                    // entities are attached to it.
                    var entity = service.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id,
                        EntityServices.Services.LoggingService.Instance, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                    // Collects the distinct TransferDetailIds, so all unsaved rows, which share an
                    // id of 0 or less, add just one value to the lookup.
                    var list = _transfer.TransferDetails.GroupBy(i => i.TransferDetailId).Select(x => x.First().TransferDetailId).ToList();
                    var transferDetails = new EntityList<TransferDetail>();
                    using (var transferDetailService = new TransferDetailService())
                    {
                        transferDetails = transferDetailService.GetByIdList(GlobalPM.Instance.PersistenceManager, list,
                            EntityServices.Services.LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }
                    foreach (var detail in _transfer.TransferDetails)
                    {
                        // Rows with a positive id are updated in place. Rows with no id, or with
                        // an id that is not found, become new detail entities.
                        if (detail.TransferDetailId > 0)
                        {
                            var detailEntity = transferDetails.Find(x => x.Id == detail.TransferDetailId);
                            if (detailEntity != null && !detailEntity.IsNullEntity)
                            {
                                if (detail.IsUOM)
                                {
                                    // A UOM row keeps its decimal quantity in the UOM fields and
                                    // zeroes the unit count. A non-UOM row casts its quantity to
                                    // int, so 2.7 is stored as 2.
                                    detailEntity.TransferQuantity = 0;
                                    detailEntity.UOMTransferQty = detail.Quantity;
                                }
                                else
                                {
                                    detailEntity.TransferQuantity = (int)detail.Quantity;
                                    detailEntity.UOMTransferQty = 0;
                                }
                                // The requested figures are overwritten with the transfer figures
                                // just set, so for edited rows the two always match.
                                detailEntity.QtyRequested = detailEntity.TransferQuantity;
                                detailEntity.UOMQtyRequested = detailEntity.UOMTransferQty;
                                _eList.Add(detailEntity);
                            }
                            else
                            {
                                CreateNewTransferDetail(entity, detail);
                            }
                        }
                        else
                        {
                            CreateNewTransferDetail(entity, detail);
                        }
                    }
                    // The view model is rebuilt from the reloaded entity and replaces the bound
                    // one. The grid's binding source still points at the old detail list.
                    _transfer = new TransferViewModel(entity, _printerLayout, true);
                }
                return true;
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // The queued entities are removed from the persistence manager, so a later save
                // does not write a half-built set.
                GlobalPM.Instance.PersistenceManager.RemoveEntities(_eList);
                _eList = new EntityList<Entity>();
                return false;
            }
        }
        /// <summary>
        /// Creates a TransferDetail attached to the transfer and queues it in _eList. It assumes
        /// _eList is already set, which CreateNewEntities ensures.
        /// </summary>
        private void CreateNewTransferDetail(Transfer transfer, TransferDetailBaseViewModel detail)
        {
            var detailEntity = TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                transfer, detail.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            if (detail.IsUOM)
            {
                detailEntity.UOMTransferQty = detail.Quantity;
                // The two kinds of row set the requested amount differently. A UOM row takes its
                // requested amount from the view model, while a unit row copies its truncated
                // transfer quantity.
                detailEntity.UOMQtyRequested = detail.UOMQuantityRequested;
                detailEntity.TransferQuantity = 0;
                detailEntity.QtyRequested = 0;
            }
            else
            {
                detailEntity.TransferQuantity = (int)detail.Quantity;
                detailEntity.QtyRequested = (int)detail.Quantity;
                detailEntity.UOMTransferQty = 0;
                detailEntity.UOMQtyRequested = 0;
            }

            _eList.Add(detailEntity);
        }
        private void SaveChangesAndCloseForm(string typeString, bool print)
        {

            try
            {
                // All queued entities are saved in one call, and its SaveResult decides whether
                // the dialog reports success.
                var result = GlobalPM.Instance.SaveEntitesSafely(_eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Only a non-null save result that is neither NoOperation nor Cancelled enters this
                // branch.
                if (result.SaveResult != null && (result.SaveResult != SaveResult.NoOperation && result.SaveResult != SaveResult.Cancelled))
                {
                    // A shipped transfer notifies the destination group. The final argument passed
                    // here is true, while the request notification passes false.
                    if (_transfer.IsShipped)
                    {
                        //Create Stock Notifcation
                        CreateNotification($"Transfer Shipped To {_transfer.DestinationInvGroupName}", $"Transfer Number: {_transfer.TransferNum} has been shipped! \r\nTransfer Notes{_transfer.Notes}", _transfer.DestinationInvGroupId, _transfer.Id, true);
                    }

                    // Only the "Requested" action notifies the source group. The save button
                    // passes "Updated", so its saves send no request notice.
                    if (typeString.Equals("Requested"))
                    {                    
                        //Create Stock Notifcation
                        CreateNotification($"Transfer Requested To {_transfer.SourceInvGroupName}", $"Transfer Number: {_transfer.TransferNum} has been Requested! \r\nTransfer Notes{_transfer.Notes}", _transfer.SourceInvGroupId, _transfer.Id, false);
                    }

                    // Application settings are saved only after a successful entity save.
                    Properties.Settings.Default.Save();

                    // For a transfer that is shipped but not received, the confirmation doubles as
                    // an offer to preview a 4x6 shipping label. Any other state gets a plain
                    // confirmation.
                    if (_transfer.IsShipped && !_transfer.IsReceived)
                    {
                        // Prompt to print shipping label                        
                        var dlgResult = XtraMessageBox.Show($"Transfer order {_transfer.TransferNum} {typeString}. Do you want to print a shipping label?",
                            "Print Label", MessageBoxButtons.YesNo);
                        if (dlgResult == DialogResult.Yes)
                        {
                            var report = new TransferLabel4x6();
                            report.DataSource = new List<TransferViewModel> { _transfer };
                            PrinterTools.ShowPreviewDialog(report, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show($"Transfer order {_transfer.TransferNum} {typeString}");                       
                    }

                    if (print)
                    {
                        using (var service = new TransferService())
                        {
                            // The printout uses a freshly loaded transfer and a new view model
                            // with serial numbers loaded, not the form's _transfer.
                            var transfer = service.GetById(GlobalPM.Instance.PersistenceManager, _transfer.Id,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            var printout = new TransferPrintout();
                            var vm = new TransferViewModel(transfer, _printerLayout, true);
                            Utilities.SerialNumberUtility.LoadIntoTransferViewModel(vm);
                            printout.DataSource = new List<TransferViewModel> { vm };
                            PrinterTools.ShowPreviewDialog(printout, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }
                    }

                    // Cached store quantities are cleared so that stock figures are read again
                    // after this transfer changes them.
                    GlobalPM.Instance.RemoveQuantitiesFromCache();

                    // Closing with OK happens only on the success branch. A failed save or an
                    // exception leaves the form open and keeps the edits on screen.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    // Shown when the save returned no result, NoOperation or Cancelled, which also
                    // covers an empty _eList left by a failed CreateNewEntities.
                    XtraMessageBox.Show($"Issue saving order {_transfer.TransferNum}");
                }
            }
            catch (Exception ex)
            {
                // Exceptions raised while saving, notifying or printing are logged and shown, and
                // the dialog does not close.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
