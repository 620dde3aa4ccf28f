/*
 * Creates or edits an estimate (a Transaction) for one customer: it builds line items, totals,
 * addresses, notes and comments, and saves through background workers. Both constructors create
 * the view model, bind the item grid to its EstimateItems list and start loading addresses in the
 * background; the edit constructor also rebuilds grid rows from the saved details. Products arrive
 * from the search lookup, the catalog tab or the new-product wizard, and each is wrapped as an
 * EstimateItemViewModel, appended to that same list and followed by RecalculateTotals. Grid
 * actions use the focused data-source row index straight into EstimateItems, because that list is
 * the grid's data source.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.CustomerForms;
using HeadOffice2_5.UserControls;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Forms.ProductForms;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace HeadOffice2_5.Estimates
{
    public partial class AddOrUpdateEstimate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds all estimate state: the Transaction, customer, addresses, line items and totals.
        /// Every handler reads and writes through it.
        /// </summary>
        private AddOrUpdateEstimateViewModel _vm;
        /// <summary>
        /// Catalog control, created the first time the catalog tab is shown and created again if it
        /// has been disposed.
        /// </summary>
        private ViewProducts _viewProducts;
        /// <summary>
        /// Comments control, created on first use with the estimate's Id at that moment and reused
        /// afterwards.
        /// </summary>
        private EstimateComments _estimateComments;
        /// <summary>
        /// Set by navComments_LinkClicked before it starts a save and cleared in
        /// bgwSaveEstimate_RunWorkerCompleted; the comments handler pumps messages until it goes
        /// false.
        /// </summary>
        private bool _saving = false;

        /// <summary>
        /// Starts a brand-new estimate for the given customer, inventory group and workstation.
        /// </summary>
        public AddOrUpdateEstimate(Customer customer, InvGroup invGroup, long workstationId)
        {
            InitializeComponent();

            _vm = new AddOrUpdateEstimateViewModel(customer, invGroup, workstationId);
            // The grid is bound to the view model's live list, so adding to or removing from
            // EstimateItems changes the rows once gvItems.RefreshData is called.
            bsItems.DataSource = _vm.EstimateItems;

            SetupUI();

            // Hook into the lookupedit to receive events if something is scanned into it
            lookupProducts.CloseUp += lookupProduct_CloseUp;
            lookupProducts.AutoSuggest += lookupProducts_AutoSuggest;

            // The estimate is created after SetupUI, so SetupUI runs before CreateNewEstimate
            // here.
            _vm.CreateNewEstimate();
            // Addresses load on a worker thread; the first address is chosen in
            // bgwLoadAddressInfo_RunWorkerCompleted.
            bgwLoadAddressInfo.RunWorkerAsync();
        }

        /// <summary>
        /// Opens an existing estimate. Its details are grouped into rows by bgwLoadTransaction and
        /// its addresses load in parallel.
        /// </summary>
        public AddOrUpdateEstimate(Transaction estimate)
        {
            InitializeComponent();

            _vm = new AddOrUpdateEstimateViewModel(estimate);
            bsItems.DataSource = _vm.EstimateItems;

            SetupUI();

            // Hook into the lookupedit to receive events if something is scanned into it
            lookupProducts.CloseUp += lookupProduct_CloseUp;
            lookupProducts.AutoSuggest += lookupProducts_AutoSuggest;

            bgwLoadAddressInfo.RunWorkerAsync();

            // Starts a second worker, separate from the address worker, so the two loads run at
            // the same time.
            bgwLoadTransaction.RunWorkerAsync();
        }

        /// <summary>
        /// Fills the header labels from the view model. The labels are not refreshed later, for
        /// example after the customer changes.
        /// </summary>
        private void SetupUI()
        {
            lblEstimateInfo.Text = $"Estimate Information ({_vm.TransactionNumber})";

            lblCustomerName.Text = _vm.CustomerName;
            lblCustomerEmail.Text = _vm.Email;
            lblPhone.Text = _vm.Phone;
        }

        /// <summary>
        /// Returns the search results to the lookup's AutoSuggest as an ICollection; the search
        /// itself runs on a thread-pool thread.
        /// </summary>
        public async Task<ICollection> QueryAsync(string searchText, long invGroupId)
        {
            return await GetDataAsync(searchText, invGroupId);
        }

        /// <summary>
        /// Gives the lookup a deferred product search for the typed text, run against the global
        /// inventory group.
        /// </summary>
        private void lookupProducts_AutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            try
            {
                string filter = e.Text?.ToString() ?? string.Empty;

                // Don’t search until user types something meaningful
                if (string.IsNullOrWhiteSpace(filter))
                {
                    // Blank or whitespace-only text cancels the suggestion request, so no search
                    // runs.
                    e.Cancel = true;
                    return;
                }

                // Optional debounce (prevents constant SQL hits)
                e.QuerySuggestions = Task.Delay(400, e.CancellationToken).ContinueWith( async _ => await QueryAsync(filter, GlobalPM.Instance.InvGroupId),e.CancellationToken).Unwrap();
            }
            catch (Exception ex)
            {
                // Errors raised while setting up the request are logged with the last flag false
                // and are not shown to the user.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Runs the product search stored procedure as a passthrough query and maps each returned
        /// row, by column position, into a search result view model.
        /// </summary>
        public List<ProductSearchResultsViewModel> GetDataViaPassthrough(string filter, long invGroupId)
        {
            // Single quotes are removed because the filter is placed inside an N'...' literal in
            // the command text. For example, O'Brien becomes OBrien.
            filter = filter.Replace("'", "");

            List<ProductSearchResultsViewModel> resultList = new List<ProductSearchResultsViewModel>();

            // Create the command to execute the stored procedure
            string command = "DECLARE	@return_value int EXEC	@return_value = [dbo].[procSearchProducts] @pSearchValue = N'" + filter + "', " +
                $"@pInvGroupId = {invGroupId}, " +
                "@pOffsetRows = 0, @pFetchRows = 50 ";

            // Builds the dynamic entity type that the passthrough query needs in order to hold its
            // untyped result rows.
            Type dynEntType = EntityTools.CreateType(typeof(Int32), "ProductSearchResultsPassThru", LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            IEntityQuery passthruQuery = new PassthruRdbQuery(dynEntType, command);
            var searchRows = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(passthruQuery);

            // A null or empty result skips the loop and returns an empty list.
            if (searchRows != null)
                if (searchRows.Count > 0)
                {
                    foreach (var prodSearchRes in searchRows)
                    {
                        // Rows with no values, or with null in the first column, are skipped.
                        if (prodSearchRes.ItemArray.Any())
                        {
                            var itemInQuestion = prodSearchRes.ItemArray.FirstOrDefault();
                            if (itemInQuestion != null)
                            {
                                // Reads by fixed column position, 0 through 20, so the order must
                                // match the procedure's result set: Id first, then SKU fields,
                                // descriptions, sizes, color, price, vendor, eight UDF columns and
                                // the store quantity last.
                                ItemArrayUtilities itemArray = new ItemArrayUtilities(prodSearchRes.ItemArray);
                                long id = itemArray.GetLong(0);
                                string sku = itemArray.GetString(1);
                                string skuExt = itemArray.GetString(2);
                                string description = itemArray.GetString(3);
                                string description2 = itemArray.GetString(4);
                                string description3 = itemArray.GetString(5);
                                string description4 = itemArray.GetString(6);
                                string size1 = itemArray.GetString(7);
                                string size2 = itemArray.GetString(8);
                                string color = itemArray.GetString(9);
                                decimal price = itemArray.GetDecimal(10);
                                string primaryVendor = itemArray.GetString(11);

                                string udf1 = itemArray.GetString(12);
                                string udf2 = itemArray.GetString(13);
                                string udf3 = itemArray.GetString(14);
                                string udf4 = itemArray.GetString(15);
                                string udf5 = itemArray.GetString(16);
                                string udf6 = itemArray.GetString(17);
                                string udf7 = itemArray.GetString(18);
                                string udf8 = itemArray.GetString(19);
                                decimal storeQty = itemArray.GetDecimal(20);
                            
                                // UDF7 is assigned to the property named Udf7; the other UDF
                                // properties use upper case.
                                ProductSearchResultsViewModel productSearchResultsViewModel = new ProductSearchResultsViewModel
                                {
                                    Id = id,
                                    Color = color,
                                    Description = description,
                                    Description2 = description2,
                                    Description3 = description3,
                                    Description4 = description4,
                                    Price = price,
                                    PrimaryVendor = primaryVendor,
                                    Size1 = size1,
                                    Size2 = size2,
                                    Sku = sku,
                                    SkuExtended = skuExt,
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

                                resultList.Add(productSearchResultsViewModel);
                            }
                        }
                    }
                }

            return resultList;
        }

        /// <summary>
        /// Runs when the lookup closes after a pick or a scan. If the value parses as a product id,
        /// it adds that product and then empties the editor for the next entry.
        /// </summary>
        private void lookupProduct_CloseUp(object sender, CloseUpEventArgs e)
        {
            var stopwatch = new Stopwatch();
            stopwatch.Start();
            try
            {
                // A missing or non-numeric value fails the parse, so nothing is added, but the
                // editor is still cleared.
                if (long.TryParse(e.Value?.ToString() ?? "", out long productId))
                {
                    AddProduct(productId);
                    // AcceptValue is set to false so the selected id does not stay in the editor
                    // as its value.
                    e.AcceptValue = false;
                    gvItems.RefreshData();
                }
                lookupProducts.EditValue = null;
                lookupProducts.Text = string.Empty;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                // Errors are logged and also shown in a message box, unlike the AutoSuggest path.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            // The elapsed time is logged under the SalesScreen label even when an exception was
            // caught.
            stopwatch.Stop();
            LoggingService.Instance.LogInfo(@"SalesScreen", "lookupProduct_CloseUp", stopwatch.ElapsedMilliseconds, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Adds a product chosen by id from the lookup. Its catalog row and its store quantity for
        /// the estimate's inventory group go into a new line item.
        /// </summary>
        private void AddProduct(long id)
        {
            try
            {
                var products = EntityTools.GetViewProductsByIds(GlobalPM.Instance.PersistenceManager, new List<long> { id }, GlobalPM.Instance.GetQueryStrategy());
                var product = products?.FirstOrDefault();
                // Nothing is added if the lookup returns nothing or returns a null entity.
                if (product != null && !product.IsNullEntity)
                {
                    var invStoreQty = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), product.Id, _vm.Estimate.InvGroupId);

                    TransactionDetail transactionDetail = CreateTransactionDetail(product);

                    _vm.EstimateItems.Add(new EstimateItemViewModel(transactionDetail, product, invStoreQty));
                }
            }
            catch (Exception e)
            {
                // The exception is logged with the last flag set to true. Unlike most handlers
                // here, it passes that extra argument.
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, true);
            }
            finally
            {
                // Totals and the grid refresh in finally, so they run even when the add fails.
                RecalculateTotals();
                gvItems.RefreshData();
            }

            return;
        }

        /// <summary>
        /// Moves the synchronous passthrough search onto the thread pool so the UI thread does not
        /// wait on the database.
        /// </summary>
        private Task<List<ProductSearchResultsViewModel>> GetDataAsync(string filter, long invGroupId)
        {
            return Task.Run(() => 
            { 
               return GetDataViaPassthrough(filter, invGroupId);
            });
        }

        /// <summary>
        /// Exposes the view model's current Transaction; it is null until one has been created or
        /// loaded.
        /// </summary>
        public Transaction Estimate
        {
            get
            {
                return _vm.Estimate;
            }
        }

        /// <summary>
        /// Has the view model recompute its totals, then writes them to the summary labels. Amounts
        /// use the current culture's currency format, e.g. 12.5 shows as $12.50 in en-US.
        /// </summary>
        private void RecalculateTotals()
        {
            _vm.RecalculateEstimate();
            lblTotalDiscounts.Text = $"{_vm.TotalDiscounts:C}";
            lblSubtotal.Text = $"{_vm.SubTotal:C}";
            lblTaxes.Text = $"{_vm.Tax:C}";
            lblTotal.Text = $"{_vm.Total:C}";
            lblItemCount.Text = $"{_vm.TotalItems}";
        }

        /// <summary>
        /// Creates a detail line for a Product at its list Price, recording LastCost as the cost.
        /// It creates the estimate first if there is none, because the detail needs Estimate.Id.
        /// </summary>
        private TransactionDetail CreateTransactionDetail(Product x)
        {
            if (Estimate == null)
            {
                _vm.CreateNewEstimate();
            }

            // Uses the global inventory group's id, not _vm.Estimate.InvGroupId.
            TransactionDetail transactionDetail = TransactionDetail.Create(GlobalPM.Instance.PersistenceManager, 
                GlobalPM.Instance.CompanyCode,
                GlobalPM.Instance.InvGroup.InvGroupId, 
                Estimate.Id);

            transactionDetail.ProductId = x.Id;
            transactionDetail.UnitPrice = x.Price;
            transactionDetail.Notes = x.Notes;
            // OrigPrice starts equal to UnitPrice and keeps the price the line was created at.
            transactionDetail.OrigPrice = x.Price;
            transactionDetail.Cost = x.LastCost;
            return transactionDetail;
        }

        /// <summary>
        /// Same as the Product overload, but for a catalog row: it uses CatalogPrice for both
        /// prices and AverageCost as the cost.
        /// </summary>
        private TransactionDetail CreateTransactionDetail(viewProductCatalog x)
        {
            if (Estimate == null)
            {
                _vm.CreateNewEstimate();
            }

            TransactionDetail transactionDetail = TransactionDetail.Create(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.CompanyCode,
                GlobalPM.Instance.InvGroup.InvGroupId,
                Estimate.Id);

            transactionDetail.ProductId = x.Id;
            transactionDetail.UnitPrice = x.CatalogPrice;
            transactionDetail.Notes = x.Notes;
            transactionDetail.OrigPrice = x.CatalogPrice;
            transactionDetail.Cost = x.AverageCost;
            return transactionDetail;
        }

        private void btnSaveEstimate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Starts a background save unless there are no items or a save is already running.
        /// </summary>
        private void navSave_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            if (_vm.EstimateItems.Count() == 0)
                return;

            if (!bgwSaveEstimate.IsBusy)
            {
                // The link is disabled and its caption changed until
                // bgwSaveEstimate_RunWorkerCompleted restores them.
                navSave.Enabled = false;
                navSave.Caption = @"Saving Estimate...";
                bgwSaveEstimate.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a worker thread. It replaces the address list with the customer's active
        /// addresses, each wrapped with the customer's full name.
        /// </summary>
        private void bgwLoadAddressInfo_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                _vm.Addresses.Clear();

                using (viewCustomerAddressService ss = new())
                {
                    // Inactive addresses are excluded, so a customer whose addresses are all
                    // inactive ends up with an empty list.
                    var search = new viewCustomerAddressSearchDTO(GlobalPM.Instance.CompanyCode)
                    {
                        ExcludeInactive = true,
                        CustomerCode = _vm.Customer.CustomerCode
                    };

                    var addresses = ss.SearchBy(GlobalPM.Instance.PersistenceManager, search, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // The list is cleared again after the search, so only this search's results
                    // remain.
                    _vm.Addresses?.Clear();

                    foreach (var address in addresses?.ToList())
                    {
                        _vm.Addresses.Add(new CustomerAddressViewModel(address, _vm.Customer.FullName));
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so RunWorkerCompleted still runs and binds
                // whatever was loaded.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Back on the UI thread, this binds the addresses and selects the first one as both
        /// bill-to and ship-to, or clears both when there are none.
        /// </summary>
        private void bgwLoadAddressInfo_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            try
            {
                bsAddresses.DataSource = _vm.Addresses;

                if (_vm.Addresses.Count >= 1)
                {
                    //set the selected addresses to the first by default
                    var selAddress = _vm.Addresses?.FirstOrDefault();
                    _vm.SelectedBillToAddress = selAddress;
                    _vm.SelectedShipToAddress = selAddress;

                    // The address lookups hold an address Id as their edit value, so the Id of the
                    // selected view model is written to them.
                    lookupShippingAddress.EditValue = _vm.SelectedShipToAddress?.Id;
                    lookupBillingAddress.EditValue = _vm.SelectedBillToAddress?.Id;

                }
                else
                {
                    _vm.SelectedBillToAddress = null;
                    _vm.SelectedShipToAddress = null;

                    lookupShippingAddress.EditValue = null;
                    lookupBillingAddress.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// When the catalog tab is shown, this creates the catalog control if needed and wires its
        /// selection event to add products.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if(ReferenceEquals(e.Page, tabPageProductCatalog))
            {
                // load the product catalog screen
                if (_viewProducts == null || _viewProducts.IsDisposed)
                {
                    _viewProducts = new UserControls.ViewProducts();
                    _viewProducts.ProductSelected += _viewProducts_ProductSelected;
                    _viewProducts.Dock = DockStyle.Fill;
                    tabPageProductCatalog.Controls.Add(_viewProducts);
                }
            }
        }

        /// <summary>
        /// Adds a product picked in the catalog. It builds a line from the catalog row and the
        /// store quantity, then refreshes the totals and the grid.
        /// </summary>
        private void _viewProducts_ProductSelected(long productId)
        {
            // get our product and store qty record
            var p = EntityTools.GetViewProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), productId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // The estimate must already exist here, because its InvGroupId is read before
            // CreateTransactionDetail can create one.
            var storeQty = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), p.Id, _vm.Estimate.InvGroupId);
            var td = CreateTransactionDetail(p);

            // A product with IsUOM false starts with Quantity 1 and UOMQty 0; with IsUOM true it
            // is the reverse.
            td.Quantity = (p.IsUOM == false) ? 1 : 0;
            td.UOMQty = (p.IsUOM == true) ? 1 : 0;

            var evm = new EstimateItemViewModel(td, p, storeQty);

            _vm.EstimateItems.Add(evm);

            RecalculateTotals();
            gvItems.RefreshData();
            
        }


        private void navViewCompanyCatalog_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabPageProductCatalog;
        }

        /// <summary>
        /// Opens the product creation wizard and, on OK, adds the first resulting vendor's product
        /// to the estimate. The grid refreshes afterwards whatever the outcome.
        /// </summary>
        private void navCreateNewProduct_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                using CreateProductWizardForm createProductWizardForm = new(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams());

                if (createProductWizardForm.ShowDialog() == DialogResult.OK)
                {
                    ProductVendor productVendor = createProductWizardForm.ResultingProductVendors?.FirstOrDefault();
                    AddProductToEstimate(productVendor.Product);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                gvItems.RefreshData();
            }
        }

        // Accepts a Product and adds the product to the estimate
        private void AddProductToEstimate(Product p)
        {
            var storeQty = EntityTools.GetInvStoreQty(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), p.Id, _vm.Estimate.InvGroupId);
            var td = CreateTransactionDetail(p);

            td.Quantity = (p.IsUOM == false) ? 1 : 0;
            td.UOMQty = (p.IsUOM == true) ? 1 : 0;

            var product = EntityTools.GetViewProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), p.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            var evm = new EstimateItemViewModel(td, product, storeQty);

            _vm.EstimateItems.Add(evm);
            RecalculateTotals();
        }

        /// <summary>
        /// Opens the product editor for the focused estimate row and, on OK, reloads that row's
        /// catalog data into its view model.
        /// </summary>
        private void navUpdateExistingProduct_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                var selIndex = -1;
                // Acts only while the current-estimate tab is selected, because only there does
                // the focused row index refer to EstimateItems.
                if (ReferenceEquals(xtraTabControl1.SelectedTabPage, tabPageCurrentEstimate))
                {
                    selIndex = gvItems.GetFocusedDataSourceRowIndex();
                }
                else
                {
                    return;
                }


                // A negative index means no row is focused, and nothing happens.
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];

                var product = EntityTools.GetProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), evm.ProductId);

                using ProductEdit productEdit = new ProductEdit(product, false);

                if(productEdit.ShowDialog() == DialogResult.OK)
                {
                    //refresh this row and its data as we may have updated things
                    var refreshedRow = EntityTools.GetViewProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), evm.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // Only the view model is refreshed; the row's existing detail records keep the
                    // values they were created with.
                    evm.UpdateVM(refreshedRow);
                    gvItems.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                gvItems.RefreshData();
            }
        }

        private void navCurrentEstimate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = tabPageCurrentEstimate;
        }
        /// <summary>
        /// Edits the estimate's five note fields through a copy. They are written back only on OK,
        /// so Cancel leaves the estimate unchanged.
        /// </summary>
        private void navNotes_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                TransactionNotes transactionNotes = new TransactionNotes();

                transactionNotes.Notes1 = _vm.Estimate.Notes1;
                transactionNotes.Notes2 = _vm.Estimate.Notes2;
                transactionNotes.Notes3 = _vm.Estimate.Notes3;
                transactionNotes.Notes4 = _vm.Estimate.Notes4;
                transactionNotes.NotesLong = _vm.Estimate.NotesLong;

                using (EstimateNotes notes = new EstimateNotes(transactionNotes))
                {
                    if (notes.ShowDialog() == DialogResult.OK)
                    {
                        _vm.Estimate.Notes1 = notes.TransactionNotes.Notes1;
                        _vm.Estimate.Notes2 = notes.TransactionNotes.Notes2;
                        _vm.Estimate.Notes3 = notes.TransactionNotes.Notes3;
                        _vm.Estimate.Notes4 = notes.TransactionNotes.Notes4;
                        _vm.Estimate.NotesLong = notes.TransactionNotes.NotesLong;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void navDiscountOptions_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Applies a discount to the focused row, recomputes its tax and copies both onto the first
        /// N detail records, where N comes from the dialog.
        /// </summary>
        private void OpenDiscountOptions()
        {
            try
            {
                var selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];

                // Discount lines (SKU "DISCOUNT") and AR payment lines cannot be discounted.
                if (evm != null && evm.Sku != "DISCOUNT" && !evm.IsARPayment)
                {
                    // The dialog is given the row's quantity, presumably as the most items that
                    // can be discounted.
                    using (var estimateDiscounts = new EstimateDiscounts(evm.Quantity))
                    {
                        if (estimateDiscounts.ShowDialog() == DialogResult.OK)
                        {
                            decimal discAmount = estimateDiscounts.DiscountAmount;
                            decimal discPercent = estimateDiscounts.DiscountPercent;
                            decimal itemsToDiscount = estimateDiscounts.ItemsToDiscount;
                            string discReason = estimateDiscounts.DiscountReason;

                            //calculate the discount value using the discount percent if the discount amount is zero
                            if (discAmount == 0)
                            {
                                // Example: with a percent of 0.10 and a price of 20.00, the amount
                                // becomes 2.00 per unit.
                                discAmount = discPercent * evm.Price;
                            }

                            //calculate the discount percent (as a fraction, like the dialog's) using the discount amount if the discount percent is zero
                            if (discPercent == 0)
                            {
                                discPercent = MathFunctions.AIsWhatPercentOfB(discAmount, evm.Price) / 100;
                            }

                            evm.DiscountAmount = discAmount;
                            evm.DiscountPercent = discPercent;
                            evm.DiscountReason = discReason;

                            // Tax is computed from one unit's price. The inventory group's
                            // TaxAfterDiscount setting decides whether that price is before or
                            // after the discount.
                            var taxCalcInput = new TaxCalcInput
                            {
                                CategoryTaxRule = _vm.GetTaxCatg(evm?.CategoryCode),
                                CustomerCode = _vm.Customer.CustomerCode,
                                IsFarmer = _vm.Customer.IsFarmer,
                                IsTaxable = evm.IsTaxable,
                                Price = GlobalPM.Instance.InvGroup.TaxAfterDiscount ? evm.PriceAfterDiscount : evm.Price
                            };

                            var taxCalcResult = TaxCalcUtility.Instance.SetTaxBase(taxCalcInput, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            evm.Tax = taxCalcResult.Tax;
                            evm.StateTaxRate = taxCalcResult.StateTaxRate;
                            evm.CountyTaxRate = taxCalcResult.CountyTaxRate;
                            evm.SpecialTaxRate = taxCalcResult.SpecialTaxRate;
                            evm.AltTaxRate = taxCalcResult.AltTaxRate;
                            evm.FoodTaxRate = taxCalcResult.FoodTaxRate;
                            evm.TobaccoTaxRate = taxCalcResult.TobaccoTaxRate;
                            evm.SupplementalTaxRate = taxCalcResult.SupplementalTaxRate;

                            // Only the first itemsToDiscount details change. For example, 2 of 5
                            // details get the discount and the rest keep their old values. A
                            // fractional count such as 2.5 covers indexes 0, 1 and 2.
                            for (int items = 0; items < itemsToDiscount; items++)
                            {
                                var td = evm.TransactionDetails[items];
                                td.DiscountAmount = discAmount;
                                td.DiscPerc = discPercent;
                                td.DiscountReason = discReason;
                                td.Tax = taxCalcResult.Tax;
                                td.StateTaxRate = taxCalcResult.StateTaxRate;
                                td.CountyTaxRate = taxCalcResult.CountyTaxRate;
                                td.FoodTaxRate = taxCalcResult.FoodTaxRate;
                                td.SupplementalTaxRate = taxCalcResult.SupplementalTaxRate;
                                td.AltTaxRate = taxCalcResult.AltTaxRate;
                                td.SpecialTaxRate = taxCalcResult.SpecialTaxRate;                                
                            }

                            RecalculateTotals();
                        }
                    }
                }

                return;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Removes the focused row from the grid, deletes its detail records and saves at once, so
        /// the removal is saved independently of the Save action.
        /// </summary>
        private void RemoveHighlightedRow()
        {
            try
            {
                var selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];

                if (evm != null)
                {
                    _vm.EstimateItems.Remove(evm);

                    // The details are copied with ToList before the loop, so the loop iterates
                    // that copy while each detail is deleted.
                    var transactionDetails = evm.TransactionDetails?.ToList();

                    foreach (var transactionDetail in transactionDetails)
                    {
                        // we need to delete the related data records associated to this detail, too, right? Or, should we just wait
                        // and allow these to get deleted by the actual datasource of the gridviews when the actual save executes?
                        transactionDetail.Delete();
                    }

                    // The save runs only when the row was found. Refresh and totals follow in
                    // finally either way.
                    GlobalPM.Instance.SaveChanges(3);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                gvItems.RefreshData();

                RecalculateTotals();
            }
        }

        /// <summary>
        /// Shows the comments tab. An unsaved estimate (negative Id) with items is saved first,
        /// because the comments control is keyed by Estimate.Id.
        /// </summary>
        private void navComments_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                navComments.Enabled = false;

                if (_vm.Estimate.Id < 0)
                {
                    // save this just in case the user hasnt
                    if(_vm.EstimateItems.Count() > 0)
                    {
                        _saving = true;
                        // Starts the same save worker the Save link uses and clears _saving in its
                        // completion handler.
                        bgwSaveEstimate.RunWorkerAsync();

                        //wait while the process completes
                        while(_saving)
                        {
                            // Processes window messages on the UI thread until RunWorkerCompleted
                            // sets _saving to false. This keeps the form responsive while waiting
                            // for the save.
                            Application.DoEvents();
                        }

                        // a failed save leaves the estimate unsaved, so there is nothing to comment on
                        if (_vm.Estimate.RowState != DataRowState.Unchanged)
                        {
                            // After a successful save the row state is Unchanged, so any other
                            // state stops here before comments are opened.
                            return;
                        }
                    }
                }


                // bring up the comments window here
                xtraTabControl1.SelectedTabPage = tabPageComments;

                
                // The control captures Estimate.Id only when it is created; later clicks reuse it
                // and only fetch the comments again.
                if (_estimateComments == null || _estimateComments.IsDisposed)
                {
                    var ws = EntityTools.GetWorkstationByWorkstationId(GlobalPM.Instance.PersistenceManager, _vm.WorkstationId, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    _estimateComments = new EstimateComments(Estimate.Id, ws);
                    _estimateComments.Dock = DockStyle.Fill;
                    tabPageComments.Controls.Add(_estimateComments);
                }

                _estimateComments.FetchComments();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // The link is re-enabled in finally, so an early return or an error cannot leave
                // it disabled.
                navComments.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the save on a worker thread: a negative Id means the estimate has never been saved,
        /// so it is inserted; otherwise it is updated.
        /// </summary>
        private void bgwSaveEstimate_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                if (_vm.Estimate.Id < 0)
                {
                    _vm.SaveNewEstimate();
                }
                else
                {
                    _vm.UpdateEstimate();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Rethrowing puts the exception into RunWorkerCompleted's e.Error, where it is
                // shown to the user.
                throw;
            }
        }

        /// <summary>
        /// Restores the Save link and ends the comments handler's wait. It reports any error from
        /// the worker.
        /// </summary>
        private void bgwSaveEstimate_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            navSave.Caption = @"Save Estimate";
            navSave.Enabled = true;
            _saving = false;
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
            }
        }

        private void tablePanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens the customer editor. On OK it swaps in the returned customer and recomputes, since
        /// tax input includes customer fields such as IsFarmer.
        /// </summary>
        private void btnCustomerDetails_Click(object sender, EventArgs e)
        {
            try
            {
                using (AddOrUpdateCustomer addOrUpdateCustomer = new AddOrUpdateCustomer(_vm.Customer, true))
                {
                    if(addOrUpdateCustomer.ShowDialog() == DialogResult.OK)
                    {
                        _vm.Customer = addOrUpdateCustomer.ResultingCustomer;
                        _vm.RecalculateEstimate();

                        RecalculateTotals();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        private void discountToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenDiscountOptions();
        }

        private void removeRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveHighlightedRow();
        }

        private void navBarItemDiscountRow_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            OpenDiscountOptions();
        }

        private void navBarItemRemoveRow_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            RemoveHighlightedRow();
        }

        /// <summary>
        /// Assigns a customer chosen in a dialog to the focused row and to every one of its detail
        /// records, showing the name built from first and last name.
        /// </summary>
        private void navBarItemAssignCustomer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                var selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];

                if (evm != null)
                {
                    using var estimateItemAssignCustomer = new EstimateItemAssignCustomer();
                    if (estimateItemAssignCustomer.ShowDialog() == DialogResult.OK)
                    {
                        var customerCode = estimateItemAssignCustomer.CustomerCode;

                        // Looks up the customer by code; cust is dereferenced, so a failed lookup
                        // raises an exception, which is logged.
                        var customerLookups = EntityTools.GetViewCustomersByCustomerCodes(GlobalPM.Instance.PersistenceManager, new List<long> { customerCode }, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        viewCustomerPrimaryDetail cust = customerLookups?.FirstOrDefault();

                        evm.LineItemCustomerCode = customerCode;
                        evm.LineItemCustomer = cust.FirstName + cust.LastName;

                        //we have to set the customer code on all line items of the evm for this assignment to work
                        for (int i = 0; i < evm.TransactionDetails.Count; i++)
                        {
                            evm.TransactionDetails[i].LineItemCustomerCode = customerCode;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void gvItems_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            return;
        }

        /// <summary>
        /// Runs while the quantity spin editor is changing, before the grid commits the value. It
        /// adds or removes detail records so their count follows the new quantity.
        /// </summary>
        private void repositoryItemSpinQuantity_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                // We need to add or remove the proper number of underlying td records
                // We need to recalculate totals (this should be done automatically)
                int selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }

                // get the new desired values
                var evm = _vm.EstimateItems[selIndex];
                decimal currentQty = evm.Quantity;

                // Example: going from 3 to 5 duplicates 2 records; going from 3 to 1 deletes 2. An
                // equal value calls Delete with 0, and unparsable input changes nothing.
                if (decimal.TryParse(e.NewValue?.ToString(), out var newValue))
                {
                    // if its greater, duplicate records to equal the amount
                    decimal diff = 0.0M;
                    // if its less, remove records to equal the amount
                    if(newValue > currentQty)
                    {
                        diff = (newValue - currentQty);
                        evm.DuplicateRecord(diff);

                    }
                    else
                    {
                        diff = (currentQty - newValue);
                        evm.Delete(diff);
                    }
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                // reset the grid data
                gvItems.RefreshData();
                // The grid and totals refresh even when the input failed to parse or an error
                // occurred.
                RecalculateTotals();
            }
        }

        /// <summary>
        /// Runs on a worker thread and rebuilds the grid rows of a loaded estimate by grouping its
        /// saved details into line items.
        /// </summary>
        private void bgwLoadTransaction_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var sw = Stopwatch.StartNew();
            try
            {
                try
                {
                    //we need to map the originating record to the viewmodel object

                    // First group by Product Id, unit price and flash description, quantity, and Discount Amount, etc
                    var transactionGroups = _vm.Estimate.TransactionDetails?.ToList()?.GroupBy(r => new { r.ProductId, r.UnitPrice, r.FlashDescription, r.Quantity, r.DiscountAmount, r.Notes });

                    // Store quantities and catalog rows are fetched in one query each for all
                    // product ids, then matched to each group in memory.
                    var invStoreQtys = EntityTools.GetInvStoreQtyByProductIds(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _vm.Estimate.TransactionDetails?.Select(o => o.ProductId).ToList(), GlobalPM.Instance.InvGroupId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    var viewProductCatalogs = EntityTools.GetViewProductsByIds(GlobalPM.Instance.PersistenceManager, _vm.Estimate.TransactionDetails.Select(i => i.ProductId).Distinct().ToList(), GlobalPM.Instance.GetQueryStrategy());

                    foreach (var estimateItem in transactionGroups?.ToList())
                    {
                        var evmGroup = estimateItem.ToList();

                        var td = evmGroup.FirstOrDefault();
                        // A group with no matching store quantity or catalog row gets null for
                        // that argument.
                        var invStoreQty = invStoreQtys.FirstOrDefault(po => po.ProductId.Equals(td.ProductId));
                        var product = viewProductCatalogs.FirstOrDefault(i => i.Id == td.ProductId);
                        
                        var evm = new EstimateItemViewModel(evmGroup, product, invStoreQty);

                        _vm.EstimateItems.Add(evm);
                    }
                }
                catch (Exception ex)
                {
                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                }
                finally
                {
                    // Load time is logged in finally, so it is recorded even when grouping fails.
                    LoggingService.Instance.LogTrace(LogLineUtil.Timing("SalesScreen LoadTransaction", ref sw), GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return;
        }

        /// <summary>
        /// Back on the UI thread, the grid is refreshed and the totals recomputed once all rows
        /// have been added.
        /// </summary>
        private void bgwLoadTransaction_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            gvItems.RefreshData();
            RecalculateTotals();
        }

        /// <summary>
        /// Clears the line-item customer from the focused row and from each of its detail records.
        /// </summary>
        private void navBarItemClearCustomer_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            try
            {
                var selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];
                if (evm != null)
                {
                    evm.LineItemCustomerCode = null;
                    evm.LineItemCustomer = string.Empty;

                    var transactions = evm.TransactionDetails?.ToList();
                    foreach (var transaction in transactions)
                    {
                        transaction.LineItemCustomerCode = null;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            finally
            {
                gvItems.RefreshData();
            }
        }

        /// <summary>
        /// Copies the row's special-order flag to every detail record behind the focused row, so
        /// all of its records share the flag.
        /// </summary>
        private void repositoryItemIsSpecialOrder_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                var selIndex = gvItems.GetFocusedDataSourceRowIndex();
                if (selIndex < 0) { return; }
                var evm = _vm.EstimateItems[selIndex];
                if (evm != null)
                {
                    var transactions = evm.TransactionDetails?.ToList();
                    foreach (var transaction in transactions)
                    {
                        transaction.IsSpecialOrder = evm.IsSpecialOrder;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void navBarPrintEstimate_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {

        }
    }
}
