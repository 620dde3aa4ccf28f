/*
 * Loads one vendor's orderable products for one inventory group and lets the user enter order
 * quantities, returning the chosen rows through Products and DialogResult. Load starts
 * bgwFetchData, whose DoWork runs several queries off the UI thread: product-vendor rows, store
 * quantities, on-order quantities and sales in the selected date range. It builds a fresh
 * view-model collection, and RunWorkerCompleted binds that collection to the grid on the UI
 * thread. Cell edits go through gvProductsByVendor_CellValueChanged, which rounds case-only items
 * to whole cases, stamps selection times and refreshes the totals. Handlers reach rows of
 * _internalProductSelection by data-source row index, so that collection and the grid binding must
 * stay the same object.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Layout;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Utilities;
using HeadOffice2_5.UserControls.Widgets;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using RT_CoreUi.Controls;

namespace HeadOffice2_5
{
    public partial class VendorProductList : XtraForm
    {
        /// <summary>
        /// Supplies the VendorId that filters both the product-vendor query and the sales data.
        /// </summary>
        private Vendor _vendor;
        /// <summary>
        /// The collection bound to bsProductsByVendor. RunWorkerCompleted replaces it after each
        /// fetch, so handlers must read it when they run and not keep an old reference.
        /// </summary>
        private ObservableCollection<VendorProductOrderViewModel> _internalProductSelection;
        /// <summary>
        /// Filters store quantities, on-order rows and sales data to one inventory group.
        /// </summary>
        private long _invGroupId;
        /// <summary>
        /// Written by GetProductVendorsByVendorId on the worker thread and read right after by
        /// DoWork; if the query throws, it keeps its previous value.
        /// </summary>
        private EntityList<viewProductVendorSimple> _viewProductVendorsResults;
        /// <summary>
        /// Set by FocusedRowChanged; CellValueChanged uses it to zero the quantity when a negative
        /// value is entered.
        /// </summary>
        private VendorProductOrderViewModel _selectedProductVendorItem;
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Starts empty so the TryGetValue lookups in DoWork work even if GetOnOrderQtys fails
        /// before assigning it.
        /// </summary>
        private Dictionary<long, viewProductOnOrderQty> _onOrderData;
        /// <summary>
        /// InitializeComponent must run before LoadEmployeeLayout, because that method touches the
        /// grid columns the designer creates.
        /// </summary>
        public VendorProductList(Vendor selectedVendor, long invGroupId)
        {
            InitializeComponent();
            _vendor = selectedVendor;
            Products = new List<VendorProductOrderViewModel>();
            _internalProductSelection = new ObservableCollection<VendorProductOrderViewModel>();
            _onOrderData = new Dictionary<long, viewProductOnOrderQty>();
            _invGroupId = invGroupId;
            // The default range is the last seven days up to now; for example, opening the form at
            // noon on day 10 gives noon on day 3 to noon on day 10. Load pushes this range into
            // dateRangeWidget1.
            _startDate = DateTime.Now.AddDays(-7);
            _endDate = DateTime.Now;
            LoadEmployeeLayout();
            // Assigned after the saved layout is applied, so this value is used whatever the
            // restored layout carried.
            gvProductsByVendor.OptionsView.ColumnAutoWidth = false;
        }

        /// <summary>
        /// Read by the caller once the dialog closes: it is an empty list until OK is pressed, the
        /// positive-quantity rows after OK, and null after Cancel.
        /// </summary>
        public List<VendorProductOrderViewModel> Products { get; set; }
        /// <summary>
        /// Restores the employee's saved grid layout, relabels columns, then forces Quantity,
        /// CaseQty and ByPalletOnly into the first three positions so no saved layout can move
        /// them. ReviewProductsForCaseRequirments may hide the two case columns again after data
        /// loads.
        /// </summary>
        private void LoadEmployeeLayout()
        {
            // The permission result is passed as the flag LoadCustomLayout takes for cost
            // visibility.
            var dontShowCostsBasedOnRole = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductsByVendor, dontShowCostsBasedOnRole,
            GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            SetCompanyLabels();
            this.colQuantity.Visible = true;  //sets order quantity to first column
            this.colQuantity.VisibleIndex = 0;
            this.colCaseQty.Visible = true;
            this.colCaseQty.VisibleIndex = 1;
            this.colByPalletOnly.Visible = true;
            this.colByPalletOnly.VisibleIndex = 2;
            
        }

        /// <summary>
        /// Replaces a column caption only when the company label is non-blank; otherwise the
        /// designer caption stays.
        /// </summary>
        private void SetCompanyLabels()
        {
            var gm = GlobalPM.Instance;
            var cl = gm.CompanyLabel;
            //apply these values aggressively
            if (cl != null && !cl.IsNullEntity)
            {
                if (!string.IsNullOrWhiteSpace(cl.Description1Label))
                    colDescription.Caption = cl.Description1Label;
                if (!string.IsNullOrWhiteSpace(cl.Description2Label))
                    colDescription2.Caption = cl.Description2Label;
                if (!string.IsNullOrWhiteSpace(cl.Description3Label))
                    colDescription3.Caption = cl.Description3Label;
                if (!string.IsNullOrWhiteSpace(cl.Description4Label))
                    colDescription4.Caption = cl.Description4Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF1Label))
                    colUDF1.Caption = cl.UDF1Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF2Label))
                    colUDF2.Caption = cl.UDF2Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF3Label))
                    colUDF3.Caption = cl.UDF3Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF4Label))
                    colUDF4.Caption = cl.UDF4Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF5Label))
                    colUDF5.Caption = cl.UDF5Label;
                if (!string.IsNullOrWhiteSpace(cl.UDF6Label))
                    colUDF6.Caption = cl.UDF6Label;
            }
        }

        /// <summary>
        /// Persists the grid layout under the view's name; FormClosing calls this, so it runs on
        /// both OK and Cancel.
        /// </summary>
        public void SaveEmployeeLayout() //to save grid prefs
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductsByVendor, gvProductsByVendor.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);  //save the current layout
        }

        /// <summary>
        /// The progress panel is shown here and hidden in RunWorkerCompleted. The dates are written
        /// into the widget so that Apply Filter later reads back the same range.
        /// </summary>
        private void VendorProductList_Load(object sender, EventArgs e)
        {
            try
            {
                progressPanel1.Show();
                dateRangeWidget1.SetDates(_startDate, _endDate);
                // RunWorkerAsync throws if the worker is already busy; the catch below shows and
                // logs that.
                bgwFetchData.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }



        /// <summary>
        /// Runs on the worker thread. The clauses limit rows to this vendor, to items allowed on a
        /// normal PO, to items where neither product nor product-vendor is inactive, and to
        /// inventory items. Exceptions are logged and swallowed, leaving _viewProductVendorsResults
        /// unchanged.
        /// </summary>
        private void GetProductVendorsByVendorId()
        {
            var sw = Stopwatch.StartNew();
            try
            {
                using (var pvService = new viewProductVendorSimpleService())
                {

                    var startingTime = DateTime.Now;
                    var msg = "ProductVendor Info Query:";
                    msg = $"{msg}{Environment.NewLine}_vendor.VendorId = {_vendor.VendorId}";
                    msg = $"{msg}{Environment.NewLine}" + $"AllowOnNormPo = true";
                    msg = $"{msg}{Environment.NewLine}" + $"ProductInactive = 0";
                    msg = $"{msg}{Environment.NewLine}" + $"ProductVendorInactive = 0";

                    var spq = new RdbQuery(typeof(viewProductVendorSimple));
                    spq.AddClause(viewProductVendorSimpleDataRow.VendorIdEntityColumn, EntityQueryOp.EQ,
                        _vendor.VendorId);
                    spq.AddClause(viewProductVendorSimpleDataRow.AllowOnNormPoEntityColumn, EntityQueryOp.EQ,
                        true);
                    spq.AddClause(viewProductVendorSimpleDataRow.ProductInactiveEntityColumn, EntityQueryOp.EQ, 0);
                    spq.AddClause(viewProductVendorSimpleDataRow.ProductVendorInactiveEntityColumn, EntityQueryOp.EQ,
                        0);
                    spq.AddClause(viewProductVendorSimpleDataRow.IsNonInventoryEntityColumn, EntityQueryOp.EQ, false);
                    _viewProductVendorsResults = pvService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance, spq,
                        GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    // A null result is logged as a count of 0.
                    msg = $"{msg}{Environment.NewLine}viewProductVendorSimple Result Count: {_viewProductVendorsResults?.Count ?? 0}";
                    LoggingService.Instance.LogTrace(msg, GlobalPM.Instance.LoggingLevel);

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Sits outside the try, so the timing is logged whether or not the query succeeded.
            LoggingService.Instance.LogTrace(LogLineUtil.Timing(nameof(GetProductVendorsByVendorId), ref sw), GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Loads on-order quantities for the inventory group into _onOrderData, keyed by ProductId.
        /// On failure it logs the error and keeps the previous dictionary.
        /// </summary>
        private void GetOnOrderQtys()
        {
            var sw = Stopwatch.StartNew();

            try
            {
                using (var oproq = new viewProductOnOrderQtyService())
                {
                    var onOrderSearchTo = new viewProductOnOrderQtySearchDTO()
                    {
                        InvGroupId = _invGroupId
                    };

                    var qtyOnOrder = oproq.SearchBy(GlobalPM.Instance.PersistenceManager, onOrderSearchTo, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Grouping by ProductId before ToDictionary stops duplicate keys from
                    // throwing. If two rows share product 42, only the first is kept.
                    _onOrderData = qtyOnOrder.Where(w => w.InvGroupId.Equals(_invGroupId)).GroupBy(g => g.ProductId).ToDictionary(x => x.Key, y => y.FirstOrDefault());
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogTrace(LogLineUtil.Timing(nameof(GetOnOrderQtys), ref sw), GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Setting DialogResult closes the modal form; the null Products value tells the caller
        /// nothing was chosen.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Products = null;
            DialogResult = DialogResult.Cancel;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, sets every row's Quantity to 0 between BeginUpdate and EndUpdate so
        /// the grid repaints once at the end. Once the loop ends, Items To Add shows 0 and Order
        /// Cost shows zero in currency format.
        /// </summary>
        private void btnClearSelections_Click(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show(
                        "Are you sure you want to reset all selections to 0?", "Clear Selections", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    gcProductsByVendor.BeginUpdate();
                    for (int i = 0; i < _internalProductSelection.Count; i++)
                    {
                        _internalProductSelection[i].Quantity = 0;
                        txtItemsToAdd.Text =
                            _internalProductSelection.Sum(x => x.Quantity).ToString();
                        txtOrderCost.Text = 0.ToString("C");
                    }

                    gcProductsByVendor.EndUpdate();
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Keeps rows with a positive Quantity, ordered by when each was first given one. Rows
        /// whose SelectTimeStamp is null sort first, as LINQ orders null before any DateTime.
        /// </summary>
        private void btnAddSelectedQuantities_Click(object sender, EventArgs e)
        {
            Products = _internalProductSelection.Where(i => i.Quantity > 0)
                .OrderBy(o => o.SelectTimeStamp).ToList();
            DialogResult = DialogResult.OK;
        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs off the UI thread and must not touch controls. It fetches product-vendor rows,
        /// store quantities and on-order data in that order, then sales for _startDate to _endDate.
        /// It builds one view model per product-vendor row.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                var message = "FetchData_DoWork Info";
                GetProductVendorsByVendorId();
                var invStoreQuantities = GetInvStoreQuantites();
                GetOnOrderQtys();

                var saleData = EntityTools.GetInvStoreQtySalesData(GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode, _invGroupId, _vendor.VendorId, _startDate, _endDate,
                    GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                Dictionary<long, decimal> quantitySoldInRange = new Dictionary<long, decimal>();

                // A new collection is filled on the worker thread. It only replaces the bound one
                // in RunWorkerCompleted, which runs on the UI thread.
                var fetchedSelection = new ObservableCollection<VendorProductOrderViewModel>();
                // Assigned before the loop, so a rows-so-far collection still reaches
                // RunWorkerCompleted if the loop throws, since the catch below swallows the
                // exception. If an earlier call throws, e.Result stays null.
                e.Result = fetchedSelection;
                var processStartCount = 0;
                foreach (var item in _viewProductVendorsResults?.ToList())
                {
                    processStartCount++;
                    // Takes the first sale row for this ProductId; null saleData or no match gives
                    // null.
                    var productSaleData = saleData != null
                        ? saleData.FirstOrDefault(i => i.ProductId.Equals(item.ProductId))
                        : null;

                    // When the key is missing, TryGetValue leaves the out value null, which picks
                    // the branches below.
                    invStoreQuantities.TryGetValue(item.ProductId, out var foundInvStoreQty);
                    _onOrderData.TryGetValue(item.ProductId, out var foundOnOrderQty);

                    // Products with a store-quantity record get its store quantity, min, max and
                    // UOM quantity. The others get zeros and keep the default OnOrderQty.
                    if (foundInvStoreQty != null)
                    {
                        var newVendorProduct = new VendorProductOrderViewModel(item,
                            foundInvStoreQty.StoreQty, foundInvStoreQty.Min, foundInvStoreQty.Max, true)
                        {
                            UOMAvailableQty = foundInvStoreQty.UOMStoreQty,
                            OnOrderQty = foundOnOrderQty?.OnOrderQtyCalc ?? default(decimal)
                        };
                        // Adds unit and UOM quantities sold, treating null as 0; for example, 5
                        // units and 2.5 UOM give 7.5.
                        if (productSaleData != null)
                            newVendorProduct.TotalSoldInRange = productSaleData.QuantitySold.GetValueOrDefault() +
                                productSaleData.UOMQtySold.GetValueOrDefault();

                        fetchedSelection.Add(newVendorProduct);
                    }
                    else
                    {
                        var newVendorProduct = new VendorProductOrderViewModel(item,
                            0, 0, 0, true);

                        if (productSaleData != null)
                            newVendorProduct.TotalSoldInRange = productSaleData.QuantitySold.GetValueOrDefault() +
                                productSaleData.UOMQtySold.GetValueOrDefault();

                        fetchedSelection.Add(newVendorProduct);
                    }
                }

                message += $"{Environment.NewLine}Process Start Count: {processStartCount}";
                message += $"{Environment.NewLine}saleData Count: {saleData.Count}";
                message += $"{Environment.NewLine}invStoreQuantities Count: {invStoreQuantities.Count}";
                message += $"{Environment.NewLine}_internalProductSelection Count: {fetchedSelection.Count}";
                LoggingService.Instance.LogTrace(message, GlobalPM.Instance.LoggingLevel);

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork ends. It swaps in the new collection, rebinds the
        /// grid, updates the product count, re-enables Apply Filter, then shows or hides the case
        /// columns.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            Stopwatch sw = Stopwatch.StartNew();
            // Binding is redone after every fetch because the worker builds a new collection.
            if (e.Result != null)
                _internalProductSelection = (ObservableCollection<VendorProductOrderViewModel>)e.Result;
            bsProductsByVendor.DataSource = _internalProductSelection;
            txtTotalProducts.Text = _internalProductSelection.Count.ToString();
            LoggingService.Instance.LogTrace(LogLineUtil.Timing(nameof(bgwFetchData_RunWorkerCompleted), ref sw), GlobalPM.Instance.LoggingLevel);
            btnApplyFilter.Enabled = true;
            gvProductsByVendor.RefreshData();
            ReviewProductsForCaseRequirments();
        }

        /// <summary>
        /// Maps ProductId to the first store-quantity row of the inventory group, with a null
        /// OnOrderQty stored as 0. It has no catch, so an exception goes to DoWork's catch before
        /// e.Result is set.
        /// </summary>
        private Dictionary<long, ProductCountRecord> GetInvStoreQuantites()
        {
            var invStoreQuantities = new Dictionary<long, ProductCountRecord>();
            using (var invGroupQtyListService = new viewSimpleInvGroupQtyListService())
            {
                var q = new RdbQuery(typeof(viewSimpleInvGroupQtyList));
                q.AddClause(viewSimpleInvGroupQtyListDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, _invGroupId);
                var invGroupQtyListResult = invGroupQtyListService.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var item in invGroupQtyListResult?.ToList())
                {
                    if (!invStoreQuantities.ContainsKey(item.ProductId))
                    {
                        invStoreQuantities.Add(item.ProductId, new ProductCountRecord()
                        {
                            InvStoreQtyId = item.Id,
                            StoreQty = item.StoreQuantity,
                            UOMStoreQty = item.UOMStoreQty,
                            Min = item.Min,
                            Max = item.Max,
                            OnOrderQty = item.OnOrderQty?? 0
                        });
                    }
                }
            }
            return invStoreQuantities;
        }

        /// <summary>
        /// Negative handles are not data rows and are skipped. The handle is turned into a
        /// data-source index because sorting by AverageCost and the filter row make grid order
        /// differ from collection order.
        /// </summary>
        private void gvProductsByVendor_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                var dsRowIx = gvProductsByVendor.GetDataSourceRowIndex(e.FocusedRowHandle);
                _selectedProductVendorItem = _internalProductSelection[dsRowIx];
            }
        }

        /// <summary>
        /// First, any edited value that converts to a negative integer sets the focused row's
        /// Quantity to 0. Then the column decides the rest: quantity or cost, case count, or case
        /// cost.
        /// </summary>
        private void gvProductsByVendor_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            try
            {
                if (Convert.ToInt32(e.Value) < 0)
                    _selectedProductVendorItem.Quantity = 0;
                Console.WriteLine($"Quantity Changed to:{e.Value}");

                if (e.Column == colQuantity || e.Column == colCurrentCost)
                {
                    var currentRowIndex = gvProductsByVendor.GetFocusedDataSourceRowIndex();

                    if (currentRowIndex > -1)
                    {

                        var currentVendorOrderItem = this._internalProductSelection[currentRowIndex];
                        if (currentVendorOrderItem != null)
                        {
                            // Rounds case-only items up to whole cases. For example, QtyOnPallet
                            // 12 and Quantity 30 give 30/12 = 2.5, rounded up to 3, so Quantity
                            // becomes 36, CaseQty 3 and PalletPrice Cost×12.
                            if (currentVendorOrderItem.ByPalletOnly && currentVendorOrderItem.QtyOnPallet > 0)
                            {
                                //force or auto round up to the next Available Quantity
                                var qty = currentVendorOrderItem.Quantity;
                                var ceiling = qty / currentVendorOrderItem.QtyOnPallet;
                                ceiling = Math.Ceiling(ceiling);

                                currentVendorOrderItem.Quantity = Math.Truncate(ceiling * currentVendorOrderItem.QtyOnPallet);
                                currentVendorOrderItem.CaseQty = (int)ceiling;

                                //update pallet price
                                var newPalletPriceValue =
                                    currentVendorOrderItem.Cost * currentVendorOrderItem.QtyOnPallet;
                                currentVendorOrderItem.PalletPrice = newPalletPriceValue;
                            }
                            else
                            {
                                // Items not sold by case have no case price.
                                currentVendorOrderItem.PalletPrice = 0;
                            }

                            // The timestamp is set on the first positive quantity and then kept; a
                            // quantity of zero or less clears it. btnAddSelectedQuantities_Click
                            // orders rows by it.
                            if (currentVendorOrderItem.Quantity > 0 && !currentVendorOrderItem.SelectTimeStamp.HasValue)
                                currentVendorOrderItem.SelectTimeStamp = DateTime.Now;
                            else if (currentVendorOrderItem.Quantity <= 0)
                                currentVendorOrderItem.SelectTimeStamp = null;
                        }
                    }

                    UpdateOrderTotals();
                    // Returns early so the shared UpdateOrderTotals call at the end does not run a
                    // second time.
                    return;
                }

                // A case-count edit sets units to cases × QtyOnPallet; for example, 4 cases × 12
                // gives 48. The editor only allows this on case-only rows, and PalletPrice is not
                // recomputed here.
                if (e.Column == colCaseQty)
                {
                    var currentRowIndex = gvProductsByVendor.GetFocusedDataSourceRowIndex();
                    if (currentRowIndex > -1)
                    {
                        var currentVendorOrderItem = this._internalProductSelection[currentRowIndex];
                        if (currentVendorOrderItem != null)
                        {
                            if (currentVendorOrderItem.ByPalletOnly && currentVendorOrderItem.QtyOnPallet > 0)
                            {
                                currentVendorOrderItem.Quantity =
                                    currentVendorOrderItem.CaseQty * currentVendorOrderItem.QtyOnPallet;
                            }

                            if (currentVendorOrderItem.Quantity > 0 && !currentVendorOrderItem.SelectTimeStamp.HasValue)
                                currentVendorOrderItem.SelectTimeStamp = DateTime.Now;
                            else if (currentVendorOrderItem.Quantity <= 0)
                                currentVendorOrderItem.SelectTimeStamp = null;
                        }
                    }
                }

                // Derives unit cost from the case cost, e.g. 60 / 12 = 5. The QtyOnPallet > 0 test
                // keeps the divisor non-zero.
                if (e.Column == colPalletPrice)
                {
                    var currentRowIndex = gvProductsByVendor.GetFocusedDataSourceRowIndex();

                    if (currentRowIndex > -1)
                    {

                        var currentVendorOrderItem = this._internalProductSelection[currentRowIndex];
                        if (currentVendorOrderItem != null)
                        {
                            if (currentVendorOrderItem.ByPalletOnly && currentVendorOrderItem.QtyOnPallet > 0)
                            {
                                currentVendorOrderItem.Cost = (currentVendorOrderItem.PalletPrice) / currentVendorOrderItem.QtyOnPallet;
                            }
                        }
                    }
                }

                UpdateOrderTotals();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Sums Quantity and Quantity×Cost over every row. For example, rows (36 at 5) and (10 at
        /// 2.5) show 46 items and 205. The cost uses default number formatting, not currency.
        /// </summary>
        private void UpdateOrderTotals()
        {
            //calculate total order quantity
            this.txtItemsToAdd.Text = _internalProductSelection.Sum(i => i.Quantity).ToString();
            this.txtOrderCost.Text = _internalProductSelection.Sum(i => (i.Quantity * i.Cost)).ToString();
        }

        /// <summary>
        /// The button stays disabled until RunWorkerCompleted re-enables it. If the worker is busy,
        /// it is re-enabled at once and the widget dates are not read.
        /// </summary>
        private void btnApplyFilter_Click(object sender, EventArgs e)
        {
            btnApplyFilter.Enabled = false;
            if (!bgwFetchData.IsBusy)
            {
                _startDate = dateRangeWidget1.GetStartDate();
                _endDate = dateRangeWidget1.GetEndDate();
                bgwFetchData.RunWorkerAsync();
            }
            else
            {
                btnApplyFilter.Enabled = true;
            }
        }

        private void gcProductsByVendor_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies each row's Min into Quantity directly on the view models, so CellValueChanged
        /// does not run: no case rounding, timestamps or total updates happen. RefreshData only
        /// repaints the grid.
        /// </summary>
        private void btnMin_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    _internalProductSelection[i].Quantity = item.Min;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Works like btnMin_Click, but copies Max into Quantity.
        /// </summary>
        private void btnMax_Click(object sender, EventArgs e)
        {

            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    _internalProductSelection[i].Quantity = item.Max;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnOrderSoldQty_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < _internalProductSelection.Count; i++)
                {
                    var item = _internalProductSelection[i];
                    // Zero or negative sales become an order of 0.
                    var qtys = item.TotalSoldInRange <= 0 ? 0 : item.TotalSoldInRange;

                    _internalProductSelection[i].Quantity = qtys;
                }
                gvProductsByVendor.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void VendorProductList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveEmployeeLayout();
        }

        /// <summary>
        /// When the Quantity editor opens, its spin step is set from the focused row. Case-only
        /// items step by QtyOnPallet, non-UOM items by whole units with no fractions, and UOM items
        /// allow fractional values.
        /// </summary>
        private void gvProductsByVendor_ShownEditor(object sender, EventArgs e)
        {
            //if editor is opened for order quantity -> modify spinner to allow best incriments based on:
            //ByPallet with Quantity per pallet value in order or nearest respectively
            var vendorOrderViewModel = (VendorProductOrderViewModel)gvProductsByVendor.GetFocusedRow();
            // The as-cast gives null when the active editor is not a SpinEdit.
            var spin = gvProductsByVendor.ActiveEditor as SpinEdit;
            if (vendorOrderViewModel == null)
                return;
            if (gvProductsByVendor.FocusedColumn == colQuantity)
            {
                if (vendorOrderViewModel.ByPalletOnly)
                {
                    if (spin != null)
                    {
                        spin.Properties.Increment = vendorOrderViewModel.QtyOnPallet;
                    }
                }
                else if (!vendorOrderViewModel.IsUOM)
                {
                    spin.Properties.IsFloatValue = false; //no available NON UOM product fractional
                    spin.Properties.Increment = 1;
                }
                else
                {
                    spin.Properties.IsFloatValue = true;
                }
            }
        }

        /// <summary>
        /// Cancels every CaseQty edit on rows not sold by case, so the case count can only change
        /// for ByPalletOnly items. With no focused row, the edit is allowed.
        /// </summary>
        private void repositoryItemCaseQty_EditValueChanging(object sender, ChangingEventArgs e)
        {
            var vendorOrderViewModel = (VendorProductOrderViewModel)gvProductsByVendor.GetFocusedRow();
            e.Cancel = vendorOrderViewModel != null && !vendorOrderViewModel.ByPalletOnly;
        }

        /// <summary>
        /// Shows the CaseQty and ByPalletOnly columns only when at least one loaded row is
        /// case-only. This overrides the visibility forced in LoadEmployeeLayout.
        /// </summary>
        private void ReviewProductsForCaseRequirments()
        {
            try
            {
                var bpoCount = _internalProductSelection?.Count(o => o.ByPalletOnly) ?? 0;
                this.colCaseQty.Visible = bpoCount > 0;
                this.colByPalletOnly.Visible = bpoCount > 0;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Sends the grid's column-chooser request to rtGroupClosable1, which the designer starts
        /// hidden in the right-hand panel.
        /// </summary>
        private void gvProductsByVendor_ShowCustomizationForm(object sender, EventArgs e)
        {
            rtGroupClosable1.ShowCustomizationForm(gvProductsByVendor, 300);
        }
    }
}
