/*
 * Builds a receiving document for a purchase order in a DevExpress form. The constructor opens a
 * persistence checkpoint, locks the order, and loads one ReceivingDetailViewModel per full-detail
 * row into the grid, keeping per-SKU totals of quantities already received. The same list of view
 * models backs both the grid and the barcode lookup, so a line changed in place by a scan shows in
 * the grid once its row is refreshed. Received quantities are entered by editing the grid, where
 * each row gets an integer or a decimal spin editor. They can also be entered by scanning a vendor
 * barcode, which finds the matching line and either applies a prompted quantity or, in quick-scan
 * mode, adds one unit or one pallet. Any failure during setup rolls the checkpoint back and closes
 * the form as soon as it is shown.
 */
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Events;
using RT_CoreUi.Forms.Orders;
using RT_CoreUi.Forms.ProductForms;
using RT_FTP;
using RT_Shopify_Integration;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class CreateReceivingDoc : DevExpress.XtraEditors.XtraForm
    {
        #region properties
        public Receiving ReceivingDoc { get; set; }
        /// <summary>
        /// Total ordered across all purchase order lines, counting both unit and UOM quantities;
        /// for example, one line of 10 units and another of 2.5 UOM give 12.5.
        /// </summary>
        private decimal _poOrderQty;
        /// <summary>
        /// One view model per purchase order detail row. It is the grid's data source and also the
        /// list the scan handler searches, so changes made to its items appear in the grid after
        /// that row is refreshed.
        /// </summary>
        private List<EntityServices.ViewModels.ReceivingDetailViewModel> _receivingDetails;
        private EntityServices.ViewModels.ReceivingDetailViewModel _selectedReceivingDetail;
        private PurchaseOrder _purchaseOrder;
        private EntityServices.ViewModels.POInvoiceViewModel _poInvoiceViewModel;
        /// <summary>
        /// Value returned by GetNextReceivingNumber, shown after a Temp:: prefix and the store
        /// abbreviation in the receiving number label.
        /// </summary>
        private long _nextReceivingNumber;

        /// <summary>
        /// Quantity already received per extended SKU, summed over every detail row that shares
        /// that SKU.
        /// </summary>
        private Dictionary<string, int> _previouslyReceived;

        /// <summary>
        /// Set from the CAN_SEE_PRODUCT_COST permission and passed to the layout loader together
        /// with the grid view.
        /// </summary>
        private bool _canSeeCost;
        private Dictionary<string, int> _currentlyReceived;
        private EntityList<Entity> _eList;
        private EntityList<Entity> _invoiceEntities;
        private Receiving _receiving;
        /// <summary>
        /// Set only in the constructor's catch block, after the checkpoint has been rolled back and
        /// the form has been scheduled to close once shown.
        /// </summary>
        private bool _errorDurringCreation;

        private List<ReceivingDetailPOCO> _pocoList;
        private List<SpreadValues> _spreadValues;


        public decimal FreightCost { get; set; }
        public decimal DiscountAmount { get; set; }
        private decimal _percentReceivingOfOrder;
        private string _saveLogString;
        private DateTime _startSaveTime;
        public bool PurchaseOrderClosed { get; set; } = false;
        public bool PreviewReceivingDoc { get; set; } = false;
        private List<EntityServices.ViewModels.SerialNumberReceiveViewModel> _snTempList;
        private List<SerialNumber> _snItems;
        private Dictionary<long, decimal> _companyQtyDictionary;
        private Dictionary<long, decimal> _companyQtys;
        private DateTime _companyQtyMaxModifyDate;
        private DateTime _procCompanyQtyModifyDate;
        private bool _quantitySaveFailed;
        #endregion
        #region controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource bsAvailableItems;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripTextBox txtCurrentlyReceiving;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtRemaining;
        private System.ComponentModel.BackgroundWorker bgwSaveReceiving;
        private System.Windows.Forms.ToolStripLabel toolstripTotalCalculatedCosts;
        private System.Windows.Forms.ToolStripTextBox toolstripTotalCalcValue;
        private DevExpress.XtraEditors.LabelControl lblReceivingNum;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblVendorName;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtInvoiceNumber;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl lblEmployee;
        private DevExpress.XtraEditors.LabelControl lblWorkstation;
        private DevExpress.XtraEditors.LabelControl lblInvGroup;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblLocation;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblReceivingCount;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.LabelControl lblFreightCost;
        private DevExpress.XtraEditors.LabelControl lblorderTotal;
        private DevExpress.XtraEditors.LabelControl lblReceivingPercent;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnSetFreightAndDiscount;
        private DevExpress.XtraEditors.SimpleButton btnReceivingRemaining;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnViewBarcodes;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.SimpleButton btnPrintLabels;
        private DevExpress.XtraEditors.SimpleButton btnLabelsSelectNone;
        private DevExpress.XtraEditors.SimpleButton btnLabelsSelectAll;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcPOItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPOItems;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colComment;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCost;
        private DevExpress.XtraGrid.Columns.GridColumn colCostExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colPrintLabels;
        private DevExpress.XtraGrid.Columns.GridColumn colCatalogPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEffectiveMarginPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colNewPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPreferredMargin;
        private DevExpress.XtraGrid.Columns.GridColumn colDiscountSpreadAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colFreightSpreadAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCostAfterFreightAndDiscount;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
        private DevExpress.XtraEditors.LabelControl lblSONumVal;
        private DevExpress.XtraEditors.LabelControl lblPONumVal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblReceivingNumVal;
        private DevExpress.XtraEditors.SimpleButton btnModifyCost;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnAddInvoice;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtReceivedOn;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.SimpleButton btnUpdateInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription4;
        private DevExpress.XtraEditors.HyperlinkLabelControl btnSeeNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemRecQty;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblCurrentCost;
        private DevExpress.XtraEditors.MemoEdit txtPrintedNotes;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived_Pallet;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private RT_CoreUi.Controls.ScanVendorUPCTextEdit scanTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderCaseQty;
        private DevExpress.XtraEditors.CheckEdit chkQuickScan;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemCaseQty;
        private RT_CoreUi.Controls.RtGroupClosable rtGroupClosable1;
        #endregion
        #region constructors
        /// <summary>
        /// The details list supplies vendor item and manufacturer part numbers, matched to each row
        /// by detail id. The poInvoice argument is optional; without it the invoice number is
        /// empty, the received-on text is null and the notes link stays hidden.
        /// </summary>
        public CreateReceivingDoc(PurchaseOrder purchaseOrder, List<ViewModels.PurchaseOrderDetailViewModel> details, EntityServices.ViewModels.POInvoiceViewModel poInvoice = null)
        {
            try
            {
                InitializeComponent();
                // The checkpoint is opened before the lock and before any loading, so the rollback
                // in the catch block covers everything that fails later in this constructor.
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();
                SetCustomLabels();

                _purchaseOrder = purchaseOrder;
                _poInvoiceViewModel = poInvoice;

                txtInvoiceNumber.EditValue = _poInvoiceViewModel?.InvoiceNumber ?? string.Empty;
                txtReceivedOn.Text = _poInvoiceViewModel?.InvoiceReceivedOn.ToString("G");
                btnSeeNotes.Visible = !string.IsNullOrWhiteSpace(_poInvoiceViewModel?.Notes);

                // The lock is requested with this reason text plus the current employee and
                // workstation ids; if it throws, none of the rows below are loaded and the catch
                // block runs.
                var po = EntityServices.Utilities.PurchaseOrderOperations.LockPurchaseOrder(GlobalPM.Instance.PersistenceManager,
                    _purchaseOrder, "RECEIVING PURCHASE ORDER", GlobalPM.Instance.Employee.EmployeeId, GlobalPM.Instance.Workstation.WorkstationId,
                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Each detail contributes both its unit and UOM order quantity, so mixed lines add
                // into a single decimal total.
                _poOrderQty = _purchaseOrder.PurchaseOrderDetails.Sum(i => i.OrderQuantity + i.UOMOrderQuantity);

                _receivingDetails = new List<EntityServices.ViewModels.ReceivingDetailViewModel>();

                _currentlyReceived = new Dictionary<string, int>();
                _previouslyReceived = new Dictionary<string, int>();
                _canSeeCost = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
                // Printer layout for receiving on this workstation; if none is found, the ?.
                // access passes a null layout to every row view model.
                var workstationPrinterLayout = EntityServices.Utilities.EntityTools.GetMyWorkstationPrinterLayout(
                    GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.Workstation, HeadOfficeLayoutTypeEnum.Receiving, GlobalPM.Instance.GetQueryStrategy(),
                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                // The full-detail service is disposed once all rows are built, including when
                // building a row throws.
                using (var purchaseFullDetail = new EntityServices.Services.viewPurchaseOrderFullDetailService())
                {
                    var poSearch = new EntityServices.DTO.viewPurchaseOrderFullDetailSearchDTO(purchaseOrder.Id);
                    EntityList<RT2_5.Models.viewPurchaseOrdersFullDetail> poDetailsVOrder = purchaseFullDetail.SearchBy(GlobalPM.Instance.PersistenceManager,
                        poSearch, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // Null entries in the search result are skipped, so they add neither a grid
                    // row nor a received quantity.
                    foreach (var pod in poDetailsVOrder.ToList())
                    {
                        if (pod != null)
                        {
                            var receivingDetail = new EntityServices.ViewModels.ReceivingDetailViewModel(pod,
                                GlobalPM.Instance.CostFormatString, workstationPrinterLayout?.PrinterLayout, false);
                            //pull the vendor item and Mfg num from purchaseOrderDetail
                            var podDetail = details.FirstOrDefault(f => f.Id.Equals(pod.PODId));
                            // A row with no matching entry in details keeps whatever vendor item
                            // and part numbers the view model set itself.
                            if (podDetail != null)
                            {
                                receivingDetail.VendorItemNum = podDetail.VendorItemNum;
                                receivingDetail.MfgPartNum = podDetail.MfgPartNum;
                            }

                            _receivingDetails.Add(receivingDetail);

                            // Repeated extended SKUs add up; two rows of the same SKU with 3 and 2
                            // received give 5.
                            if (_previouslyReceived.ContainsKey(pod.ProductSkuExtended))
                                _previouslyReceived[pod.ProductSkuExtended] += pod.PODQtyReceivied;
                            else
                                _previouslyReceived.Add(pod.ProductSkuExtended, pod.PODQtyReceivied);
                        }
                    }
                }

                // Save starts disabled, and nothing in this constructor enables it.
                btnSave.Enabled = false;
                // The binding source wraps the list, and the grid binds to the binding source
                // rather than to the list directly.
                bsAvailableItems.DataSource = _receivingDetails;
                gcPOItems.DataSource = bsAvailableItems;

                lblEmployee.Text = GlobalPM.Instance.Employee.UserName;
                lblInvGroup.Text = _purchaseOrder.DestinationInvGroup.DisplayName;
                lblWorkstation.Text = _purchaseOrder.CreatingWorkstation.WorkstationName;
                _nextReceivingNumber = GetNextReceivingNumber();
                // For a store abbreviation of ABC and a next number of 57, the label reads
                // Temp::ABC-REC-57.
                lblReceivingNumVal.Text = $"Temp::{_purchaseOrder.DestinationInvGroup.StoreAbvName}-REC-{_nextReceivingNumber}";
                lblPONumVal.Text = _purchaseOrder.PONumber;
                lblSONumVal.Text = _purchaseOrder.SalesOrderNumber;
                // The P format renders the fraction as a percentage, so 0.25 is displayed as 25
                // percent.
                lblReceivingPercent.Text = string.Format("{0:P}", _percentReceivingOfOrder);
                lblorderTotal.Text = string.Format("{0:C}", _purchaseOrder.OrderTotal);
                // A missing vendor shows an empty name instead of throwing.
                lblVendorName.Text = _purchaseOrder.Vendor?.Name ?? "";

                // The saved grid layout is loaded first, so the cost display formats set just
                // below override whatever formats the layout applied to those three columns.
                EntityServices.Utilities.LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvPOItems, _canSeeCost, GlobalPM.Instance.GetQueryStrategy(),
                    EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                colCostAfterFreightAndDiscount.DisplayFormat.FormatType = FormatType.Numeric;
                colCostAfterFreightAndDiscount.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
                colCost.DisplayFormat.FormatType = FormatType.Numeric;
                colCost.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;
                colCostExtended.DisplayFormat.FormatType = FormatType.Numeric;
                colCostExtended.DisplayFormat.FormatString = GlobalPM.Instance.CostFormatString;


                // Scan lookups are scoped to the order's vendor, and their results arrive through
                // ScanCompleted.
                scanTextEdit1.SetUpControl(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), _purchaseOrder.VendorId);
                scanTextEdit1.ScanCompleted += ScanTextEdit1_ScanCompleted;


                // The quantity editors are installed after the layout load, so the
                // received-quantity column ends with the integer editor as its default.
                SetUpRequestedQtyGridRepositories();
                // Clearing first leaves extended SKU as the only sort column, replacing any sort
                // the loaded layout brought in.
                gvPOItems.ClearSorting();
                colSkuExtended.SortOrder = ColumnSortOrder.Ascending;
                colSkuExtended.SortIndex = 0;
                ReviewProductsForCaseRequirments();

            }
            catch (Exception ex)
            {
                // Any failure during setup is logged, the checkpoint is rolled back, saving is
                // disabled and the form closes (unlocking the order) as soon as it is shown.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                GlobalPM.Instance.RollbackCheckpoint();
                _errorDurringCreation = true;
                if (btnSave != null) btnSave.Enabled = false;
                Shown += (s, e) => Close();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Creates two spin editors for the received-quantity column, one for whole numbers (N0)
        /// and one with two decimals (N2). Both are limited to 0 through 1,000,000, and the grid
        /// picks one of them per row whenever a cell editor is requested.
        /// </summary>
        private void SetUpRequestedQtyGridRepositories()
        {
            RepositoryItemSpinEdit spinInt = new RepositoryItemSpinEdit
            {
                Name = "spinInt",
                AutoHeight = false,
                IsFloatValue = false,
                MinValue = 0,
                MaxValue = 1000000,
                DisplayFormat =
                {
                    FormatType = FormatType.Numeric
                },
                Mask =
                {
                    EditMask = "N0",
                    UseMaskAsDisplayFormat = true
                },
                EditValueChangedDelay = 500,
                EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered
            };
            // Buffered firing with a 500 ms delay raises EditValueChanged once the value stops
            // changing rather than on every keystroke. Both editors share this change handler but
            // each has its own EditValueChanging handler.
            spinInt.EditValueChanged += repositoryItemRecQty_EditValueChanged;
            spinInt.EditValueChanging += SpinInt_EditValueChanging;
            RepositoryItemSpinEdit spinDec = new RepositoryItemSpinEdit
            {
                Name = "spinDec",
                AutoHeight = false,
                IsFloatValue = true,
                MinValue = 0,
                MaxValue = 1000000,
                DisplayFormat =
                {
                    FormatType = FormatType.Numeric
                },
                Mask =
                {
                    EditMask = "N2",
                    UseMaskAsDisplayFormat = true
                },
                EditValueChangedDelay = 500,
                EditValueChangedFiringMode = EditValueChangedFiringMode.Buffered
            };
            spinDec.EditValueChanged += repositoryItemRecQty_EditValueChanged;
            spinDec.EditValueChanging += SpinDec_EditValueChanging;


            // The editors are added to the grid's repository collection so the grid can hand them
            // out to individual cells.
            gcPOItems.RepositoryItems.AddRange(new RepositoryItem[] { spinInt, spinDec });
            // In the received-quantity column, a row whose IsUOM is true gets the decimal editor.
            // Every other row, including one that does not resolve to that view model type, gets
            // the integer editor.
            gvPOItems.CustomRowCellEdit += (s, e) =>
            {
                if (e.Column.FieldName == colQuantityReceived.FieldName)
                {
                    var product = gvPOItems.GetRow(e.RowHandle) as EntityServices.ViewModels.VendorProductOrderViewModel;
                    e.RepositoryItem = product?.IsUOM == true ? spinDec : spinInt;
                }
            };
            // The integer editor is also the column's default editor, and the column displays
            // values with the N format.
            var column = gvPOItems.Columns[colQuantityReceived.FieldName];
            column.ColumnEdit = spinInt;
            column.DisplayFormat.FormatType = FormatType.Numeric;
            column.DisplayFormat.FormatString = "N";
        }
        /// <summary>
        /// Handles a completed barcode scan. It resolves a single product id, finds that product's
        /// receiving line, and raises the line's received quantity either from a prompt or by a
        /// fixed step in quick-scan mode.
        /// </summary>
        private void ScanTextEdit1_ScanCompleted(object sender, ScanCompletedEventArgs e)
        {
            // A scan with nothing found does nothing here; messages appear only when Found is set.
            if (e.Found)
            {
                long productId = 0;

                // Several matches require the user to pick one; cancelling the picker ends the
                // scan with no change.
                if (e.Results.Count() > 1)
                {
                    using (var selectForm = new SelectProductFromListForm(GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.GetRtCoreFormParams(), e.Results.Keys.ToList()))
                    {
                        if (selectForm.ShowDialog() == DialogResult.OK)
                        {
                            productId = selectForm.ResultingProductId;
                        }
                        else { return; }
                    }
                }
                else
                {
                    // A single match is used directly, while Found with an empty result set is
                    // reported as no results.
                    if (e.Results.Count == 1)
                    {
                        var pair = e.Results.FirstOrDefault();
                        productId = pair.Key;
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("No Results Found");
                        return;
                    }
                }

                // Lines are matched by product id, and if several lines share it the first one
                // wins.
                var matchItem = _receivingDetails?.FirstOrDefault(i => i.ProductId.Equals(productId));
                if (matchItem != null)
                {
                    // A line already at or above its ordered quantity rejects the scan. The check
                    // uses the quantity held before this scan is applied.
                    if (matchItem.QuantityReceived >= matchItem.OrderQuantity)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Cannot Receive More than was ordered!",
                            "Already Received Max", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Without quick scan, the prompt replaces the line's quantity and cost rather
                    // than adding to them. Cancelling the prompt leaves the line unchanged and
                    // skips the recount.
                    if (!chkQuickScan.Checked)
                    {
                        using (var getQty = new AddProductVendorItemPrompt(matchItem))
                        {
                            if (getQty.ShowDialog() == DialogResult.OK)
                            {
                                // Pallet-only lines take a count of pallets; for example, 3
                                // pallets of 40 set 120 units, and a case cost of 200 gives a unit
                                // cost of 5.
                                if (matchItem.ByPalletOnly)
                                {
                                    matchItem.QuantityReceived_Pallet = getQty.Quantity;
                                    matchItem.QuantityReceived = matchItem.QtyOnPallet * getQty.Quantity;
                                    matchItem.CaseCost = getQty.CaseCost;
                                    matchItem.Cost = getQty.CaseCost / matchItem.QtyOnPallet;

                                }
                                else
                                {
                                    // Other lines take a unit quantity and a unit cost, and their
                                    // case cost is reset to zero.
                                    matchItem.QuantityReceived = getQty.Quantity;
                                    matchItem.Cost = getQty.UnitCost;
                                    matchItem.CaseCost = 0;
                                }
                            }
                            else return;
                        }
                    }
                    else
                    {
                        // Quick scan adds one pallet's units and one to the pallet count for
                        // pallet-only lines, or a single unit otherwise, and leaves the existing
                        // cost untouched.
                        if (matchItem.ByPalletOnly)
                        {
                            matchItem.QuantityReceived += matchItem.QtyOnPallet;
                            matchItem.QuantityReceived_Pallet += 1;
                        }
                        else
                        {
                            matchItem.QuantityReceived += 1;
                        }
                    }
                    // The list index is converted to a grid row handle so that, under the current
                    // sort, only the changed row is repainted. RecalculateCounts then runs after
                    // every accepted scan.
                    var ix = _receivingDetails.IndexOf(matchItem);
                    if (ix > -1)
                    {
                        var rHandle = gvPOItems.GetRowHandle(ix);
                        if (rHandle > -1)
                        {
                            gvPOItems.RefreshRow(rHandle);
                        }
                    }
                    RecalculateCounts();
                }
                else
                {
                    // The barcode resolved to a product that has no line on this order.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Barcode is not present in order");
                }
            }
        }
        #endregion
    }
}
