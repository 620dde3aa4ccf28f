/*
 * Builds an inventory transfer from a source inventory group to a destination group, optionally
 * shipping it at once. Lines are added to `_vm.TransferDetails` by barcode scans, two
 * product-selection dialogs and a count-file import, and the grid shows that same collection. A
 * save validates the header on the UI thread, then `bgwCreateTransfer` builds the transfer, its
 * details and comments into `_eList` on a worker thread. For "Save And Ship" the worker then runs
 * `QuickShipTransfer` inside a persistence checkpoint, which checks on-hand stock and moves
 * quantities into outbound and inbound in-transit with audit rows. The completed handler saves
 * `_eList` in one call, runs serial-number entry for shipped lines and closes the form with OK.
 * `_eList`, `_transfer`, `_quickShip` and `_quickShipFailed` carry state from the button handlers
 * through the worker to its completion handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using EntityServices.Utilities;
using RT2_5.Models.Interfaces;
using EntityServices.Models;
using DevExpress.XtraGrid.Columns;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RT2_5.Models;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.Utilities;
using DevExpress.XtraReports.UserDesigner;
using HeadOffice2_5.Configuration;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.Transfers
{
    public partial class CreateTransfer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// View model that holds the source and destination groups, the group list, the transfer
        /// lines and the freight cost; the grid and several editor bindings read from it directly.
        /// </summary>
        CreateTransferViewModel _vm = null;

        /// <summary>
        /// When true, the next focus change only clears this flag and leaves
        /// `_selectedTransferDetail` untouched.
        /// </summary>
        bool _firstLoad = false;
        /// <summary>
        /// Set by whichever save button was clicked; `bgwCreateTransfer_DoWork`,
        /// `QuickShipTransfer` and the completed handler all read it to choose between a plain save
        /// and save-and-ship.
        /// </summary>
        bool _quickShip = false;
        /// <summary>
        /// Set when `QuickShipTransfer` returns false, so the completed handler skips serial-number
        /// entry while the header and lines are still saved.
        /// </summary>
        bool _quickShipFailed = false;
            
        /// <summary>
        /// Header created by `CreateTransferEntities`; `QuickShipTransfer` walks its
        /// `TransferDetails`, and the completed handler reports its `TransferNum`.
        /// </summary>
        RT2_5.Models.Transfer _transfer = null;

        /// <summary>
        /// Grid line that has focus, kept in step by `FocusedTransferDetailChanged`; null when no
        /// data row has focus, in which case remove and quantity-edit handling do nothing.
        /// </summary>
        TransferDetailViewModel _selectedTransferDetail = null;
        /// <summary>
        /// Every entity to be saved in one `SaveEntitesSafely` call: header, details and comments,
        /// plus audit rows, store quantities and web push requests on a quick ship. It is rebuilt
        /// on each save, and on a worker error its non-comment members are removed from the
        /// persistence manager.
        /// </summary>
        EntityList<Entity> _eList = null;

        /// <summary>
        /// Chosen in `CreateTransfer_Load`; used only for the single-product `GetById` lookups made
        /// when a scan or an import adds a new line.
        /// </summary>
        IdeaBlade.Persistence.QueryStrategy _queryStrategy;

        /// <summary>
        /// Order type whose `Id` is written to `TransferTypeId` on the new header.
        /// </summary>
        OrderType _orderType = null;

        /// <summary>
        /// Comments entered before the transfer exists; `CreateTransferEntities` stamps each one
        /// with the new transfer's `Id` and adds it to `_eList`.
        /// </summary>
        EntityList<Comment> _commentsList = null;

        /// <summary>
        /// Layout handed to every new `TransferDetailViewModel`; stays null when the lookup finds
        /// nothing or returns a null entity.
        /// </summary>
        PrinterLayout _printerLayout = null;

        /// <summary>
        /// Path of the chosen count file; `bgwImportCounts_DoWork` does nothing when it is blank.
        /// </summary>
        private string _filePath;
        /// <summary>
        /// Records parsed from the count file on the UI thread, read by both the import worker and
        /// its completion handler.
        /// </summary>
        private List<QtyImportRecord> _importItems = null;
        /// <summary>
        /// Source-group quantity rows that the import worker found for the file's SKUs; the
        /// completion handler matches records against it by `SkuExtended`.
        /// </summary>
        private EntityList<viewInvStoreQty> _productList;

        public CreateTransfer()
        {
            // Controls must exist before any handler is wired, and `_vm` must exist before
            // `bgwLoadInvGroups` starts, because its `DoWork` calls `_vm.LoadInvGroups`.
            InitializeComponent();
            _vm = new CreateTransferViewModel();

            // The layout is read once per form; any null or null-entity result leaves
            // `_printerLayout` null.
            PrinterLayout printerLayout = EntityTools.GetPrinterLayout_PurchaseOrderPrinter(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            if (printerLayout != null && !printerLayout.IsNullEntity)
            {
                _printerLayout = printerLayout;
            }

            // The two `CloseUp` handlers are the only place that changes the view model's source
            // and destination after loading, so picking a group by any other means does not update
            // `_vm`.
            lookupSource.CloseUp += LookupSource_CloseUp;
            lookupDestination.CloseUp += LookupDestination_CloseUp;

            // Loads the group list off the UI thread. The lookups stay empty until
            // `bgwLoadInvGroups_RunWorkerCompleted` binds the list and defaults the source.
            bgwLoadInvGroups.RunWorkerAsync();

            // Each scan from the widget arrives as a product id and a quantity and becomes a
            // merged or new transfer line.
            barcodeQtyScan1.SendScan += BarcodeQtyScan1_SendScan;

            // Points the designer's binding source at the live line collection, so adding or
            // removing lines on `_vm` followed by `RefreshData` updates the grid.
            bsProductsToTransfer.DataSource = _vm.TransferDetails;
            // The three read-only header boxes show the current inventory group, workstation and
            // employee held by `GlobalPM`.
            txtCurrentStore.DataBindings.Add(EntityTools.NewDataBinding<InvGroup, string>("EditValue", GlobalPM.Instance.InvGroup, (c) => c.DisplayName));
            txtWorkstation.DataBindings.Add(EntityTools.NewDataBinding<Workstation, string>("EditValue", GlobalPM.Instance.Workstation, (c) => c.WorkstationName));
            txtEmployee.DataBindings.Add(EntityTools.NewDataBinding<Employee, string>("EditValue", GlobalPM.Instance.Employee, (c) => c.UserName));

            // Defaults to the moment the form opens; `CreateTransferEntities` copies the editor's
            // value into `TransferDateTime`.
            dateTransfer.DateTime = DateTime.Now;
            // Binds the freight editor to `FreightCost`, which `CreateTransferEntities` copies
            // onto the header.
            spinFreight.DataBindings.Add(EntityTools.NewDataBinding<CreateTransferViewModel, decimal>("EditValue", _vm, (c) => c.FreightCost));
            // Both selection buttons follow `SelectProductsEnabled`. The save handlers also set
            // `btnSelectProducts.Enabled` directly, and the completed handler sets it back to
            // true.
            btnSelectProducts.DataBindings.Add(EntityTools.NewDataBinding<CreateTransferViewModel, bool>("Enabled", _vm, (c) => c.SelectProductsEnabled));
            btnProductsByStyle.DataBindings.Add(EntityTools.NewDataBinding<CreateTransferViewModel, bool>("Enabled", _vm, (c) => c.SelectProductsEnabled));

            var orderTypes = new EntityList<OrderType>();
            orderTypes.AddRange(GetOrderTypes());
            // If no active order type matches, `_orderType` stays null and
            // `CreateTransferEntities` falls back to type 1.
            _orderType = orderTypes.FirstOrDefault(o => o.Id.Equals(3L)); //Transfer

            _commentsList = new EntityList<Comment>();
        }

        /// <summary>
        /// Queries order types for the current company that are not inactive, using the Normal
        /// query strategy. Any exception is logged and null is returned instead of a list.
        /// </summary>
        private EntityList<OrderType> GetOrderTypes()
        {
            try
            {
                var response = new EntityList<OrderType>();
                using (OrderTypeService s = new OrderTypeService())
                {
                    var q = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.OrderType));
                    q.AddClause(RT2_5.Models.OrderTypeDataRow.CompanyCodeEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    q.AddClause(RT2_5.Models.OrderTypeDataRow.InactiveEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, false);
                    response = s.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, IdeaBlade.Persistence.QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
                }
                return response;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Runs when the source dropdown closes, with `e.Value` holding the picked `InvGroupId`. A
        /// null or non-numeric value fails `TryParse` and leaves the source unchanged. An id
        /// missing from `InvGroupsSource` sets `SourceInvGroup` to null, so reading `Address`
        /// throws, and the catch logs the exception and shows its message.
        /// </summary>
        private void LookupSource_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                long invGroupId;
                if (long.TryParse(e.Value?.ToString(), out invGroupId))
                {
                    _vm.SourceInvGroup = _vm.InvGroupsSource.FirstOrDefault(i => i.InvGroupId.Equals(invGroupId));
                    lblSourceAddress.Text = _vm.SourceInvGroup.Address;
                    lblSourceCityStateZip.Text = _vm.SourceInvGroup.CityStateZip;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same flow for the destination. The match is made against `InvGroupsSource`, the list
        /// both lookups are bound to through `bsInvGroupSource` in the designer.
        /// </summary>
        private void LookupDestination_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            try
            {
                long invGroupId;
                if (long.TryParse(e.Value?.ToString(), out invGroupId))
                {
                    _vm.DestinationInvGroup = _vm.InvGroupsSource?.FirstOrDefault(i => i.InvGroupId.Equals(invGroupId));
                    lblDestinationAddress.Text = _vm.DestinationInvGroup.Address;
                    lblDestinationCityStateZip.Text = _vm.DestinationInvGroup.CityStateZip;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void CreateTransfer_Load(object sender, EventArgs e)
        {
            // A connected manager queries the data source first and falls back to the cache;
            // otherwise the Normal strategy is used.
            _queryStrategy = GlobalPM.Instance.ConnectedToPM() ? IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache : IdeaBlade.Persistence.QueryStrategy.Normal;
        }

        /// <summary>
        /// Plain save: clears `_quickShip`, then runs the checks in order and stops at the first
        /// that fails. For example, a source and destination that both have id 5 get the "must be
        /// different" message. Only when all checks pass does it start the worker.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            _quickShip = false;
            if(_vm.SourceInvGroup == null)
            {
                var errMsg = "Source store cannot be blank.";
                XtraMessageBox.Show(errMsg);
            }
            else if (_vm.DestinationInvGroup == null)
            {
                var errMsg = "Destination store cannot be blank.";
                XtraMessageBox.Show(errMsg);
            }
            else if (_vm.SourceInvGroup.InvGroupId == _vm.DestinationInvGroup.InvGroupId)
            {
                var errMsg = "Source and Destination stores must be different.";
                XtraMessageBox.Show(errMsg);
            }
            else if ((_vm.TransferDetails?.Count ?? 0) == 0)
            {
                var errMsg = "Cannot save a transfer with 0 items.";
                XtraMessageBox.Show(errMsg);
            }
            else if (!bgwCreateTransfer.IsBusy)
            {
                progressPanel1.Show();
                btnClear.Enabled = false;
                btnRemoveDetail.Enabled = false;
                btnSave.Enabled = false;
                btnSelectProducts.Enabled = false;
                btnViewComments.Enabled = false;
                bgwCreateTransfer.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Same checks and start-up as `btnSave_Click`, but `_quickShip` is set to true first, so
        /// the worker also ships the transfer after creating it.
        /// </summary>
        private void btnSaveAndShip_Click(object sender, EventArgs e)
        {
            _quickShip = true;

            if (_vm.SourceInvGroup == null)
            {
                var errMsg = "Source store cannot be blank.";
                XtraMessageBox.Show(errMsg);
            }
            else if (_vm.DestinationInvGroup == null)
            {
                var errMsg = "Destination store cannot be blank.";
                XtraMessageBox.Show(errMsg);
            }
            else if (_vm.SourceInvGroup.InvGroupId == _vm.DestinationInvGroup.InvGroupId)
            {
                var errMsg = "Source and Destination stores must be different.";
                XtraMessageBox.Show(errMsg);
            }
            else if ((_vm.TransferDetails?.Count ?? 0) == 0)
            {
                var errMsg = "Cannot save a transfer with 0 items.";
                XtraMessageBox.Show(errMsg);
            }
            else if (!bgwCreateTransfer.IsBusy)
            {
                progressPanel1.Show();
                btnClear.Enabled = false;
                btnRemoveDetail.Enabled = false;
                btnSave.Enabled = false;
                btnSelectProducts.Enabled = false;
                btnViewComments.Enabled = false;
                bgwCreateTransfer.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It starts a fresh `_eList`, takes the next transfer number,
        /// creates the header and one detail per grid line, then attaches the comments. On an
        /// exception it logs and rethrows before the timing trace is written, so the worker reports
        /// the error to its completed handler.
        /// </summary>
        private void CreateTransferEntities()
        {
            var msgTiming = "CreateTransferEntities Timing:";
            DateTime allStart = DateTime.Now;
            DateTime start = DateTime.Now;
            try
            {
                _eList = new EntityList<Entity>();

                // The number comes from the view model's sequence; a returned value of 42 gives
                // "Transfer-42".
                var transferNum = String.Format("Transfer-{0}", _vm.GetAndIncrementNextTransferSequenceNum());
                _transfer = RT2_5.Models.Transfer.Create(GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode,
                    transferNum,
                    _vm.SourceInvGroup.InvGroupId,
                    _vm.DestinationInvGroup.InvGroupId,
                    GlobalPM.Instance.Employee, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Freight comes from the bound FreightCost on the view model. Order cost starts at
                // 0, so the total equals the freight.
                _transfer.FreightCost = _vm.FreightCost;
                _transfer.OrderCost = 0M;
                _transfer.TotalCosts = _transfer.OrderCost + _transfer.FreightCost;
                _transfer.TransferDateTime = dateTransfer.DateTime;
                // Falls back to type 1 when no matching order type was loaded.
                _transfer.TransferTypeId = _orderType?.Id ?? 1;
                _eList.Add(_transfer);
                msgTiming += string.Format("{0}Create Transfer Header Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(start).TotalMilliseconds);

                start = DateTime.Now;
                // One detail per line in grid order. UOM lines keep their decimal quantity in the
                // UOM fields with the integer fields zeroed; other lines do the reverse.
                foreach (var dvm in _vm.TransferDetails)
                {
                    var _detail = RT2_5.Models.TransferDetail.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _transfer, dvm.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (dvm.IsUOM)
                    {
                        _detail.TransferQuantity = 0;
                        _detail.QtyRequested = 0;
                        _detail.UOMTransferQty = dvm.Quantity;
                        _detail.UOMQtyRequested = _detail.UOMTransferQty;
                    }
                    else
                    {
                        // The cast truncates toward zero, so a non-UOM line showing 2.7 is stored
                        // as 2.
                        _detail.TransferQuantity = (int)dvm.Quantity;
                        _detail.QtyRequested = _detail.TransferQuantity;
                        _detail.UOMTransferQty = 0;
                        _detail.UOMQtyRequested = 0;
                    }

                    _eList.Add(_detail);
                }
                msgTiming += string.Format("{0}Create TransferDetails Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(start).TotalMilliseconds);

                start = DateTime.Now;
                // Comments were created before the transfer existed, so each one is given the new
                // `Id` here before being queued for the same save.
                foreach (var c in _commentsList)
                {
                    c.TransferId = _transfer.Id;
                    _eList.Add(c);
                }
                msgTiming += string.Format("{0}Handle Comments Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(start).TotalMilliseconds);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                throw;
            }

            msgTiming += string.Format("{0}Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(allStart).TotalMilliseconds);
            LoggingService.Instance.LogTrace(msgTiming, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Returns true at once for a plain save. For a quick ship it loads the source stock rows
        /// and product facts, refuses the whole ship if any product exceeds on-hand, and loads
        /// destination rows. It then flags the header as shipped and, for each detail, writes an
        /// audit row, moves quantity from store stock to outbound transit, queues a web push
        /// request when needed and raises the destination's inbound transit. A false return makes
        /// `bgwCreateTransfer_DoWork` roll back to its checkpoint.
        /// </summary>
        private bool QuickShipTransfer()
        {
            bool result = false;

            if (_quickShip)
            {
                var msgTiming = "Quick Ship processing timing:";
                Stopwatch allSW = Stopwatch.StartNew();
                Stopwatch sw = Stopwatch.StartNew();

                var productList = new EntityList<InvStoreQty>();
                var productIds = _transfer.TransferDetails.Select(x => x.ProductId).ToList();
                using (var s = new InvStoreQtyService())
                {
                    // Without a connection the stock check cannot run, so shipping is refused.
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return false;
                    }
                    productList = s.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, productIds.ToList(), _transfer.SourceInvGroupId, EntityServices.Services.LoggingService.Instance, IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }
                sw.Stop();
                msgTiming += string.Format("{0}Get InvStoreQtys Source Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);
                sw = Stopwatch.StartNew();

                var productSkuExtendeds = new Dictionary<long, string>();
                var productCatalogPrices = new Dictionary<long, decimal>();
                var productIsUOMs = new Dictionary<long, bool>();
                using (var s = new viewProductListLiteService())
                {
                    var pIds = productList.Select(x => x.ProductId).ToList();
                    var products = s.GetByIdList(GlobalPM.Instance.PersistenceManager, pIds.ToList(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // Grouping by id and taking the first row keeps `ToDictionary` from throwing
                    // when the view returns more than one row for a product.
                    productSkuExtendeds = products.GroupBy(g => g.Id).ToDictionary(x => x.Key, y => y.FirstOrDefault().SkuExtended);
                    productCatalogPrices = products.GroupBy(g => g.Id).ToDictionary(x => x.Key, y => y.FirstOrDefault().CatalogPrice);
                    productIsUOMs = products.GroupBy(g => g.Id).ToDictionary(x => x.Key, y => y.FirstOrDefault().IsUOM);
                }
                sw.Stop();
                msgTiming += string.Format("{0}Get SkuExtendeds Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);
                sw = Stopwatch.StartNew();

                // Quantities are totalled per product so the stock check applies to the combined
                // amount. For example, lines of 3 and 4 for one product against 6 on hand give 7 >
                // 6, and the ship is refused.
                var grouped = _transfer.TransferDetails.GroupBy(g => g.ProductId).ToList();
                // Available stock is the integer and UOM store quantities added together, matching
                // the transfer total, which adds the integer and UOM transfer quantities.
                var productQtyDictionary = productList.ToDictionary(x => x.ProductId, y => y.StoreQuantity + y.UOMStoreQty);
                foreach (var group in grouped)
                {
                    var productId = group.Key;

                    var transferTotal = group.Sum(x => x.TransferQuantity + x.UOMTransferQty);
                    // A product with no source row counts as 0 on hand, so any positive amount
                    // fails the check.
                    var storeQty = productQtyDictionary.ContainsKey(productId) ? productQtyDictionary[productId] : 0;

                    // `TransferIgnoreOnHandQty` in the debug settings turns the on-hand check off
                    // entirely.
                    if (transferTotal > storeQty && !DebugSettings.Default.TransferIgnoreOnHandQty)
                    {
                        XtraMessageBox.Show("Cannot Ship More Than On Hand Qty");
                        return false;
                    }
                }
                sw.Stop();
                msgTiming += string.Format("{0}Check On Hand Qty Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);
                sw = Stopwatch.StartNew();

                var destProductList = new EntityList<InvStoreQty>();
                using (var s = new InvStoreQtyService())
                {
                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return false;
                    }
                    destProductList = s.getByIdListAndInvGroupId(GlobalPM.Instance.PersistenceManager, productIds.ToList(), _transfer.DestinationInvGroupId, EntityServices.Services.LoggingService.Instance, IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }
                sw.Stop();
                msgTiming += string.Format("{0}Get InvStoreQtys Destination Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);
                sw = Stopwatch.StartNew();

                // The header is marked as both requested and shipped in one step, stamped with the
                // current employee and time.
                _transfer.IsRequested = true;
                _transfer.IsShipped = true;
                _transfer.ShipUser = GlobalPM.Instance.Employee.EmployeeId;
                _transfer.ShipTimeStamp = DateTime.Now;

                var webQtyPushRequests = new List<WebQtyPushRequestViewModel>();
                // Loads the unprocessed push requests once, for the signed-in inventory group, so
                // the per-detail loop can avoid queuing duplicates.
                if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed) // Web Site Integration
                {
                    using (var s = new WebQtyPushRequestService())
                    {
                        var searchParams = new EntityServices.DTO.WebQtyPushRequestSearchDTO(GlobalPM.Instance.CompanyCode)
                        {
                            InvGroupId = GlobalPM.Instance.InvGroupId,
                            IsProcessed = false
                        };
                        var qtyPushRequests = s.SearchBy(GlobalPM.Instance.PersistenceManager, searchParams, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        foreach (var item in qtyPushRequests)
                        {
                            webQtyPushRequests.Add(new WebQtyPushRequestViewModel(item));
                        }
                    }
                }
                sw.Stop();
                msgTiming += string.Format("{0}Handle WebQtyPushRequests Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);
                sw = Stopwatch.StartNew();

                // `QtyShipped` takes the integer `TransferQuantity`, which
                // `CreateTransferEntities` set to 0 on UOM lines.
                foreach (TransferDetail _detail in _transfer.TransferDetails)
                {
                    _detail.QtyShipped = _detail.TransferQuantity;
                    // The `Contains` checks throughout keep an entity from being queued twice in
                    // `_eList`.
                    if (!_eList.Contains(_detail))
                    {
                        _eList.Add(_detail);
                    }

                    var storeQty = productList.Find(x => x.ProductId == _detail.ProductId);
                    var destQty = destProductList.Find(x => x.ProductId == _detail.ProductId);

                    // A detail with no source stock row stops the ship. Changes already made for
                    // earlier details are undone by the rollback in `bgwCreateTransfer_DoWork`.
                    if (storeQty == null)
                    {
                        XtraMessageBox.Show("Issue Updating Quantities!");
                        return false;
                    }
                    else
                    {
                        // When product facts are missing, the defaults are an empty SKU, a price
                        // of 0 and a non-UOM line. `isUOM` here comes from product data, not from
                        // the grid line.
                        var skuExtended = productSkuExtendeds.ContainsKey(_detail.ProductId) ? productSkuExtendeds[_detail.ProductId] : string.Empty;
                        var catalogPrice = productCatalogPrices.ContainsKey(_detail.ProductId) ? productCatalogPrices[_detail.ProductId] : 0;
                        var isUOM = productIsUOMs.ContainsKey(_detail.ProductId) ? productIsUOMs[_detail.ProductId] : false;

                        if (isUOM)
                        {
                            // Decimal arguments select the UOM overload. The audit row is built
                            // before the subtraction below, so it records the quantity as it was
                            // before the change.
                            var invGroupQtyAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode, _transfer.SourceInvGroupId, storeQty.Id, _detail.ProductId, skuExtended, _detail.UOMTransferQty, storeQty.UOMStoreQty, false, _detail.UnitCost, catalogPrice, QuantityTypeEnums.Units, QuantityChangedReasonEnums.Transfer);
                            // Clears links that do not apply and ties the audit row to this
                            // transfer.
                            invGroupQtyAudit.ProductVendorId = null;
                            invGroupQtyAudit.ReceivingId = null;
                            invGroupQtyAudit.POId = null;
                            invGroupQtyAudit.TransactionId = null;
                            invGroupQtyAudit.TransferId = _transfer.Id;
                            if (!_eList.Contains(invGroupQtyAudit))
                            {
                                _eList.Add(invGroupQtyAudit);
                            }

                            storeQty.UOMStoreQty -= _detail.UOMTransferQty;
                            storeQty.UOMOutboundTransitQty += _detail.UOMTransferQty;
                            if (!_eList.Contains(storeQty))
                            {
                                _eList.Add(storeQty);
                            }
                        }

                        else
                        {
                            // Integer arguments select the integer overload. For example, with 10
                            // on hand and 3 shipped, the audit records 3 against a previous 10,
                            // then stock becomes 7 and outbound transit rises by 3.
                            var invGroupQtyAudit = CreateAuditRecord(GlobalPM.Instance.CompanyCode, _transfer.SourceInvGroupId, storeQty.Id, _detail.ProductId, skuExtended, _detail.TransferQuantity, storeQty.StoreQuantity, false, _detail.UnitCost, catalogPrice, QuantityTypeEnums.Units, QuantityChangedReasonEnums.Transfer);
                            invGroupQtyAudit.ProductVendorId = null;
                            invGroupQtyAudit.ReceivingId = null;
                            invGroupQtyAudit.POId = null;
                            invGroupQtyAudit.TransactionId = null;
                            invGroupQtyAudit.TransferId = _transfer.Id;
                            if (!_eList.Contains(invGroupQtyAudit))
                            {
                                _eList.Add(invGroupQtyAudit);
                            }

                            storeQty.StoreQuantity -= _detail.TransferQuantity;
                            storeQty.OutboundTransitQty += _detail.TransferQuantity;
                            if (!_eList.Contains(storeQty))
                            {
                                _eList.Add(storeQty);
                            }
                        }

                        // A new push request is queued only when no unprocessed one already exists
                        // for the same product, group and stock row, so each row has at most one
                        // request pending.
                        if (GlobalPM.Instance.CompanyInfo.WebOrderAllowed) // Web Site Integration
                        {
                            var webQtyPushRequest = webQtyPushRequests.Find(x => x.ProductId == storeQty.ProductId && x.InvGroupId == storeQty.InvGroupId && x.InvStoreQtyId == storeQty.Id);
                            if (webQtyPushRequest == null)
                            {
                                var newRequest = RT2_5.Models.WebQtyPushRequest.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, storeQty.InvGroupId, storeQty.Id, storeQty.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                if (!_eList.Contains(newRequest))
                                {
                                    _eList.Add(newRequest);
                                }
                            }
                        }

                        // If the destination has no stock row, its inbound transit is left
                        // untouched and the source side is still updated.
                        if (destQty != null && !destQty.IsNullEntity)
                        {
                            // UOM lines raise the UOM inbound in-transit, other lines the
                            // integer one.
                            if (isUOM)
                                destQty.UOMInboundTransitQty += _detail.UOMTransferQty;
                            else
                                destQty.InboundTransitQty += _detail.TransferQuantity;
                            if (!_eList.Contains(destQty))
                            {
                                _eList.Add(destQty);
                            }
                        }
                    }
                }
                sw.Stop();
                msgTiming += string.Format("{0}Process Details Total Milliseconds: {1}", Environment.NewLine, sw.Elapsed.TotalMilliseconds);

                allSW.Stop();
                msgTiming += string.Format("{0}Processing Total Milliseconds: {1}", Environment.NewLine, allSW.Elapsed.TotalMilliseconds);
                LoggingService.Instance.LogTrace(msgTiming, GlobalPM.Instance.LoggingLevel);
            }

            // Also reached on a plain save, where nothing above runs, so
            // `bgwCreateTransfer_DoWork` treats a plain save as success.
            result = true;
            return result;
        }

        /// <summary>
        /// Integer-quantity audit row, created with a "Transfer" document type and the current
        /// workstation and employee. Any creation error is logged and null is returned.
        /// </summary>
        private RT2_5.Models.InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, string sku, int quantity, int previousQty, bool increment, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
        {
            try
            {
                return RT2_5.Models.InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager,
                    companyCode,
                    invGroupId,
                    GlobalPM.Instance.Workstation.WorkstationId,
                    productId,
                    null,
                    invStoreQtyId,
                    quantity,
                    previousQty,
                    increment,
                    (int)qtyType, //1 = Units
                    GlobalPM.Instance.Employee.EmployeeId,
                    (int)reason, //Change By Transfer
                    "Transfer",
                    averageCost,
                    catalogPrice, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Decimal (UOM) audit row: the integer `Quantity` and `PreviousQty` are set to 0 and the
        /// values go into the `UOM_` fields instead. Errors are logged and null is returned.
        /// </summary>
        private RT2_5.Models.InvStoreQtyAudit CreateAuditRecord(long companyCode, long invGroupId, long invStoreQtyId, long productId, string sku, decimal quantity, decimal previousQty, bool increment, decimal averageCost, decimal catalogPrice, QuantityTypeEnums qtyType, QuantityChangedReasonEnums reason)
        {
            try
            {
                var newItem = new RT2_5.Models.Unmapped.InvStoreQtyAuditParams(companyCode)
                {
                    InvGroupId = invGroupId,
                    WorkstationId = GlobalPM.Instance.Workstation.WorkstationId,
                    ProductId = productId,
                    ProductVendorId = null,
                    InvStoreQtyId = invStoreQtyId,
                    Quantity = 0,
                    PreviousQty = 0,
                    Increment = increment,
                    QtyType = (int)qtyType, //1 = Units
                    CreatedBy = GlobalPM.Instance.Employee.EmployeeId,
                    ReasonId = (int)reason, //Change By Transfer
                    DocType = "Transfer",
                    AverageCost = averageCost,
                    CatalogPrice = catalogPrice,
                    UOM_Quantity = quantity,
                    UOM_PreviousQty = previousQty
                };
                return RT2_5.Models.InvStoreQtyAudit.Create(GlobalPM.Instance.PersistenceManager, newItem, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        /// <summary>
        /// Finds the stock row for a product in a group, adding a SKU filter only when
        /// `skuExtended` is non-empty; `AddTransferDetailItem` passes "", so it matches on group
        /// and product alone. It returns null when disconnected or on error. When nothing matches,
        /// it creates a new row in the persistence manager without saving it.
        /// </summary>
        private RT2_5.Models.InvStoreQty GetStoreQty(long productId, string skuExtended, long invGroupId)
        {
            try
            {
                using (var ss = new InvStoreQtyService())
                {

                    if (!GlobalPM.Instance.IsConnected)
                    {
                        return null;
                    }

                    var queryInvStoreQtys = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.InvStoreQty));
                    if (skuExtended != "") queryInvStoreQtys.AddClause(RT2_5.Models.InvStoreQtyDataRow.SkuExtendedEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, skuExtended);
                    queryInvStoreQtys.AddClause(RT2_5.Models.InvStoreQtyDataRow.InvGroupIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, invGroupId);
                    queryInvStoreQtys.AddClause(RT2_5.Models.InvStoreQtyDataRow.ProductIdEntityColumn, IdeaBlade.Persistence.EntityQueryOp.EQ, productId);

                    var lstStoreItems = ss.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, queryInvStoreQtys, IdeaBlade.Persistence.QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);

                    // A null result list makes this test false, so the else branch calls
                    // `FirstOrDefault` on null; that throws, and the outer catch returns null.
                    if (!lstStoreItems?.Any() ?? false)
                    {
                        try
                        {
                            return RT2_5.Models.InvStoreQty.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, invGroupId, productId, skuExtended, 0, 0, 0, 0, 0, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                        catch (Exception ex)
                        {
                            LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                            return null;
                        }
                    }
                    else
                    {
                        return lstStoreItems.FirstOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                return null;
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Lines with a `TransferDetailId` of 0 have not been saved. The matches are copied
            // into a separate list first, so removing from the bound collection does not disturb
            // the enumeration.
            var itemsToRemove = _vm.TransferDetails.Where(x => x.TransferDetailId == 0).ToList(); //Only Delete Records That Have Not Yet Been Saved,
            while (itemsToRemove.Count() > 0)
            {
                var toRemove = itemsToRemove[0];
                itemsToRemove.Remove(toRemove);
                _vm.TransferDetails.Remove(toRemove);
            }
            // Removals from the collection are not shown until the grid view is refreshed, which
            // is why each handler that changes lines calls `RefreshData`.
            gridView1.RefreshData();
        }

        private void bgwLoadInvGroups_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and fills the view model's group list.
            _vm.LoadInvGroups();
        }

        private void bgwLoadInvGroups_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The source defaults to the signed-in group, wrapped in a new view model rather
                // than found in the loaded list. Setting `EditValue` does not close a popup, so
                // the address labels are filled here instead of in `LookupSource_CloseUp`.
                _vm.SourceInvGroup = new InvGroupViewModel(GlobalPM.Instance.InvGroup, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                bsInvGroupSource.DataSource = _vm.InvGroupsSource;
                lookupSource.EditValue = GlobalPM.Instance.InvGroupId;
                lblSourceAddress.Text = _vm.SourceInvGroup.Address;
                lblSourceCityStateZip.Text = _vm.SourceInvGroup.CityStateZip;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the inventory selection dialog for the chosen source and destination. The picked
        /// products and their source stock rows are then fetched in one batch each, and every pick
        /// is merged into the lines. A missing destination stops with a message; any other failure,
        /// such as a null source, is logged and shown by the catch.
        /// </summary>
        private void btnSelectProducts_Click(object sender, EventArgs e)
        {
            var gpInstance = GlobalPM.Instance;
            var queryStrategy = gpInstance.GetQueryStrategy();
            var exCoreInfo = gpInstance.ExCoreInfo;

            try
            {
                if (_vm.DestinationInvGroup == null)
                {
                    XtraMessageBox.Show("The DestinationInvGroup is null!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    LoggingService.Instance.LogInfo("Create Transfer Exception btnSelectProducts_Click - The DestinationInvGroup is null!", GlobalPM.Instance.LoggingLevel);
                    return;
                }

                using (var selectForm = new SelectProductsToTransfer(_vm.SourceInvGroup.InvGroupId, _vm.DestinationInvGroup.InvGroupId))
                {
                    if (selectForm.ShowDialog() == DialogResult.OK)
                    {
                        var startProc = DateTime.Now;
                        var msgTiming = "Add Products From Inventory Timing:";

                        if (selectForm.SelectedItems != null)
                        {
                            // One batched fetch for product views and one for source stock replace
                            // a query per picked product.
                            var pIds = selectForm.SelectedItems.Select(x => x.Key).ToList();

                            EntityList<viewProductsForTransfer> products = new EntityList<viewProductsForTransfer>();
                            using (var s = new viewProductsForTransferService())
                            {
                                products = s.GetByIdList(GlobalPM.Instance.PersistenceManager, pIds, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), exCoreInfo);
                            }
                            var storeQtys = EntityServices.Utilities.EntityTools.GetViewInvStoreQtyByProductIds(gpInstance.PersistenceManager, queryStrategy, pIds, _vm.SourceInvGroup.InvGroupId, EntityServices.Services.LoggingService.Instance, exCoreInfo.LoggingLevel);

                            foreach (var keyValuePair in selectForm.SelectedItems)
                            {
                                var productId = keyValuePair.Key;
                                var quantity = keyValuePair.Value;
                                var productViewItem = products.Find(x => x.Id == productId);
                                var storeQtyItem = storeQtys.Find(x => x.ProductId == productId);
                                // A product id missing from the fetched views passes null here,
                                // and reading its `Id` throws into the outer catch, so the
                                // remaining picks are not added.
                                AddTransferDetailItem(productViewItem, storeQtyItem, quantity);
                            }
                        }
                        msgTiming += string.Format("{0}Processing Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startProc).TotalMilliseconds);
                        LoggingService.Instance.LogTrace(msgTiming, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }

            // Runs after success, cancel or error alike, so the grid always reflects the
            // collection.
            gridView1.RefreshData();
        }

        /// <summary>
        /// The widget supplies a product id and quantity for each scan; the line is merged or
        /// added, then the grid is refreshed.
        /// </summary>
        private void BarcodeQtyScan1_SendScan(long productId, decimal quantity)
        {
            AddTransferDetailItem(productId, quantity);
            gridView1.RefreshData();
        }

        /// <summary>
        /// Looks up source stock for every scan, which may create an unsaved zero row. A product
        /// not yet in the grid is fetched singly and added only if the quantity is above 0, with no
        /// stock check. An existing line is raised only while the new total stays within
        /// `StoreQuantity`. For example, a line of 4 plus a scan of 3 with 6 on hand gives 7 &gt;
        /// 6, so the line stays at 4 and no message is shown.
        /// </summary>
        private void AddTransferDetailItem(long productId, decimal quantity)
        {
            var storeQty = GetStoreQty(productId, "", _vm.SourceInvGroup.InvGroupId);

            // A missing stock row counts as 0, so increases to an existing line are refused unless
            // the new total is 0 or less.
            var storeQtyQuantity = storeQty?.StoreQuantity ?? 0;

            var viewModel = _vm.TransferDetails.FirstOrDefault(x => x.ProductId == productId);
            if (viewModel == null)
            {
                if (quantity > 0)
                {
                    using (var s = new viewProductsForTransferService())
                    {
                        var product = s.GetById(GlobalPM.Instance.PersistenceManager, productId, LoggingService.Instance, _queryStrategy, GlobalPM.Instance.LoggingLevel);
                        viewModel = new TransferDetailViewModel(product, quantity, _printerLayout);
                        _vm.TransferDetails.Add(viewModel);
                    }
                }
            }
            else
            {
                var newQty = viewModel.Quantity + quantity;
                if (newQty <= storeQtyQuantity)
                    viewModel.Quantity = newQty;
            }
        }

        /// <summary>
        /// Same merge rules as the scan overload, using product and stock rows already fetched in a
        /// batch; a null stock row counts as 0.
        /// </summary>
        private void AddTransferDetailItem(viewProductsForTransfer product, viewInvStoreQty storeQty, decimal quantity)
        {
            var storeQtyQuantity = storeQty?.StoreQuantity ?? 0;

            var viewModel = _vm.TransferDetails.FirstOrDefault(x => x.ProductId == product.Id);
            if (viewModel == null)
            {
                if (quantity > 0)
                {
                    viewModel = new TransferDetailViewModel(product, quantity, _printerLayout);
                    _vm.TransferDetails.Add(viewModel);
                }
            }
            else
            {
                var newQty = viewModel.Quantity + quantity;
                if (newQty <= storeQtyQuantity)
                    viewModel.Quantity = newQty;
            }
        }

        /// <summary>
        /// Acts on the focused line held in `_selectedTransferDetail`, not on `e.RowHandle`. A
        /// quantity below 1 removes the line if it is unsaved, so a UOM line edited to 0.5 is
        /// dropped as well. Saved lines stay in the grid.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_selectedTransferDetail == null) return;

            if (_selectedTransferDetail.Quantity < 1)
            {
                if (_selectedTransferDetail.TransferDetailId == 0)
                {
                    _vm.TransferDetails.Remove(_selectedTransferDetail);
                }

                gridView1.RefreshData();
                // The removed row may have been the focused one, so the selection is read again
                // from the grid.
                FocusedTransferDetailChanged(gridView1.FocusedRowHandle);
            }
        }

        /// <summary>
        /// Converts the grid's row handle into an index into `TransferDetails`, because sorting can
        /// make visible order differ from collection order. Negative handles, which include "no
        /// row" and group rows, clear the selection.
        /// </summary>
        private void FocusedTransferDetailChanged(int focusedRowHandle)
        {
            if (_firstLoad)
            {
                _firstLoad = false;
            }
            else if (focusedRowHandle > -1)
            {
                var rowHandle = gridView1.GetDataSourceRowIndex(focusedRowHandle);
                _selectedTransferDetail = _vm.TransferDetails[rowHandle];
            }
            else _selectedTransferDetail = null;
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            FocusedTransferDetailChanged(e.FocusedRowHandle);
        }

        /// <summary>
        /// Removes the focused line only if it is unsaved, then refreshes the grid and picks up the
        /// new focus.
        /// </summary>
        private void btnRemoveDetail_Click(object sender, EventArgs e)
        {
            if (_selectedTransferDetail == null) return;

            if (_selectedTransferDetail.TransferDetailId == 0)
            {
                _vm.TransferDetails.Remove(_selectedTransferDetail);
            }

            gridView1.RefreshData();
            FocusedTransferDetailChanged(gridView1.FocusedRowHandle);
        }

        private void stackPanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread and always creates the entities first. For a quick ship, the
        /// checkpoint starts only after creation, so a rollback undoes shipping changes while the
        /// header and lines remain. Exceptions from creation reach the completed handler as
        /// `e.Error`.
        /// </summary>
        private void bgwCreateTransfer_DoWork(object sender, DoWorkEventArgs e)
        {
            CreateTransferEntities();

            if (_quickShip)
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                bool shipped;
                try
                {
                    shipped = QuickShipTransfer();
                }
                catch
                {
                    GlobalPM.Instance.RollbackCheckpoint();
                    throw;
                }
                // A refused ship sets the failure flag and rolls back. The completed handler still
                // saves what is left in `_eList`.
                if (!shipped)
                {
                    _quickShipFailed = true;
                    GlobalPM.Instance.RollbackCheckpoint();
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. On a worker error it removes the non-comment entities it built
        /// from the persistence manager; comments stay because `_commentsList` still holds them for
        /// another attempt. Otherwise it saves `_eList` in one call. A null, `NoOperation` or
        /// `Cancelled` result counts as failure, which keeps the form open.
        /// </summary>
        private void bgwCreateTransfer_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                if (e.Error != null)
                {
                    GlobalPM.Instance.PersistenceManager.RemoveEntities(_eList.Where(x => !(x is Comment)));
                    LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo);
                    XtraMessageBox.Show(e.Error.Message);
                    return;
                }

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                if (saveResult.SaveResult != null && (saveResult.SaveResult != IdeaBlade.Persistence.SaveResult.NoOperation && saveResult.SaveResult != IdeaBlade.Persistence.SaveResult.Cancelled))
                {
                    // Serial-number entry runs only after a successful ship. Every detail is
                    // wrapped as "Shipped", and if any enforces serial numbers the utility is
                    // given all of them. Any entities it returns are appended and the whole list
                    // is saved again.
                    if (_quickShip && !_quickShipFailed)
                    {
                        List<TransferDetailBaseViewModel> transferDetailViewModels = new List<TransferDetailBaseViewModel>();
                        foreach (var detail in _transfer.TransferDetails)
                        {
                            transferDetailViewModels.Add(new TransferDetailBaseViewModel(detail, "Shipped"));
                        }
                        var transferDetailsWithSN = transferDetailViewModels.Where(w => w.EnforceSN).ToList();
                        if (transferDetailsWithSN.Count > 0)
                        {
                            SerialNumberEntryOptions snOptions = new SerialNumberEntryOptions(this.IconOptions.Icon) { PromptToEnter = true, AllowSkipEntry = true };
                            var snEntities = SerialNumberUtility.ProcessTransferShipSN(transferDetailViewModels.ToList(), snOptions);
                            if (snEntities?.Count > 0) _eList.AddRange(snEntities);
                            if (snEntities?.Count > 0) GlobalPM.Instance.SaveEntitesSafely(_eList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        }
                    }

                    // Clears cached quantities so later screens read the stock changes made by
                    // this save from the data source.
                    GlobalPM.Instance.RemoveQuantitiesFromCache();

                    Properties.Settings.Default.Save();

                    XtraMessageBox.Show("Transfer order " + _transfer.TransferNum);
                    // Setting `DialogResult` closes the modal form and tells the caller the
                    // transfer was saved.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("Issue saving order " + _transfer.TransferNum);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs after success, failure or exception, re-enabling the buttons disabled by
                // the save handlers and hiding the progress panel.
                btnClear.Enabled = true;
                btnRemoveDetail.Enabled = true;
                btnSave.Enabled = true;
                btnSelectProducts.Enabled = true;
                btnViewComments.Enabled = true;
                progressPanel1.Hide();
            }
        }

        /// <summary>
        /// Opens a checkpoint before showing the comments dialog so that a cancel rolls back
        /// anything the dialog created. On OK, only entities whose exact type is `Comment` are
        /// added to `_commentsList`, to be saved with the transfer.
        /// </summary>
        private void btnViewComments_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                using (var form = new CommentsForm())
                {
                    form.LoadByTransfer(_commentsList);

                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        var addedOrUpdatedEntities = form.GetAddedOrUpdatedEntities();
                        foreach (var entity in addedOrUpdatedEntities)
                        {
                            if (entity.GetType() == typeof(Comment))
                            {
                                Comment c = entity as Comment;
                                _commentsList.Add(c);
                            }
                        }
                    }
                    else
                    {
                        GlobalPM.Instance.RollbackCheckpoint();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same batch flow as `btnSelectProducts_Click`, but the picks come from the style dialog's
        /// `SelectedStyleItems`, mapping product id to quantity.
        /// </summary>
        private void btnProductsByStyle_Click(object sender, EventArgs e)
        {
            var gpInstance = GlobalPM.Instance;
            var queryStrategy = gpInstance.GetQueryStrategy();
            var exCoreInfo = gpInstance.ExCoreInfo;

            using (var selectForm = new TransferStyleItems(_vm.SourceInvGroup.InvGroupId, _vm.DestinationInvGroup.InvGroupId))
            {
                if (selectForm.ShowDialog() == DialogResult.OK)
                {
                    if (selectForm.SelectedStyleItems != null)
                    {
                        var pIds = selectForm.SelectedStyleItems.Select(x => x.Key).ToList();

                        EntityList<viewProductsForTransfer> products = new EntityList<viewProductsForTransfer>();

                        using (var s = new viewProductsForTransferService())
                        {
                            products = s.GetByIdList(GlobalPM.Instance.PersistenceManager, pIds, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), exCoreInfo);
                        }

                        var storeQtys = EntityServices.Utilities.EntityTools.GetViewInvStoreQtyByProductIds(gpInstance.PersistenceManager, queryStrategy, pIds, _vm.SourceInvGroup.InvGroupId, EntityServices.Services.LoggingService.Instance, exCoreInfo.LoggingLevel);
                        
                        foreach (var keyValuePair in selectForm.SelectedStyleItems)
                        {
                            var productId = keyValuePair.Key;
                            var quantity = keyValuePair.Value;
                            var productViewItem = products.Find(x => x.Id == productId);
                            var storeQtyItem = storeQtys.Find(x => x.ProductId == productId);
                            AddTransferDetailItem(productViewItem, storeQtyItem, quantity);
                        }
                    }
                }
            }

            gridView1.RefreshData();
        }

        /// <summary>
        /// Lets the user choose a count file and parses it on the UI thread. `bgwImportCounts` then
        /// resolves the SKUs and its completion handler merges the counts into the lines. The
        /// timing trace covers only parsing and starting the worker, because the worker runs
        /// asynchronously. Errors are logged without a message box.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = "c:\\";
                    openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    // The filter index is 1-based, so 2 preselects "All files".
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        _filePath = openFileDialog.FileName;

                        DateTime startProc = DateTime.Now;
                        var msgTiming = "Import Counts Process Timing";
                        if (!string.IsNullOrWhiteSpace(_filePath))
                        {
                            _importItems = EntityServices.Utilities.FileUtilities.ParseFile<QtyImportRecord>(_filePath, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            progressImportCounts.Show();
                            // Starting the worker while a previous import is still running throws,
                            // and the catch below logs it.
                            bgwImportCounts.RunWorkerAsync();
                        }
                        msgTiming += string.Format("{0}Import Counts Total Seconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startProc).TotalSeconds);
                        LoggingService.Instance.LogTrace(msgTiming, GlobalPM.Instance.LoggingLevel);
                    }
                }

                // Rebinds the grid straight to the line collection, in place of
                // `bsProductsToTransfer`, and runs even when the dialog was cancelled.
                gcTransferDetails.DataSource = _vm.TransferDetails;
                gridView1.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwImportCounts_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fetches stock rows for the distinct SKUs in the file in a single query against the
            // source group.
            if (!string.IsNullOrWhiteSpace(_filePath))
            {
                using (var s = new ViewInvStoreQtyService())
                {
                    DateTime startProc = DateTime.Now;
                    var skuExs = _importItems.Select(x => x.SkuExtended).Distinct().ToList();
                    _productList = s.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager, skuExs, _vm.SourceInvGroup.InvGroupId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    LoggingService.Instance.LogTrace(string.Format("{0}Get Product Info Total Seconds: {1}", Environment.NewLine, DateTime.Now.Subtract(startProc).TotalSeconds), GlobalPM.Instance.LoggingLevel);
                }
            }
        }

        private void bgwImportCounts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Appending "" turns a null user state into an empty description instead of throwing.
            this.progressImportCounts.Description = e.UserState + "";
        }

        /// <summary>
        /// The progress panel is hidden first so it disappears even if merging fails. Each record
        /// is matched to a fetched stock row by `SkuExtended`, and unmatched SKUs are skipped
        /// silently. Merging follows the scan rules, but the limit is the view's `StoreQuantity`.
        /// For example, records A×2 and A×3 with 4 on hand add a line of 2, then refuse 5. Errors
        /// are logged only.
        /// </summary>
        private void bgwImportCounts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressImportCounts.Hide();
            try
            {
                // Iterates over a copy of the parsed records.
                foreach (var item in _importItems.ToList())
                {
                    var storeQty = _productList.Find(x => x.SkuExtended == item.SkuExtended);
                    if (storeQty != null && !storeQty.IsNullEntity)
                    {
                        var viewModel = _vm.TransferDetails.FirstOrDefault(f => f.ProductId == storeQty.ProductId);
                        if (viewModel == null)
                        {
                            if (item.Quantity > 0)
                            {
                                using (var s = new viewProductsForTransferService())
                                {
                                    var product = s.GetById(GlobalPM.Instance.PersistenceManager, storeQty.ProductId, LoggingService.Instance, _queryStrategy, GlobalPM.Instance.LoggingLevel);
                                    viewModel = new TransferDetailViewModel(product, item.Quantity, _printerLayout);
                                    _vm.TransferDetails.Add(viewModel);
                                }
                            }
                        }
                        else
                        {
                            var newQty = viewModel.Quantity + item.Quantity;
                            if (newQty <= storeQty.StoreQuantity)
                                viewModel.Quantity = newQty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnImportCounts_Click(object sender, EventArgs e)
        {
            // Delegates to `ImportCounts`, which shows the file dialog and starts the import
            // worker.
            ImportCounts();
        }
    }
}
