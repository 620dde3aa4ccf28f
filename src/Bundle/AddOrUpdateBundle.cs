/*
 * A dialog for creating or editing a product bundle: a name, a bundle price, an inactive flag and
 * a grid of items with quantities. A product search box runs a stored-procedure query on a
 * background task after a short typing pause, and a chosen product is added to the view model's
 * BundleItems, which the grid shows. Each change to the bundle price or to a quantity spreads the
 * bundle price over the items in proportion to their catalog value. On Save the view model is
 * written back to persistence entities through the shared GlobalPM, and the result is exposed as
 * ResultingBundle.
 */
using DevExpress.XtraEditors;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Utilities;
using System;
using System.Collections.Generic;
using System.Device.Location;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace HeadOffice2_5.Bundle
{
    /// <summary>
    /// A modal form whose state lives in _vm, and whose outcome is DialogResult.OK plus
    /// ResultingBundle after a save; Cancel returns through btnCancel's DialogResult.
    /// </summary>
    public class AddOrUpdateBundle : XtraForm
    {
        /// <summary>
        /// Holds the edited name, price, flag and item rows; the text box, spin edit, check box and
        /// grid are all bound to it.
        /// </summary>
        private AddOrUpdateBundleViewModel _vm;
        /// <summary>
        /// Starts with an empty handler so the event can be raised without a null check.
        /// </summary>
        internal event ClearBarcodeEvent ClearBarcode = () => { };

        public AddOrUpdateBundle()
        {
            InitializeComponent();

            // The parameterless view model is used for a new bundle, so btnSave_Click takes its
            // IsNew branch.
            _vm = new AddOrUpdateBundleViewModel();

            txtBundleName.DataBindings.Add("EditValue", _vm, nameof(AddOrUpdateBundleViewModel.BundleName));
            spinBundlePrice.DataBindings.Add("EditValue", _vm, nameof(AddOrUpdateBundleViewModel.BundlePrice));
            chkInactive.DataBindings.Add("Checked", _vm, nameof( AddOrUpdateBundleViewModel.Inactive));

            // CloseUp adds the picked product, and AutoSuggest feeds the drop-down as the user
            // types.
            searchProducts.CloseUp += lookupProduct_CloseUp;
            searchProducts.AutoSuggest += lookupProducts_AutoSuggest;
            SetUpLookup();

            // The grid binds to the view model's own item collection, so rows added through _vm
            // show after gvBundleItems.RefreshData.
            bsBundleItems.DataSource = _vm.BundleItems;
        }

        public AddOrUpdateBundle(RT2_5.Models.Bundle bundle)
        {
            InitializeComponent();
            // Loads the existing bundle and its items into the view model, and the adjusted prices
            // are then computed for them.
            _vm = new AddOrUpdateBundleViewModel(bundle);        
            RecalculateItePrices();

            txtBundleName.DataBindings.Add("EditValue", _vm, nameof(AddOrUpdateBundleViewModel.BundleName));
            spinBundlePrice.DataBindings.Add("EditValue", _vm, nameof(AddOrUpdateBundleViewModel.BundlePrice));
            chkInactive.DataBindings.Add("Checked", _vm, nameof(AddOrUpdateBundleViewModel.Inactive));

            searchProducts.CloseUp += lookupProduct_CloseUp;
            searchProducts.AutoSuggest += lookupProducts_AutoSuggest;

            bsBundleItems.DataSource = _vm.BundleItems;
        }

        /// <summary>
        /// Set only by btnSave_Click just before SaveChanges, so it keeps its default when the
        /// dialog is cancelled or CanSave fails.
        /// </summary>
        public BundleViewModel ResultingBundle { get; set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            GlobalPM gpm = GlobalPM.Instance;
            // Collects the BundleItem entities created during this save; it is only filled and not
            // read again here.
            EntityList<BundleItem> bundleItems = new EntityList<BundleItem>();

            // When CanSave returns false nothing is written and the dialog stays open.
            if (_vm.CanSave())
            {
                if (_vm.IsNew)
                {

                    var newBundle = RT2_5.Models.Bundle.Create(
                        gpm.PersistenceManager,
                        _vm.BundleName,
                        _vm.BundlePrice,
                        gpm.Employee.EmployeeId,
                        LoggingService.Instance,
                        gpm.ExCoreInfo
                        );

                    //create items
                    foreach(var it in _vm.BundleItems)
                    {
                        // A row with zero or negative quantity is not created, which is the same
                        // rule the update branch uses to delete rows.
                        if (it.Quantity <= 0) continue;
                        var itemEnity = BundleItem.Create(
                            gpm.PersistenceManager,
                            newBundle.Id,
                            it.ProductId,
                            it.ItemPrice,
                            gpm.Employee.EmployeeId,
                            it.Quantity,
                            LoggingService.Instance,
                            gpm.ExCoreInfo
                            );
                        bundleItems.Add(itemEnity);
                    }

                    // Built before SaveChanges, so it wraps the entity whose changes are about to
                    // be saved.
                    ResultingBundle = new BundleViewModel(newBundle);
                }
                else
                {
                    //update
                    var updatedBundle = _vm.GetBundle();
                    // Form values are copied onto the existing entity, and SaveChanges at the end
                    // persists them together with the item changes.
                    updatedBundle.BundleName = _vm.BundleName;
                    updatedBundle.BundlePrice = _vm.BundlePrice;
                    updatedBundle.Inactive = _vm.Inactive;

                    // The view model is split by quantity: rows at or below zero are deleted and
                    // rows above zero are added or updated.
                    List<BundleItemViewModel> removeThese = _vm.BundleItems.Where(i => i.Quantity <= 0).ToList();
                    List<BundleItemViewModel> saveThese = _vm.BundleItems.Where(i => i.Quantity > 0).ToList();

                    for (int i = 0; i < removeThese.Count; i++)
                    {
                        // Rows to remove are matched to entities by Id; a row with no matching
                        // entity yields null and is skipped by the null-conditional call.
                        var item = updatedBundle.BundleItems.FirstOrDefault(o => o.Id.Equals(removeThese[i].Id));
                        item?.Delete();
                    }

                    foreach (var item in saveThese)
                    {
                        // Rows added during this edit have no entity yet, so one is created under
                        // the row's BundleId.
                        if (item.IsNew) {
                            var itemEnity = BundleItem.Create(
                                gpm.PersistenceManager,
                                item.BundleId,
                                item.ProductId,
                                item.ItemPrice,
                                gpm.Employee.EmployeeId,
                                item.Quantity,
                                LoggingService.Instance,
                                gpm.ExCoreInfo
                                );
                            bundleItems.Add(itemEnity);
                        }
                        else
                        {
                            // Existing rows are matched to their entity by ProductId, not Id, so
                            // the first entity with that product receives the new price and
                            // quantity.
                            var updateThis = updatedBundle.BundleItems.FirstOrDefault(i => i.ProductId.Equals(item.ProductId));
                            if (updateThis != null && !updateThis.IsNullEntity)
                            {
                                updateThis.ItemPrice = item.ItemPrice;
                                updateThis.ProductId = item.ProductId;
                                updateThis.Quantity = item.Quantity;
                            }
                        }
                    }

                    ResultingBundle = new BundleViewModel(updatedBundle);
                }

                // One save commits the bundle, the new, changed and deleted items; setting
                // DialogResult then closes the modal form.
                gpm.SaveChanges();
                this.DialogResult = DialogResult.OK;
            }
        }

        private void repositoryItemSpinEdit1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            
        }

        /// <summary>
        /// A new bundle price changes every item's share, so all adjusted prices are recalculated
        /// and the grid is redrawn.
        /// </summary>
        private void spinBundlePrice_EditValueChanged(object sender, EventArgs e)
        {
            RecalculateItePrices();
            gvBundleItems.RefreshData();
        }

        private void repositoryItemSpinEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the spin editor's value into the row's Quantity first; without it the
            // recalculation would still see the old quantity.
            gvBundleItems.PostEditor();
            RecalculateItePrices();
        }

        /// <summary>
        /// Spreads the spin edit's bundle price over the items by each line's share of the total
        /// catalog value. Example: item A with catalog price 10 and quantity 2 is worth 20, item B
        /// with catalog price 30 and quantity 1 is worth 30, 50 in total; at a bundle price of 40,
        /// A's share of 40% gives 16 over 2 units, so 8.00 each, and B's 60% gives 24.00.
        /// </summary>
        private void RecalculateItePrices()
        {
            try
            {
                // Rows at or below zero quantity are left out, so they neither take a share nor
                // change the total.
                var items = _vm.BundleItems.Where(i => i.Quantity > 0).ToList();
                // The price is read from the control, not from _vm, so it reflects whatever the
                // spin edit currently shows.
                decimal bundlePrice = spinBundlePrice.Value;
                decimal totalOgPrice = items.Sum(i => i.CatalogPrice * i.Quantity);
                int totalQuantityOfItems = (int)items.Sum(i => i.Quantity);


                foreach (var item in items)
                {
                    var itemPrice = item.CatalogPrice * item.Quantity;

                    //the percentage that this line item takes
                    decimal percentOfTotal = MathFunctions.AIsWhatPercentOfB(itemPrice, totalOgPrice, 5);

                    decimal normalizedPercent = percentOfTotal / 100;
                    // Each unit price is rounded to cents, so the line totals can differ from the
                    // bundle price by a few cents.
                    item.ItemPrice = Math.Round((bundlePrice * normalizedPercent / (item.Quantity == 0 ? 1 : item.Quantity)), 2);
                }

                //validate the total adj price of all items is == BundleSale
                decimal adjItemsTotal = items.Sum(i => i.ExtPrice);
                // A difference, usually from rounding, is logged and then added as a whole to the
                // last item's unit price, but only when that price is greater than the difference.
                if (adjItemsTotal != bundlePrice)
                {
                    var delta = bundlePrice - adjItemsTotal;
                    LoggingService.Instance.LogInfo($"Delta of BundlePrice and Total Prices on line items differs by: {delta:C}. Adjusting last item in bundle", GlobalPM.Instance.LoggingLevel);
                    var last = items.LastOrDefault();
                    if ((last?.ItemPrice ?? 0) > delta)
                    {
                        last.ItemPrice += delta;
                    }
                }
            }
            catch(Exception ex)
            {
                // Any exception in the calculation is logged and swallowed, and the grid is still
                // refreshed below.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            gvBundleItems.RefreshData();
        }

        private void repositoryItemSpinEdit1_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            
        }

        private void repositoryItemSpinEdit1_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the size of the product search drop-down.
        /// </summary>
        public void SetWidth(System.Drawing.Size width)
        {
            searchProducts.Properties.PopupFormSize = width;
        }

        public void SetFontFamily(String fontFamily)
        {
            // The elapsed time is logged whether or not setting the font failed.
            Stopwatch sw = Stopwatch.StartNew();

            try
            {
                FontUtility.SetDefaultFont(searchProducts, fontFamily);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogInfo(LogLineUtil.Timing("SetFontFamily Called on CustomerInfo", sw.Elapsed), GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Captions for the search result columns come from the company labels and fall back to the
        /// field name when a label is blank. Description is always visible, while the other
        /// description and UDF columns stay hidden unless their show flag is set, which is also the
        /// case when no company labels exist.
        /// </summary>
        private void SetUpLookup()
        {
            DevExpress.XtraEditors.Controls.LookUpColumnInfoCollection coll = searchProducts.Properties.Columns;
            var compLables = GlobalPM.Instance.CompanyLabel;

            for (int i = 0; i < coll.Count; i++)
            {
                DevExpress.XtraEditors.Controls.LookUpColumnInfo runnerUpsCol = coll[i];
                switch (runnerUpsCol.FieldName)
                {
                    case "Description":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.Description1Label) ? compLables.Description1Label : "Description"; ;
                        break;

                    case "Description2":
                        runnerUpsCol.Visible = compLables?.ProdSearchShowDesc2 ?? false;
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.Description2Label) ? compLables.Description2Label : "Description2";
                        break;

                    case "Description3":
                        runnerUpsCol.Visible = compLables?.ProdSearchShowDesc3 ?? false;
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.Description3Label) ? compLables.Description3Label : "Description3";
                        break;

                    case "Description4":
                        runnerUpsCol.Visible = compLables?.ProdSearchShowDesc4 ?? false;
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.Description4Label) ? compLables.Description4Label : "Description4";
                        break;

                    case "UDF1":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF1Label) ? compLables.UDF1Label : "UDF1";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF1 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF2":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF2Label) ? compLables.UDF2Label : "UDF2";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF2 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF3":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF3Label) ? compLables.UDF3Label : "UDF3";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF3 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF4":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF4Label) ? compLables.UDF4Label : "UDF4";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF4 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF5":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF5Label) ? compLables.UDF5Label : "UDF5";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF5 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF6":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF6Label) ? compLables.UDF6Label : "UDF6";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF6 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF7":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF7Label) ? compLables.UDF7Label : "UDF7";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF7 ?? false;
                        runnerUpsCol.Width = 80;
                        break;

                    case "UDF8":
                        runnerUpsCol.Caption = !string.IsNullOrWhiteSpace(compLables?.UDF8Label) ? compLables.UDF8Label : "UDF8";
                        runnerUpsCol.Visible = compLables?.ProdSearchShowUDF8 ?? false;
                        runnerUpsCol.Width = 80;
                        break;
                }
            }
        }

        /// <summary>
        /// Awaits the background search and returns the result list as a non-generic collection for
        /// the lookup's suggestions.
        /// </summary>
        public async Task<System.Collections.ICollection> QueryAsync(String searchText, Int64 invGroupId)
        {
            return await GetDataAsync(searchText, invGroupId);
        }

        private void lookupProducts_AutoSuggest(object sender, DevExpress.XtraEditors.Controls.LookUpEditAutoSuggestEventArgs e)
        {
            try
            {
                // Blank or whitespace text cancels the suggestion request, so no query runs.
                string filter = e.Text?.ToString() ?? string.Empty;
                if (string.IsNullOrWhiteSpace(filter))
                {
                    e.Cancel = true;
                    return;
                }

                // The 400 ms delay debounces typing: when the editor cancels the token for a newer
                // keystroke, the delay and the continuation are cancelled and no query runs.
                // Unwrap flattens the nested task that the async continuation returns.
                e.QuerySuggestions = Task.Delay(400, e.CancellationToken)
                                         .ContinueWith(async _ => await this.QueryAsync(filter, GlobalPM.Instance.InvGroupId), e.CancellationToken).Unwrap();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// An empty or whitespace value falls back to the text "Product Search" for both the prompt
        /// and the null text.
        /// </summary>
        internal void SetNullEditText(string value)
        {
            searchProducts.Properties.NullValuePrompt = string.IsNullOrWhiteSpace(value) ? "Product Search" : value;
            searchProducts.Properties.NullText = string.IsNullOrWhiteSpace(value) ? "Product Search" : value;
        }

        public List<ProductSearchResultsViewModel> GetDataViaPassthrough(String filter, Int64 invGroupId)
        {
            // Apostrophes are stripped because the filter is placed inside the N'...' string
            // literal of the command below.
            filter = filter.Replace("'", "");
            List<ProductSearchResultsViewModel> retVals = new List<ProductSearchResultsViewModel>();

            // Runs the search procedure for the given inventory group and asks for the first 50
            // rows from offset 0.
            string query = "DECLARE	@return_value int EXEC	@return_value = [dbo].[procSearchProducts] @pSearchValue = N'" + filter + "', " +
                 $"@pInvGroupId = {invGroupId}, " +
                "@pOffsetRows = 0, @pFetchRows = 50 ";

            Type type = EntityTools.CreateType(typeof(int), "ProductSearchResultsPassThru", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            var pq = new PassthruRdbQuery(type, query);

            // Results come back as dynamic entities whose ItemArray holds the procedure's columns
            // in order.
            var dynamicEntities = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(pq);

            if (dynamicEntities != null)
            {
                if (dynamicEntities.Count > 0)
                {
                    foreach (var dynEnt in dynamicEntities)
                    {
                        // A row with an empty item array or a null first column (the id) is
                        // skipped.
                        var idObj = dynEnt.ItemArray?.Any() == true ? dynEnt.ItemArray.FirstOrDefault() : null;
                        if (idObj != null)
                        {
                            ItemArrayUtilities iau = new ItemArrayUtilities(dynEnt.ItemArray);
                            // Columns are read by position 0 through 20, so this order must match
                            // the procedure's result set exactly; moving a column there shifts
                            // every field here.
                            long rowId = iau.GetLong(0);
                            string sku = iau.GetString(1);
                            string skuExtended = iau.GetString(2);
                            string description1 = iau.GetString(3);
                            string description2 = iau.GetString(4);
                            string description3 = iau.GetString(5), description4 = iau.GetString(6), size1 = iau.GetString(7),
                                size2 = iau.GetString(8), color = iau.GetString(9);
                            decimal price = iau.GetDecimal(10);
                            string primaryVendor = iau.GetString(11);
                            string udf1 = iau.GetString(12), udf2 = iau.GetString(13), udf3 = iau.GetString(14), udf4 = iau.GetString(15),
                                udf5 = iau.GetString(16), udf6 = iau.GetString(17), udf7 = iau.GetString(18), udf8 = iau.GetString(19);
                            decimal storeQty = iau.GetDecimal(20);

                            var item = new ProductSearchResultsViewModel
                            {
                                Id = rowId,
                                Color = color,
                                Description = description1,
                                Description2 = description2,
                                Description3 = description3,
                                Description4 = description4,
                                Price = price,
                                PrimaryVendor = primaryVendor,
                                Size1 = size1,
                                Size2 = size2,
                                Sku = sku,
                                SkuExtended = skuExtended,
                                UDF1 = udf1,
                                UDF2 = udf2,
                                UDF3 = udf3,
                                UDF4 = udf4,
                                UDF5 = udf5,
                                UDF6 = udf6,
                                Udf7 = udf7,
                                UDF8 = udf8,
                                StoreQty = storeQty
                            };

                            retVals.Add(item);
                        }
                    }
                }
            }

            return retVals;


        }


        /// <summary>
        /// The lookup's value is the selected row's Id, because ValueMember is "Id". It is used to
        /// load the product and add it to the bundle, after which the search box is cleared.
        /// </summary>
        private void lookupProduct_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            Stopwatch sw = new Stopwatch();
            sw.Start();

            try
            {
                if (Int64.TryParse(e.Value?.ToString() ?? "", out long pId))
                {
                    Product p = EntityTools.GetProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), pId);
                    // If the product is not found or is a null entity nothing is added, but the
                    // search box is still cleared.
                    if (p != null && !p.IsNullEntity)
                    {
                        _vm.AddProductToBundle(new ProductViewModel(p));
                        gvBundleItems.RefreshData();

                        RecalculateItePrices();
                    }
                    // Clearing is done from the timer tick instead of here so that it happens
                    // after the close-up handling finishes; AcceptValue = false keeps the picked
                    // value out of the editor.
                    clearLookup.Start();
                    e.AcceptValue = false;                    
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Failures are logged and shown to the user; the timing below is logged in either
                // case.
                XtraMessageBox.Show(ex.Message);
            }

            sw.Stop();
            LoggingService.Instance.LogInfo("SalesScreen", "lookupProduct_CloseUp", sw.ElapsedMilliseconds, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Runs the blocking database query on a thread-pool thread so typing in the search box is
        /// not held up.
        /// </summary>
        private Task<List<ProductSearchResultsViewModel>> GetDataAsync(string filter, Int64 invGroupId)
        {
            return Task.Run(() =>
            {
                return this.GetDataViaPassthrough(filter, invGroupId);
            });
        }

        private void clearLookup_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire once per selection.
            clearLookup.Stop();
            searchProducts.EditValue = null;
            searchProducts.Text = string.Empty;
        }

        private void gvBundleItems_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Quantity cells at zero or below are shown in white on light coral to mark rows that a
        /// save will drop or delete; the other quantity cells get back the column's original
        /// colours.
        /// </summary>
        private void gvBundleItems_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column == colQuantity)
            {
                decimal val = Convert.ToDecimal(e.CellValue);
                if (val <= 0)
                {
                    e.Appearance.BackColor = System.Drawing.Color.LightCoral;
                    e.Appearance.ForeColor = System.Drawing.Color.White;
                } else
                {
                    e.Appearance.BackColor = _backColor;
                    e.Appearance.ForeColor = _foreColor;
                }
            }
        }

        /// <summary>
        /// Captured in AddOrUpdateBundle_Load from colQuantity's cell appearance so
        /// gvBundleItems_RowCellStyle can restore it.
        /// </summary>
        private System.Drawing.Color _backColor;
        private System.Drawing.Color _foreColor;

        private void AddOrUpdateBundle_Load(object sender, EventArgs e)
        {
            _backColor = colQuantity.AppearanceCell.BackColor;
            _foreColor = colQuantity.AppearanceCell.ForeColor;
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, and with it the binding sources, buttons and timer
        /// created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the four-column, four-row layout: the name and price on the first row, the
        /// product search and inactive flag on the second, the items grid spanning all columns on
        /// the third, and the buttons on the last. Only the Quantity column is editable, through a
        /// spin edit that uses integer values only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateBundle));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.searchProducts = new DevExpress.XtraEditors.LookUpEdit();
            this.bsResults = new System.Windows.Forms.BindingSource(this.components);
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.spinBundlePrice = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddProduct = new DevExpress.XtraEditors.LabelControl();
            this.gcBundleItems = new DevExpress.XtraGrid.GridControl();
            this.bsBundleItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvBundleItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjMarginAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseMarginAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdjMargin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtBundleName = new DevExpress.XtraEditors.TextEdit();
            this.bsProducts = new System.Windows.Forms.BindingSource(this.components);
            this.clearLookup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProducts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBundlePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBundleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBundleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBundleItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundleName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.39F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 49.61F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 20F)});
            this.tablePanel1.Controls.Add(this.searchProducts);
            this.tablePanel1.Controls.Add(this.chkInactive);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Controls.Add(this.progressPanel1);
            this.tablePanel1.Controls.Add(this.spinBundlePrice);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.lblAddProduct);
            this.tablePanel1.Controls.Add(this.gcBundleItems);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.txtBundleName);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 34F)});
            this.tablePanel1.Size = new System.Drawing.Size(1002, 513);
            this.tablePanel1.TabIndex = 0;
            // 
            // searchProducts
            // 
            this.tablePanel1.SetColumn(this.searchProducts, 1);
            this.searchProducts.Location = new System.Drawing.Point(96, 33);
            this.searchProducts.Name = "searchProducts";
            this.searchProducts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchProducts.Properties.DataSource = this.bsResults;
            this.searchProducts.Properties.DisplayMember = "Description";
            this.searchProducts.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.searchProducts.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.searchProducts, 1);
            this.searchProducts.Size = new System.Drawing.Size(578, 24);
            this.searchProducts.TabIndex = 11;
            // 
            // bsResults
            // 
            this.bsResults.DataSource = typeof(EntityServices.ViewModels.ProductSearchResultsViewModel);
            // 
            // chkInactive
            // 
            this.tablePanel1.SetColumn(this.chkInactive, 3);
            this.chkInactive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkInactive.Location = new System.Drawing.Point(776, 33);
            this.chkInactive.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.tablePanel1.SetRow(this.chkInactive, 1);
            this.chkInactive.Size = new System.Drawing.Size(223, 24);
            this.chkInactive.TabIndex = 10;
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 2);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(680, 475);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 3);
            this.btnCancel.Size = new System.Drawing.Size(83, 35);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 3);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(769, 475);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 3);
            this.btnSave.Size = new System.Drawing.Size(230, 35);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressPanel1, 1);
            this.progressPanel1.Location = new System.Drawing.Point(96, 475);
            this.progressPanel1.Name = "progressPanel1";
            this.tablePanel1.SetRow(this.progressPanel1, 3);
            this.progressPanel1.Size = new System.Drawing.Size(578, 35);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // spinBundlePrice
            // 
            this.tablePanel1.SetColumn(this.spinBundlePrice, 3);
            this.spinBundlePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinBundlePrice.Location = new System.Drawing.Point(769, 3);
            this.spinBundlePrice.Name = "spinBundlePrice";
            this.spinBundlePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinBundlePrice.Properties.MaskSettings.Set("mask", "c");
            this.spinBundlePrice.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.spinBundlePrice, 0);
            this.spinBundlePrice.Size = new System.Drawing.Size(230, 24);
            this.spinBundlePrice.TabIndex = 6;
            this.spinBundlePrice.EditValueChanged += new System.EventHandler(this.spinBundlePrice_EditValueChanged);
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 2);
            this.labelControl2.Location = new System.Drawing.Point(680, 6);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 0);
            this.labelControl2.Size = new System.Drawing.Size(71, 17);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Bundle Price";
            // 
            // lblAddProduct
            // 
            this.tablePanel1.SetColumn(this.lblAddProduct, 0);
            this.lblAddProduct.Location = new System.Drawing.Point(3, 36);
            this.lblAddProduct.Name = "lblAddProduct";
            this.tablePanel1.SetRow(this.lblAddProduct, 1);
            this.lblAddProduct.Size = new System.Drawing.Size(87, 17);
            this.lblAddProduct.TabIndex = 3;
            this.lblAddProduct.Text = "Select Product ";
            // 
            // gcBundleItems
            // 
            this.tablePanel1.SetColumn(this.gcBundleItems, 0);
            this.tablePanel1.SetColumnSpan(this.gcBundleItems, 4);
            this.gcBundleItems.DataSource = this.bsBundleItems;
            this.gcBundleItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcBundleItems.Location = new System.Drawing.Point(3, 63);
            this.gcBundleItems.MainView = this.gvBundleItems;
            this.gcBundleItems.Name = "gcBundleItems";
            this.gcBundleItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.tablePanel1.SetRow(this.gcBundleItems, 2);
            this.gcBundleItems.Size = new System.Drawing.Size(996, 406);
            this.gcBundleItems.TabIndex = 2;
            this.gcBundleItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBundleItems});
            // 
            // bsBundleItems
            // 
            this.bsBundleItems.DataSource = typeof(EntityServices.ViewModels.BundleItemViewModel);
            // 
            // gvBundleItems
            // 
            this.gvBundleItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colItemPrice,
            this.colQuantity,
            this.colSkuExtended,
            this.colDescription,
            this.colExtPrice,
            this.colAdjMarginAmt,
            this.colBaseMargin,
            this.colBaseMarginAmt,
            this.colCatalogPrice,
            this.colCost,
            this.colAdjMargin});
            this.gvBundleItems.GridControl = this.gcBundleItems;
            this.gvBundleItems.Name = "gvBundleItems";
            this.gvBundleItems.OptionsCustomization.AllowGroup = false;
            this.gvBundleItems.OptionsView.ShowGroupPanel = false;
            this.gvBundleItems.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvBundleItems_RowCellStyle);
            // 
            // colItemPrice
            // 
            this.colItemPrice.Caption = "Adj. Price";
            this.colItemPrice.FieldName = "ItemPrice";
            this.colItemPrice.Name = "colItemPrice";
            this.colItemPrice.OptionsColumn.AllowEdit = false;
            this.colItemPrice.Visible = true;
            this.colItemPrice.VisibleIndex = 4;
            this.colItemPrice.Width = 181;
            // 
            // colQuantity
            // 
            this.colQuantity.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            this.colQuantity.Width = 121;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "N00");
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.repositoryItemSpinEdit1_Spin);
            this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
            this.repositoryItemSpinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit1_EditValueChanging);
            this.repositoryItemSpinEdit1.Leave += new System.EventHandler(this.repositoryItemSpinEdit1_Leave);
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.Caption = "SkuExt";
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 0;
            this.colSkuExtended.Width = 114;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 394;
            // 
            // colExtPrice
            // 
            this.colExtPrice.Caption = "Adj. Ext Price";
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.MinWidth = 23;
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 6;
            this.colExtPrice.Width = 169;
            // 
            // colAdjMarginAmt
            // 
            this.colAdjMarginAmt.Caption = "Adj. Margin Amt.";
            this.colAdjMarginAmt.FieldName = "AdjMarginAmt";
            this.colAdjMarginAmt.MinWidth = 23;
            this.colAdjMarginAmt.Name = "colAdjMarginAmt";
            this.colAdjMarginAmt.OptionsColumn.AllowEdit = false;
            this.colAdjMarginAmt.Visible = true;
            this.colAdjMarginAmt.VisibleIndex = 7;
            this.colAdjMarginAmt.Width = 175;
            // 
            // colBaseMargin
            // 
            this.colBaseMargin.FieldName = "BaseMargin";
            this.colBaseMargin.MinWidth = 23;
            this.colBaseMargin.Name = "colBaseMargin";
            this.colBaseMargin.OptionsColumn.AllowEdit = false;
            this.colBaseMargin.Width = 175;
            // 
            // colBaseMarginAmt
            // 
            this.colBaseMarginAmt.FieldName = "BaseMarginAmt";
            this.colBaseMarginAmt.MinWidth = 23;
            this.colBaseMarginAmt.Name = "colBaseMarginAmt";
            this.colBaseMarginAmt.OptionsColumn.AllowEdit = false;
            this.colBaseMarginAmt.Width = 188;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MinWidth = 23;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 3;
            this.colCatalogPrice.Width = 114;
            // 
            // colCost
            // 
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 23;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.AllowEdit = false;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 2;
            this.colCost.Width = 79;
            // 
            // colAdjMargin
            // 
            this.colAdjMargin.Caption = "Adj. Margin";
            this.colAdjMargin.FieldName = "AdjMargin";
            this.colAdjMargin.MinWidth = 23;
            this.colAdjMargin.Name = "colAdjMargin";
            this.colAdjMargin.OptionsColumn.AllowEdit = false;
            this.colAdjMargin.Visible = true;
            this.colAdjMargin.VisibleIndex = 8;
            this.colAdjMargin.Width = 87;
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(87, 24);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Bundle Name";
            // 
            // txtBundleName
            // 
            this.tablePanel1.SetColumn(this.txtBundleName, 1);
            this.txtBundleName.Location = new System.Drawing.Point(96, 3);
            this.txtBundleName.Name = "txtBundleName";
            this.tablePanel1.SetRow(this.txtBundleName, 0);
            this.txtBundleName.Size = new System.Drawing.Size(578, 24);
            this.txtBundleName.TabIndex = 0;
            // 
            // bsProducts
            // 
            this.bsProducts.DataSource = typeof(EntityServices.ViewModels.ProductViewModel);
            // 
            // clearLookup
            // 
            this.clearLookup.Tick += new System.EventHandler(this.clearLookup_Tick);
            // 
            // AddOrUpdateBundle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 513);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateBundle.IconOptions.Icon")));
            this.Name = "AddOrUpdateBundle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddOrUpdateBundle";
            this.Load += new System.EventHandler(this.AddOrUpdateBundle_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchProducts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinBundlePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcBundleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBundleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBundleItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBundleName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProducts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblAddProduct;
        private DevExpress.XtraGrid.GridControl gcBundleItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBundleItems;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtBundleName;
        private System.Windows.Forms.BindingSource bsProducts;
        private System.Windows.Forms.BindingSource bsBundleItems;
        private DevExpress.XtraEditors.SpinEdit spinBundlePrice;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn colItemPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjMarginAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseMarginAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colAdjMargin;
        /// <summary>
        /// An auto-suggest lookup bound to bsResults that shows Description and returns Id as its
        /// value.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit searchProducts;
        private System.Windows.Forms.BindingSource bsResults;
        /// <summary>
        /// No Interval is set, so it runs at the Windows Forms default of 100 ms before clearing
        /// the search box.
        /// </summary>
        private System.Windows.Forms.Timer clearLookup;
    }
}
