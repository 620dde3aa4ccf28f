/*
 * Builds a receiving document for one vendor and inventory group without a purchase order. The
 * constructor creates the receiving view model and binds the header editors to it. It also loads
 * the vendor's product rows into _searchItems, sets up the quantity editors and points the grid's
 * binding source at the view model's ProductsToOrder list. Scanning resolves a product, asks to
 * tag it to the vendor if needed, and then adds quantity. The product list button either opens the
 * list straight away or first runs an async ProductVendor query. That query is paired with its
 * completion event through _syncToken, and the handler shows the list only once the matching
 * request finishes. After items are added, freight and discount are recalculated, counts are
 * redone and the grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi;
using RT_CoreUi.Events;
using RT_CoreUi.Forms;
using RT_CoreUi.Forms.ProductForms;
using RT_CoreUi.Utilities;
using XtraForm = DevExpress.XtraEditors.XtraForm;

namespace HeadOffice2_5
{
    public partial class CreateReceivingWithoutPO : XtraForm
    {
        #region Private members

        /// <summary>
        /// Vendor from the InvGroupVendor given to the constructor; the product list button checks
        /// it for null and uses its Name for the cache check and its VendorId for the query.
        /// </summary>
        private readonly Vendor _selectedVendor;
        /// <summary>
        /// Wraps the same vendor; its Id drives the product search, the scan control and
        /// ProductVendor lookup and creation, and its Name appears in prompts.
        /// </summary>
        private readonly VendorViewModel _vendorVM;

        private readonly InvGroup _selectedInvGroup;

        /// <summary>
        /// Holds the header values bound to the editors (invoice, internal notes, discount,
        /// freight) and the ProductsToOrder list the grid displays.
        /// </summary>
        private ReceiveWithoutPurchaseOrderViewModel _receiveWitoutPurchaseOrderVM;
        /// <summary>
        /// Filled in the constructor from the vendor's product rows; the scan handler appends
        /// products that the user newly tags to this vendor.
        /// </summary>
        private readonly List<VendorProductOrderViewModel> _searchItems;
        /// <summary>
        /// Set from the CAN_SEE_PRODUCT_COST permission and passed to the layout loader and to view
        /// models created on scan.
        /// </summary>
        private bool _canSeeCost;
        /// <summary>
        /// Created once per form and sent as the async query's user state, so the completion
        /// handler reacts only to this form's request.
        /// </summary>
        private Guid _syncToken;
        private string _filePath;
        private List<PriceAndQtyChangeRecord> _importItems;
        private EntityList<viewProductVendorSimple> _productList;
        private List<StyleQuantitySelectionViewModel> _selectedItems;
        private SaveResultWrapper _srw;
        private Receiving _receiving;
        private List<SerialNumberReceiveViewModel> _snTempList;
        private List<SerialNumber> _snItems;
        private Dictionary<long, decimal> _companyQtyDictionary;
        private Dictionary<long, decimal> _companyQtys;
        private DateTime _companyQtyMaxModifyDate;
        private DateTime _procCompanyQtyModifyDate;
        private MethodResult<Entity> _createReceivingResult;

        #endregion

        #region Controls

        private System.Windows.Forms.BindingSource bsVendors;
        private System.Windows.Forms.BindingSource bsVendorProductOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gcVendorProductOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvVendorProductOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorStyleGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintLabels;
        private DevExpress.XtraEditors.SpinEdit txtFreight;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.MemoEdit memoInternalNotes;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LabelControl lblWorkstation;
        private DevExpress.XtraEditors.LabelControl lblInvGroup;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel tsReceiving;
        private System.Windows.Forms.ToolStripTextBox txtReceiving;
        private System.Windows.Forms.ToolStripLabel tsTotalCost;
        private System.Windows.Forms.ToolStripTextBox txtTotalCost;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnOpenProductVendorList;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnClearQuantitiesOnly;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl lblReceivingNumVal;
        private DevExpress.XtraEditors.LabelControl lblReceivingNum;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCost;
        private System.ComponentModel.BackgroundWorker bgwSave;
        private DevExpress.XtraWaitForm.ProgressPanel progresspanelSave;
        private DevExpress.XtraEditors.SimpleButton btnImportCounts;
        private System.ComponentModel.BackgroundWorker bgwImportCounts;
        private DevExpress.XtraWaitForm.ProgressPanel progressImportCounts;
        private System.ComponentModel.BackgroundWorker bgwProcessStyles;
        private DevExpress.XtraEditors.SimpleButton btnStyleView;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnLabelsSelectNone;
        private DevExpress.XtraEditors.SimpleButton btnLabelsSelectAll;
        private DevExpress.XtraEditors.SpinEdit spinDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.SimpleButton btnSetFreightDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAfterFreightAndDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountSpreadAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSpreadAmount;
        private DevExpress.XtraEditors.SimpleButton btnViewBarcodes;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraEditors.SimpleButton btnAddNewProduct;
        private DevExpress.XtraGrid.Columns.GridColumn colExtCost;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colMarginPerc;
        private DevExpress.XtraGrid.Columns.GridColumn columnDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.SimpleButton btnSearchFullCatalog;
        private DevExpress.XtraGrid.Columns.GridColumn colCalculatedPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit txtNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colCaseQty;
        private DevExpress.XtraGrid.Columns.GridColumn colPalletPrice;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private RT_CoreUi.Controls.ScanVendorUPCTextEdit scanTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemUnitQuantity;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCaseQty;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCaseCost;
        private DevExpress.XtraEditors.CheckEdit chkQuickScan;
        private DevExpress.XtraGrid.Columns.GridColumn colByPalletOnly;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabels;
        private RT_CoreUi.Controls.RtGroupClosable rtGroupClosable1;

        private System.ComponentModel.IContainer components = null;

        #endregion


        public RT2_5.Models.Receiving ReceivingDoc { get; set; }

        #region Constructors

        /// <summary>
        /// All setup runs inside one try; an exception is logged and shown in a message box rather
        /// than rethrown, so the form can still be created with setup stopped part way.
        /// </summary>
        public CreateReceivingWithoutPO(
            InvGroupVendor invgroupVendor)
        {
            try
            {
                InitializeComponent();

                _selectedVendor = invgroupVendor.Vendor;
                _vendorVM = new VendorViewModel(invgroupVendor.Vendor);
                _selectedInvGroup = invgroupVendor.InvGroup;

                _syncToken = System.Guid.NewGuid();

                // The receiving number is a temporary label of the form "Temp::" + store
                // abbreviation + "-REC-" + next number; for example, store ABC and number 42 give
                // "Temp::ABC-REC-42".
                _receiveWitoutPurchaseOrderVM = new ReceiveWithoutPurchaseOrderViewModel(
                    GlobalPM.Instance.CompanyInfo,
                    invgroupVendor.InvGroup,
                    GlobalPM.Instance.Workstation,
                    GlobalPM.Instance.Employee,
                    $"Temp::{invgroupVendor.InvGroup.StoreAbvName}-REC-{GetNextReceivingNumber()}",
                    invgroupVendor.Vendor);

                lblEmployee.Text = _receiveWitoutPurchaseOrderVM.EmployeeName;
                lblInvGroup.Text = _receiveWitoutPurchaseOrderVM.InvGroupName;
                lblReceivingNumVal.Text = _receiveWitoutPurchaseOrderVM.ReceivingNum;
                lblWorkstation.Text = _receiveWitoutPurchaseOrderVM.WorkstationName;
                lblVendorName.Text = invgroupVendor.Vendor.Name;

                // These bindings link editor properties to view model properties; the memo binds
                // Text, while the other editors bind EditValue.
                txtInvoiceNumber.DataBindings.Add(
                    EntityTools.NewDataBinding<ReceiveWithoutPurchaseOrderViewModel, string>(
                        "EditValue",
                        _receiveWitoutPurchaseOrderVM,
                        c => c.InvoiceNum));

                memoInternalNotes.DataBindings.Add(
                    EntityTools.NewDataBinding<ReceiveWithoutPurchaseOrderViewModel, string>(
                        "Text",
                        _receiveWitoutPurchaseOrderVM,
                        c => c.InternalNotes));

                // Discount and freight are bound as decimals, and the view model keeps them for
                // the freight and discount calculation.
                spinDiscount.DataBindings.Add(
                   EntityTools.NewDataBinding<
                       ReceiveWithoutPurchaseOrderViewModel,
                       decimal>(
                       "EditValue",
                       _receiveWitoutPurchaseOrderVM,
                       c => c.Discount));

                txtFreight.DataBindings.Add(
                    EntityTools.NewDataBinding<
                        ReceiveWithoutPurchaseOrderViewModel,
                        decimal>(
                        "EditValue",
                        _receiveWitoutPurchaseOrderVM,
                        c => c.TotalFreight));


                _searchItems = new List<VendorProductOrderViewModel>();

                _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");

                // Load Products list
                using (var service = new viewProductVendorSimpleService())
                {
                    // The search is filtered only by the vendor's Id.
                    var dto = new viewProductVendorSimpleSearchDTO(_vendorVM.Id);

                    var data =
                        service.SearchBy(
                            GlobalPM.Instance.PersistenceManager,
                            dto,
                            LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel);

                    foreach (var productVendor in data)
                    {
                        // Each product row becomes a VendorProductOrderViewModel with the three
                        // numeric arguments set to zero and the flag set to true.
                        _searchItems.Add(new VendorProductOrderViewModel(
                            productVendor,
                            0,
                            0,
                            0,
                            true));
                    }
                }

                // Setup editors of Requested quantity and Received qty grids editors
                SetUpRequestedQtyGridRepositories();
                // The saved layout is loaded after the editors are set up and before the settings
                // below, so the cost formats and the Quantity, CaseQty and ByPalletOnly positions
                // set next override whatever the layout contained.
                LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvVendorProductOrders, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCost.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
                colCostAfterFreightAndDiscount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                colCostAfterFreightAndDiscount.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
                // Quantity, case quantity and pallet-only are forced visible as the first three
                // columns.
                colQuantity.Visible = true;
                colQuantity.VisibleIndex = 0;
                colCaseQty.Visible = true;
                colCaseQty.VisibleIndex = 1;
                colByPalletOnly.Visible = true;
                colByPalletOnly.VisibleIndex = 2;

                // The scan control is limited to this vendor's Id, and its ScanCompleted event
                // feeds the handler below.
                scanTextEdit1.SetUpControl(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _vendorVM.Id);
                scanTextEdit1.ScanCompleted += ScanTextEdit1_ScanCompleted;

                // Binding source datasource
                bsVendorProductOrders.DataSource = _receiveWitoutPurchaseOrderVM.ProductsToOrder;
                // Runs after the binding source is assigned, so it works on the same
                // ProductsToOrder list the grid shows.
                ReviewProductsForCaseRequirments();
            }
            catch (Exception ex)
            {
                // Setup errors are logged with the global exception context before the user sees
                // the message.
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo);

                XtraMessageBox.Show("Error: " + ex.Message, "Error!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Result keys are product ids and values say whether the product is already tagged to this
        /// vendor; the handler picks one id, confirms or creates the vendor tag, adds quantity, and
        /// always recalculates counts and refreshes the grid.
        /// </summary>
        private void ScanTextEdit1_ScanCompleted(object sender, ScanCompletedEventArgs e)
        {
            if (e.Found)
            {
                // If Found is true but Results is empty, targetId stays 0 and the tag flag stays
                // false, so the tagging prompt below still appears.
                long targetId = 0;
                bool alreadyTaggedForCurrentVendor = false;
                bool addQuantity = true;

                // With several matches the user picks one; cancelling returns without any change.
                // The dictionary value is not used on this path, so the tag status is looked up
                // again.
                if (e.Results.Keys.Count() > 1)
                {
                    using (var f = new SelectProductFromListForm(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.GetRtCoreFormParams(),
                        e.Results.Keys.ToList()))
                    {
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            targetId = f.ResultingProductId;

                            var pv = EntityTools.GetProductVendorByProductIdAndVendorId(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.GetQueryStrategy(),
                                targetId,
                                _vendorVM.Id,
                                LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);

                            // The product counts as tagged only when a ProductVendor row exists
                            // and is not the null entity.
                            alreadyTaggedForCurrentVendor = pv != null &&
                                                            !pv.IsNullEntity;
                        }
                        else
                        {
                            return;
                        }
                    }

                }
                else if (e.Results.Count == 1)
                {
                    // A single match uses the key and tag flag from the scan result directly.
                    var first = e.Results.FirstOrDefault();
                    targetId = first.Key;
                    alreadyTaggedForCurrentVendor = first.Value;
                }

                // Check if that id is not tagged for the current vendor,
                // ask if they'd like to add it as a productvendor item,
                // if they say yes, then add it to grid.
                if (e.Found && alreadyTaggedForCurrentVendor == false)
                {
                    // Yes creates and saves the vendor tag; No clears addQuantity, so no quantity
                    // is added, but counts are still recalculated and the grid is refreshed.
                    var message = $"This item is not tagged for this vendor.\r\nWould you like to add it to {_vendorVM.Name}?";

                    if (XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        var entitiesToSave = new EntityList<Entity>();

                        var gpm = GlobalPM.Instance;
                        // The new ProductVendor is created for the company, product and vendor,
                        // and its cost is seeded from the product's average cost. It is saved at
                        // once, separately from the receiving.
                        var pv = ProductVendor.Create(gpm.PersistenceManager, gpm.CompanyCode, targetId, _vendorVM.Id, string.Empty, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        pv.Cost = pv.Product.AverageCost;

                        entitiesToSave.AddSafe<Entity>(pv);

                        gpm.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // Uses the global InvGroupId and display name, and the result goes into
                        // _searchItems rather than directly into ProductsToOrder.
                        var vmo = new VendorProductOrderViewModel(
                            pv,
                            gpm.InvGroupId,
                            gpm.InvGroup.DisplayName,
                            _canSeeCost);

                        _searchItems.Add(vmo);
                    }
                    else
                    {
                        addQuantity = false;
                    }
                }

                // Quantity is added only when the product was already tagged or the user agreed to
                // tag it.
                if (addQuantity)
                {
                    AddQty(targetId);
                    CalculateFreightDiscount();
                }

                RecalculateCounts();
                gvVendorProductOrders.RefreshData();
            }
            else if (!e.Found)
            {
                // When nothing matches, the user can jump to the add-new-product button; the
                // null-conditional call does nothing if that button is absent.
                var message = $"No Results Found\r\nWould you like to add a new product to {_vendorVM.Name}?";

                if (XtraMessageBox.Show(message, "Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Let them add a new product item to the current vendor.
                    btnAddNewProduct?.PerformClick();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Builds an integer and a decimal spin editor for the quantity column, both limited to 0
        /// through 1,000,000 and both wired to the same change handler.
        /// </summary>
        private void SetUpRequestedQtyGridRepositories()
        {
            // Int
            var spinInt = new RepositoryItemSpinEdit
            {
                Name = "spinInt",
                AutoHeight = false,
                IsFloatValue = false,
                MinValue = 0,
                MaxValue = 1000000
            };

            spinInt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinInt.Mask.EditMask = "N0";
            spinInt.Mask.UseMaskAsDisplayFormat = true;
            // Buffered firing with a 500 ms delay raises EditValueChanged once after typing pauses
            // rather than on every keystroke.
            spinInt.EditValueChangedDelay = 500;
            spinInt.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinInt.EditValueChanged += repositoryItemUnitQuantity_EditValueChanged;

            // Dec
            var spinDec = new RepositoryItemSpinEdit
            {
                Name = "spinDec",
                AutoHeight = false,
                IsFloatValue = true,
                MinValue = 0,
                MaxValue = 1000000
            };

            spinDec.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            spinDec.Mask.EditMask = "N2";
            spinDec.Mask.UseMaskAsDisplayFormat = true;
            spinDec.EditValueChangedDelay = 500;
            spinDec.EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered;
            spinDec.EditValueChanged += repositoryItemUnitQuantity_EditValueChanged;




            this.gcVendorProductOrders.RepositoryItems.AddRange(new RepositoryItem[] { spinInt, spinDec });
            // Chooses the editor per row: rows whose IsUOM is true get the two-decimal editor, so
            // 2.5 is allowed, while other rows, including a handle with no row object, get the
            // whole-number editor.
            this.gvVendorProductOrders.CustomRowCellEdit += (s, e) =>
            {
                if (e.Column.FieldName == colQuantity.FieldName)
                {
                    var vmo = gvVendorProductOrders.GetRow(e.RowHandle) as VendorProductOrderViewModel;

                    e.RepositoryItem = vmo?.IsUOM == true ? spinDec : spinInt;
                }
            };

            // The integer editor is the default ColumnEdit, and display format "N" governs how
            // quantities look outside editing.
            var col = gvVendorProductOrders.Columns[colQuantity.FieldName];
            col.ColumnEdit = spinInt;
            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col.DisplayFormat.FormatString = "N";
        }

        #endregion

        #region Events

        private void btnOpenProductVendorList_Click(object sender, EventArgs e)
        {
            try
            {
                // Just in case the user wasn't able to dismiss the inital load, shouldn't ever really hit this.
                if (_selectedVendor == null)
                {
                    XtraMessageBox.Show("No Vendor Selected!");
                    return;
                }

                // Reads only what is already cached, without going to the data source.
                var cachedProductVendors = GlobalPM.Instance.PersistenceManager.GetEntities<ProductVendor>(QueryStrategy.CacheOnly);

                // Any cached ProductVendor whose vendor name equals the selected vendor's name
                // skips the fetch; the match is by name, not by id.
                if (!cachedProductVendors.Where(i => i.Vendor.Name.Equals(_selectedVendor.Name)).Any())
                {
                    // The handler is subscribed before the async call so the completion event
                    // cannot be missed; the handler removes itself when its token matches.
                    progressPanel1.Show();
                    GlobalPM.Instance.PersistenceManager.GetEntitiesCompleted += PersistenceManager_GetEntitiesCompleted;

                    var productVendorsQuery = new RdbQuery(typeof(ProductVendor));
                    productVendorsQuery.AddClause(ProductVendor.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    productVendorsQuery.AddClause(ProductVendor.VendorIdEntityColumn, EntityQueryOp.EQ, _selectedVendor.VendorId);
                    // Fetches this company's active rows for the vendor, with a span that also
                    // loads each row's Product.
                    productVendorsQuery.AddClause(ProductVendor.InactiveEntityColumn, EntityQueryOp.EQ, false);
                    productVendorsQuery.AddSpan(EntityRelations.Product_ProductVendor);
                    // When connected, the query reads the data source and then the cache;
                    // otherwise it uses the Normal strategy. _syncToken is passed as user state.
                    GlobalPM.Instance.PersistenceManager.GetEntitiesAsync<ProductVendor>(productVendorsQuery,
                        (GlobalPM.Instance.ConnectedToPM()) ? QueryStrategy.DataSourceThenCache : QueryStrategy.Normal, _syncToken);
                }
                else
                {
                    ShowProductVendorList();
                }   
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo);

                XtraMessageBox.Show("Error loading Vendor Product list. Error: " + ex.Message, "Error!",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The progress panel is hidden here because the completion handler will not run if
                // starting the query failed.
                progressPanel1.Hide();
            }
        }

        /// <summary>
        /// The shared persistence manager raises this event for every async query, so only a Guid
        /// user state equal to _syncToken is handled; other completions leave the subscription in
        /// place.
        /// </summary>
        private void PersistenceManager_GetEntitiesCompleted(object sender, GetEntitiesCompletedEventArgs e)
        {
            if (e.UserState is Guid)
            {
                var guid = (Guid)e.UserState;
                if (_syncToken.Equals(guid))
                {
                    GlobalPM.Instance.PersistenceManager.GetEntitiesCompleted -= PersistenceManager_GetEntitiesCompleted;
                    progressPanel1.Hide();
                    ShowProductVendorList();
                }
            }
        }

        /// <summary>
        /// Shows the modal vendor product list for this vendor and inventory group. On OK, each
        /// chosen product becomes a view model added through AddItemSafely.
        /// </summary>
        private void ShowProductVendorList()
        {
            try
            {
                using (var f = new VendorProductList(_selectedVendor, _receiveWitoutPurchaseOrderVM.InvGroupId))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // The loop count comes from a copied list, while the items are read from
                        // f.Products by index.
                        var selectedItems = f.Products.ToList();
                        for (int i = 0; i < selectedItems.Count; i++)
                        {
                            var fromList = f.Products[i];
                            var newItem = new VendorProductOrderViewModel(fromList);
                            AddItemSafely(newItem);
                        }

                        // Freight and discount, counts and case review run once after all items
                        // are added, then the grid is refreshed to show them.
                        CalculateFreightDiscount();
                        RecalculateCounts();
                        ReviewProductsForCaseRequirments();

                        gvVendorProductOrders.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged; no message is shown to the user.
                LoggingService.Instance.LogException(
                    ex,
                    GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion
    }
}
