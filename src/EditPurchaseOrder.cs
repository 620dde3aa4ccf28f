/*
 * Drives a DevExpress window for editing one purchase order. The constructor stores the order and
 * reads the cost-visibility permission. It then loads the saved grid layout, pins the quantity,
 * case-quantity and pallet columns to the front, and wires the vendor UPC scanner and the per-row
 * quantity editors. On Load, a progress panel is shown, the action buttons are disabled and a
 * background worker starts fetching order details. A completed scan becomes a product id, which
 * may first be tagged to the vendor and is then added to the order through AddQty. Lookup helpers
 * query company-scoped order types, statuses and inventory groups through the shared GlobalPM
 * persistence manager.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraTab;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraWaitForm;
using EntityServices;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Services;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Controls;
using RT_CoreUi.Events;
using RT_CoreUi.Forms.ProductForms;

namespace HeadOffice2_5
{

    public partial class EditPurchaseOrder : XtraForm
    {
        private EntityList<OrderType> _orderTypeEntityList;
        private ObservableCollection<OrderTypeViewModel> _orderTypes;

        private EntityList<OrderStatus> _orderStatusEntityList;
        private ObservableCollection<OrderStatusViewModel> _orderStatuses;

        /// <summary>
        /// Created empty in the constructor.
        /// </summary>
        private EntityList<InvStoreQty> _invStoreQtyList;

        private EditPurchaseOrderViewModel _vm;
        private Vendor _selectedVendor;
        private PurchaseOrder _purchaseOrder;
        /// <summary>
        /// Set once in the constructor from the CAN_SEE_PRODUCT_COST permission. It is passed to
        /// the layout loader and to every view model built from a scan.
        /// </summary>
        private bool _canSeeCost;
        private EntityList<InvGroup> _invGroupEntities;

        private ObservableCollection<InvGroupViewModel> _invGroups;
        private InvGroup _billToInvGroup;
        private OrderStatus _orderStatusOnLoad;
        private Dictionary<long, decimal> _startingCounts;
        private string _filePath;
        private List<QtyImportRecord> _importItems;
        /// <summary>
        /// Captured as the first step of the constructor, before InitializeComponent, so the time
        /// includes designer initialization.
        /// </summary>
        private DateTime _loadStart;

        private TablePanel tablePanel1;
        private FlowLayoutPanel flowLayoutPanel2;
        private GridControl gcProductsOnOrder;
        private GridView gvVendorProductOrderList;
        private GroupControl groupActions;
        private FlowLayoutPanel flowLayoutPanel1;
        private SimpleButton btnSaveAndPrint;
        private SimpleButton btnSendInEmail;
        private SimpleButton btnCancelPO;
        private LookUpEdit lookupPOStatus;
        private StackPanel stackPanel1;
        private SimpleButton btnAddFromProductList;
        private SimpleButton btnImportQuantities;
        private GroupControl groupStoreInfo;
        private TablePanel tablePanel2;
        private TextEdit txtVendorName;
        private DateEdit dateOrderDate;
        private LabelControl lblOrderDate;
        private DateEdit dateCancelAfter;
        private LabelControl lblCancelAfter;
        private GroupControl groupShipTo;
        private FlowLayoutPanel flowLayoutPanel3;
        private LabelControl lblShippingLocation;
        private LabelControl lblShippingAddress;
        private LabelControl lblShippingCityStateZip;
        private TextEdit txtPurchaseOrderNum;
        private TextEdit txtWorkstation;
        private TextEdit txtStoreName;
        private DateEdit dateShipBy;
        private LabelControl lblShipByDate;
        private LabelControl lblVendor;
        private LabelControl labelControl3;
        private LabelControl lblWorkstation;
        private LabelControl lblStoreName;
        private XtraTabControl tabControl;
        private XtraTabPage tabPageComments;
        private MemoEdit txtPOMessage;
        private XtraTabPage tabPageInternalNotes;
        private MemoEdit txtInternalNotes;
        private BindingSource bsProductsOnOrder;
        private BindingSource bsPOStatuses;
        private ContextMenuStrip gridContextMenu;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        private GroupControl groupBillTo;
        private StackPanel stackPanel2;
        private LookUpEdit lookupBillTo;
        private LabelControl lblBillToAddress;
        private LabelControl lblBillToCityStateZip;
        private BindingSource bsBillToInvGroups;
        private GridColumn colSku;
        private GridColumn colSkuExtended;
        private GridColumn colQuantity;
        private GridColumn colSize1;
        private GridColumn colSize2;
        private GridColumn colColor;
        private GridColumn colCost;
        private GridColumn colDepartment;
        private GridColumn colCategory;
        private GridColumn colDescription;
        private GridColumn colDescription2;
        private GridColumn colDescription3;
        private GridColumn colDescription4;
        private GridColumn colSubCategory;
        private GridColumn colUDF1;
        private GridColumn colUDF2;
        private GridColumn colUDF3;
        private GridColumn colUDF4;
        private GridColumn colUDF5;
        private GridColumn colUDF6;
        private RepositoryItemSpinEdit repoUnitCost;
        private RepositoryItemSpinEdit repoUnitQty;
        private SimpleButton btnViewComments;
        private ProgressPanel progressPanel1;
        private BackgroundWorker bgwGetPODetails;
        private TextEdit txtReferenceNumber;
        private TextEdit txtSeasonCode;
        private LabelControl labelControl7;
        private LabelControl labelControl6;
        private GridColumn colExtCostPrint;
        private SimpleButton btnViewStylesOnly;
        private LabelControl labelControl1;
        private LabelControl lblOrderQty;
        private LabelControl labelControl5;
        private LabelControl lblOrderTotal;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private GridColumn colVendorItemNum;
        private GridColumn colMfgPartNum;
        private GridColumn colDeleteMe;
        private MemoEdit txtTerms;
        private XtraTabPage tabInvoiceNumbers;
        private TablePanel tablePanel4;
        private StackPanel stackPanel3;
        private SimpleButton btnAddInvoice;
        private SimpleButton btnUpdateInvoice;
        private GridControl gcInvoices;
        private GridView gvInvoices;
        private BindingSource bsInvoices;
        private GridColumn colInvoiceNumber;
        private GridColumn colInvoiceReceivedOn;
        private GridColumn colNotes;
        private SimpleButton btnSaveONly;
        private SimpleButton btnCreateNewProduct;
        private ProgressPanel progressImportCounts;
        private BackgroundWorker bgwImportCounts;
        private SimpleButton btnSearchFullCatalog;
        private GridColumn colNotes1;
        private GridColumn colNotes2;
        private GridColumn colCaseQty;
        private GroupControl groupControl3;
        private CheckEdit chkQuickScan;
        private ScanVendorUPCTextEdit scanTextEdit1;
        private GridColumn colByPalletOnly;
        private RepositoryItemSpinEdit repositoryItemCaseQty;
        private GridColumn colPalletPrice;
        private RepositoryItemSpinEdit repoCaseCost;
        private RtGroupClosable rtGroupClosable1;

        /// <summary>
        /// Receives a view model for each product that the scan handler newly tags to this vendor.
        /// </summary>
        private List<VendorProductOrderViewModel> _searchItems = new List<VendorProductOrderViewModel>();
        private IContainer components = null;

        public EditPurchaseOrder(PurchaseOrder purchaseOrder)
        {
            // Taken before InitializeComponent so any elapsed-time measure covers building the
            // controls too.
            _loadStart = DateTime.Now;
            InitializeComponent();
            _purchaseOrder = purchaseOrder;
            _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");

            // The saved layout is applied first so the following lines can override it. Even if
            // the stored layout hid or moved them, quantity, case quantity and pallet-only end up
            // visible in positions 0, 1 and 2.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvVendorProductOrderList, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 0;
            colCaseQty.Visible = true;
            colCaseQty.VisibleIndex = 1;
            colByPalletOnly.Visible = true;
            colByPalletOnly.VisibleIndex = 2;

            // Starts empty so later code can add to it without a null check.
            _invStoreQtyList = new EntityList<InvStoreQty>();
            SetCustomLabels();
            // Uses _purchaseOrder.VendorId, so it must run after _purchaseOrder is assigned. The
            // scanner's lookups are scoped to that vendor.
            scanTextEdit1.SetUpControl(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _purchaseOrder.VendorId);
            scanTextEdit1.ScanCompleted += ScanTextEdit1_ScanCompleted;
            // Looks up colQuantity through the view's Columns collection, so it depends on
            // InitializeComponent having created the columns.
            SetUpRequestedQtyGridRepositories();
            // Cost uses the company-wide cost format string for both display and editing.
            // colCost.ColumnEdit must already be set by the designer, or these lines throw.
            colCost.DisplayFormat.FormatType = FormatType.Numeric;
            colCost.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
            colCost.ColumnEdit.EditFormat.FormatString = GlobalPM.Instance.CostFormatString;
            colCost.ColumnEdit.EditFormat.FormatType = FormatType.Numeric;
        }

        /// <summary>
        /// Sets up the quantity item repositories and row-specific switching.
        /// - Integer spin for EA, decimal spin for UOM (C1).
        /// - Value changes are buffered so they fire after the user pauses typing.
        /// </summary>
        private void SetUpRequestedQtyGridRepositories()
        {
            // Integer spinner (EA)
            var spinInt = new RepositoryItemSpinEdit
            {
                Name = "spinInt",
                AutoHeight = false,
                IsFloatValue = false
            };
            // Keeps whole-number quantities between 0 and 1,000,000, so spinning or typing cannot
            // go negative.
            spinInt.MinValue = 0;
            spinInt.MaxValue = 1_000_000;
            spinInt.DisplayFormat.FormatType = FormatType.Numeric;
            // N0 shows whole numbers with group separators, so 1500 displays as 1,500.
            // UseMaskAsDisplayFormat makes the cell look the same when not being edited.
            spinInt.Mask.EditMask = "N0";
            spinInt.Mask.UseMaskAsDisplayFormat = true;

            // only fire when they finish typing / blur
            spinInt.EditValueChangedDelay = 500;
            // Buffered firing with a 500 ms delay runs the handler once after typing pauses.
            // Typing "12" therefore raises one change with 12 rather than one with 1 and another
            // with 12.
            spinInt.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            // Both editors share this handler, so the quantity logic does not need to know which
            // editor raised the change.
            spinInt.EditValueChanged += repoUnitQty_EditValueChanged;


            // Decimal spinner (UOM)
            var spinDec = new RepositoryItemSpinEdit
            {
                Name = "spinDec",
                AutoHeight = false,
                IsFloatValue = true
            };
            spinDec.MinValue = 0;
            spinDec.MaxValue = 1_000_000;
            spinDec.DisplayFormat.FormatType = FormatType.Numeric;
            // Allows two decimal places for unit-of-measure quantities, so 2.5 displays as 2.50.
            spinDec.Mask.EditMask = "N2";
            spinDec.Mask.UseMaskAsDisplayFormat = true;

            // only fire when they finish typing / blur
            spinDec.EditValueChangedDelay = 500;
            spinDec.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            spinDec.EditValueChanged += repoUnitQty_EditValueChanged;


            // register both so row switching works
            gcProductsOnOrder.RepositoryItems.AddRange(new RepositoryItem[] { spinInt, spinDec });

            // choose repo per row based on IsUOM
            gvVendorProductOrderList.CustomRowCellEdit += (s, e) =>
            {
                // Only the quantity column is switched; every other column keeps its own editor.
                if (e.Column.FieldName == colQuantity.FieldName)
                {
                    var row = gvVendorProductOrderList.GetRow(e.RowHandle) as VendorProductOrderViewModel;
                    // A row that is null (no view model at that handle) or has IsUOM false gets
                    // the integer editor. Only rows with IsUOM true get the decimal one.
                    e.RepositoryItem = (row?.IsUOM == true) ? spinDec : spinInt;
                }
            };

            // bind format to correct repo depending on row; default to integer appearance
            var colEdit = gvVendorProductOrderList.Columns[colQuantity.FieldName];
            // Default editor for the column wherever the per-row event does not supply one.
            colEdit.ColumnEdit = spinInt; // we’ll switch per-row via CustomRowCellEdit above
            colEdit.DisplayFormat.FormatType = FormatType.Numeric;
            // Column-level numeric format with the culture's default decimals. The per-row
            // editors' masks also serve as their display format.
            colEdit.DisplayFormat.FormatString = "N";
        }

        /// <summary>
        /// Handles a finished UPC scan. The code treats e.Results as a map from product id to
        /// whether that product is already tagged for this vendor. If there are several matches,
        /// the user picks one; if there is a single match, its flag is used directly. An untagged
        /// product is tagged only after the user confirms, and every accepted path ends by adding
        /// one unit.
        /// </summary>
        private void ScanTextEdit1_ScanCompleted(object sender, ScanCompletedEventArgs e)
        {
            if (e.Found == true)
            {
                long resultingProductId = 0;
                bool productExistsOnVendor = false;

                // With several matches, the picker returns only a product id, so the vendor link
                // is looked up again for the chosen product. Cancelling the picker exits without
                // changing the order.
                if (e.Results.Keys.Count() > 1)
                {
                    using (var multipleResults = new SelectProductFromListForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), e.Results.Keys.ToList()))
                    {
                        if (multipleResults.ShowDialog() == DialogResult.OK)
                        {
                            resultingProductId = multipleResults.ResultingProductId;
                            ProductVendor item = EntityTools.GetProductVendorByProductIdAndVendorId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), resultingProductId, _vm.VendorId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            // A null result and a null entity both count as "not on this vendor".
                            productExistsOnVendor = item != null && item.IsNullEntity == false;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
                else if (e.Results.Count == 1)
                {
                    // A single match needs no dialog: the dictionary key is the product and its
                    // value is the vendor-tag flag.
                    var found = e.Results.FirstOrDefault();
                    resultingProductId = found.Key;
                    productExistsOnVendor = found.Value;
                }

                if (e.Found == true && productExistsOnVendor == false)
                {
                    string message = "This item is not tagged for this vendor." + "\r\n" + "Would you like to add it to " + _selectedVendor.Name + "?";
                    var res = XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    // if yes, add to this vendor's prod cat
                    if (res == DialogResult.Yes)
                    {
                        // The new vendor link is saved immediately in its own save call,
                        // independent of saving the purchase order.
                        var entitiesToSave = new EntityList<Entity>();

                        var gblPM = GlobalPM.Instance;
                        var newVendorProd = ProductVendor.Create(gblPM.PersistenceManager, gblPM.CompanyCode, resultingProductId, _vm.VendorId, string.Empty, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        // Seeds the vendor cost from the product's average cost.
                        newVendorProd.Cost = newVendorProd.Product.AverageCost;
                        entitiesToSave.AddSafe(newVendorProd);
                        gblPM.SaveEntitesSafely(entitiesToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // Built for the global inventory group and its display name, honouring the
                        // cost-visibility flag.
                        var vmToAdd = new VendorProductOrderViewModel(newVendorProd, gblPM.InvGroupId, gblPM.InvGroup.DisplayName, _canSeeCost);
                        _searchItems.Add(vmToAdd);
                    }
                    else
                    {
                        // Declining to tag the product leaves the order unchanged.
                        return;
                    }
                }

                // after adding to vendor if nec, so they can be on this order
                AddQty(resultingProductId, 1);
            }
            else
            {
                // When nothing matches, answering Yes triggers the create-product button's Click
                // handlers as if the user had clicked it.
                var res = XtraMessageBox.Show("No Results Found" + "\r\n" + "Would you like to add a new product to this vendor?", "Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (res == DialogResult.Yes)
                {
                    btnCreateNewProduct?.PerformClick();
                }
            }
        }





        /// <summary>
        /// Replaces description and UDF column captions with company-defined labels. A label that
        /// is null, empty or whitespace leaves the designer caption in place. If CompanyLabel
        /// itself is null, every ?. check yields null and no caption changes. Any exception is
        /// logged and swallowed, so label problems do not stop the form from constructing.
        /// </summary>
        private void SetCustomLabels()
        {
            GlobalPM gblPM = GlobalPM.Instance;
            try
            {
                CompanyLabel companyLabel = gblPM.CompanyLabel;
                if (!String.IsNullOrWhiteSpace(companyLabel?.Description1Label))
                {
                    colDescription.Caption = companyLabel.Description1Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.Description2Label))
                {
                    colDescription2.Caption = companyLabel.Description2Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.Description3Label))
                {
                    colDescription3.Caption = companyLabel.Description3Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.Description4Label))
                {
                    colDescription4.Caption = companyLabel.Description4Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF1Label))
                {
                    colUDF1.Caption = companyLabel.UDF1Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    colUDF2.Caption = companyLabel.UDF2Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    colUDF2.Caption = companyLabel.UDF2Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF3Label))
                {
                    colUDF3.Caption = companyLabel.UDF3Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF4Label))
                {
                    colUDF4.Caption = companyLabel.UDF4Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF5Label))
                {
                    colUDF5.Caption = companyLabel.UDF5Label;
                }

                if (!String.IsNullOrWhiteSpace(companyLabel?.UDF6Label))
                {
                    colUDF6.Caption = companyLabel.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, gblPM.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns the company's order types that are not marked inactive. The service is disposed
        /// after the query, and the initial empty list is replaced by the query result.
        /// </summary>
        private EntityList<OrderType> GetOrderTypes()
        {
            EntityList<OrderType> retList = new EntityList<OrderType>();

            using (OrderTypeService serv = new OrderTypeService())
            {
                RdbQuery rdb = new RdbQuery(typeof(OrderType));
                rdb.AddClause(OrderTypeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                rdb.AddClause(OrderTypeDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                retList = serv.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, rdb, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
            }
            return retList;
        }
        /// <summary>
        /// Same filtering as GetOrderTypes, applied to order statuses.
        /// </summary>
        private EntityList<OrderStatus> GetOrderStatuses()
        {
            EntityList<OrderStatus> retList = new EntityList<OrderStatus>();

            using (OrderStatusService serv = new OrderStatusService())
            {
                RdbQuery rdb = new RdbQuery(typeof(OrderStatus));
                rdb.AddClause(OrderStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                rdb.AddClause(OrderStatusDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                // Drops the status named PLANNED, so it is never among the returned statuses.
                rdb.AddClause(OrderStatusDataRow.StatusNameEntityColumn, EntityQueryOp.NE, "PLANNED");
                retList = serv.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, rdb, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel);
            }
            return retList;
        }

        /// <summary>
        /// The progress panel is shown and the buttons are disabled before the worker starts, so
        /// the user cannot act on an order whose details are still loading. RunWorkerAsync throws
        /// InvalidOperationException if the worker is already busy.
        /// </summary>
        private void EditPurchaseOrder_Load(object sender, EventArgs e)
        {
            this.progressPanel1.Show();
            SetButtonsEnabledState(false);
            bgwGetPODetails.RunWorkerAsync();
        }

        /// <summary>
        /// Toggles exactly these eight buttons. Save-only, create-product and the invoice buttons
        /// are not affected here.
        /// </summary>
        private void SetButtonsEnabledState(bool state)
        {
            btnAddFromProductList.Enabled = state;
            btnCancelPO.Enabled = state;
            btnImportQuantities.Enabled = state;
            btnSaveAndPrint.Enabled = state;
            btnSendInEmail.Enabled = state;
            btnViewComments.Enabled = state;
            btnViewStylesOnly.Enabled = state;
            btnSearchFullCatalog.Enabled = state;
        }

        /// <summary>
        /// Maps a status id to whether cancelling is allowed. Ids 1, 2 and 3 return true. Ids 5 and
        /// 6 and every other id return false, so 4 falls through to the default and gives false.
        /// </summary>
        private bool GetCanCancelPO(long orderStatusId)
        {
            switch (orderStatusId)
            {
                case 1:
                    return true;
                case 2:
                    return true;
                case 3:
                    return true;
                case 5:
                    return false;
                case 6:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Queries inventory groups by company code only. Unlike the order type and status queries,
        /// it adds no inactive clause, so every group for the company is returned.
        /// </summary>
        private EntityList<InvGroup> GetActiveInvGroups()
        {
            EntityList<InvGroup> retList = new EntityList<InvGroup>();
            try
            {
                using (InvGroupService service = new InvGroupService())
                {
                    RdbQuery rdb = new RdbQuery(typeof(InvGroup));
                    rdb.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // AddRange copies the query result into the list created above, so the caller
                    // always gets a non-null list.
                    retList.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, rdb, QueryStrategy.Normal, GlobalPM.Instance.LoggingLevel));
                }
            }
            catch (Exception ex)
            {
                // On failure the error is logged without rethrowing, and the caller receives the
                // empty list.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            return retList;
        }
    }
}
