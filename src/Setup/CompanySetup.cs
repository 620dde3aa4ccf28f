/*
 * Holds the field declarations and the event handlers of a DevExpress company settings form that
 * edits its values through a CompanySetupViewModel kept in _vm. The handlers keep the editors
 * consistent with one another: they show or hide dependent editors when a lookup value changes,
 * clear a neighbouring lookup when a label line is picked, and bind the items grid to the
 * checkstand page focused in the pages grid. Two lookups that affect costing ask for confirmation
 * with a Yes/No box and then write reset values straight into _vm. A third handler only shows an
 * information box when its check box changes. Most of the remaining members are the form's
 * controls, grid columns and binding sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Data;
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
using DevExpress.XtraRichEdit;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTab;
using DevExpress.XtraWaitForm;
using HeadOffice2_5.UserControls.Widgets;
using IdeaBlade.Persistence;
using RT2_5.Models;
using HeadOffice2_5.Reports;
using DevExpress.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using RT_CoreUi;
using Newtonsoft.Json;
using HeadOffice2_5.ViewModels;
using EntityServices.ViewModels;
using Newtonsoft.Json.Linq;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : DevExpress.XtraEditors.XtraForm
    {
        private List<GeneralLookupViewModel> _costDecimalPlaceOptions;
        /// <summary>
        /// _vm is the only one of the fields in this group that the handlers here read or write.
        /// The inventory management handler and the take-from/give-to location handler both store
        /// their reset values into it directly, not into the editors.
        /// </summary>
        private HeadOffice2_5.ViewModels.CompanySetupViewModel _vm;
        private List<GeneralLookupViewModel> _baseFields;
        private List<GeneralLookupViewModel> _custumLayoutLevels;
        private List<GeneralLookupViewModel> _receiptSortFields;
        private List<GeneralLookupViewModel> _operators;
        private List<TransactionTypeViewModel> _transactionTypes;
        private List<DocTrailerTemplateViewModel> _docTrailers;
        private List<GeneralLookupViewModel> _posTimoutActions;
        private EntityList<TransactionType> _transactionTypeEntities;
        private EntityList<DocTrailerTemplate> _docTrailerTemplateEntities;
        private PriceLevelLabel _priceLevelLabels;
        private Shift4Setting _shift4Setting;
        private List<GeneralLookupViewModel> _smsProviders;
        NextCustomerIdSequence _customerIdSequenceOrig;
        private DateTime _loadStart;
        private string _loadLogString;
        List<GeneralLookupViewModel> _defaultPoStatuses;


        private FullCatalogSearchConfig _config;
        private List<GeneralLookupViewModel> _invManagementOptions;
        private List<GeneralLookupViewModel> _specialOrderActions;
        private List<GeneralLookupViewModel> _soInvActions;
        private List<GeneralLookupViewModel> _soWithDepositPref;
        private List<GeneralLookupViewModel> _soFillActions;

        private void groupControl4_Paint(object sender, PaintEventArgs e)
        {

        }

        private void labelControl16_Click(object sender, EventArgs e)
        {

        }

        private void tabPageWorkOrders_Paint(object sender, PaintEventArgs e)
        {

        }

        private void groupControl21_Paint(object sender, PaintEventArgs e)
        {

        }

        private void gvTransactionTypes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Value != null)
            {
                GridView view = (GridView)sender;


            }
        }

        private void chkFilterCustomersByStore_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void spinBackupSchedHour_EditValueChanged(object sender, EventArgs e)
        {


        }

        private void chkBackupScheduleActive_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void labelControl51_Click(object sender, EventArgs e)
        {

        }

        private void chkPOSShowBarcodeSearch_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void labelControl20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces the text drawn in the colInactive column of the speed menu grid. It changes
        /// only the displayed text, not the stored value. A null cell value, or any other column,
        /// keeps the grid's default text.
        /// </summary>
        private void gvSpeedMenus_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (e.Column == colInactive)
                {
                    // The cast requires the colInactive column's values to be bool. An inactive
                    // menu (true) shows "X" and an active one (false) shows a blank cell, so only
                    // inactive rows stand out.
                    if ((bool)e.Value == false)
                    {
                        e.DisplayText = " ";
                    }
                    else
                    {
                        e.DisplayText = "X";
                    }
                }
            }
        }

        private void lookUpLineFiveValue_EditValueChanged(object sender, EventArgs e)
        {
            // The cast requires that this handler be attached only to LookUpEdit controls, because
            // the edit is handed on as the sender.
            LookUpEdit edit = (LookUpEdit)sender;
            // Every line lookup (two to five) runs line one's EditValueChanged handler with itself
            // as the sender, so the clearing in that handler works relative to the line the user
            // changed, and line one keeps its own value.
            lookUpLineOneValue_EditValueChanged(edit, e);
        }

        private void lookUpLineFourValue_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = (LookUpEdit)sender;
            lookUpLineOneValue_EditValueChanged(edit, e);
        }

        private void lookUpLineThreeValue_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = (LookUpEdit)sender;
            lookUpLineOneValue_EditValueChanged(edit, e);
        }

        private void lookUpLineTwoValue_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = (LookUpEdit)sender;
            lookUpLineOneValue_EditValueChanged(edit, e);
        }

        /// <summary>
        /// Also handles line one's own changes. It clears the lookup that sits just before the
        /// changed one in the parent's Controls collection, so that of two neighbouring lookups
        /// only the one most recently set keeps a value.
        /// </summary>
        private void lookUpLineOneValue_EditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit edit = (LookUpEdit)sender;
            // Clearing happens only for a real choice: a boxed int above zero or a non-empty
            // string. For example, picking value 4 clears the neighbour, while 0, a negative
            // number, an empty string or null leaves it alone. Any other value type, such as a
            // long or a decimal, matches neither pattern and also leaves it alone.
            if ((edit.EditValue is int number && number > 0) || (edit.EditValue is string text && text.Length > 0))
            {
                // The neighbour is found by position (child index minus one), not by name. The
                // control at that index must therefore be a LookUpEdit, or the cast fails. The
                // order of the controls inside the parent decides which edit gets cleared.
                LookUpEdit precedingEdit = (LookUpEdit)edit.Parent.Controls[edit.Parent.Controls.GetChildIndex(edit) - 1];
                // Setting the neighbour to null raises its EditValueChanged. If that neighbour
                // runs this handler too, null matches neither test above, so the clearing goes one
                // step back and stops there instead of cascading down the whole column of lookups.
                precedingEdit.EditValue = null;
            }
        }

        private void groupLoyalty_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lookupSOFillAction_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reacts to a change of the inventory management option in two stages. It first sets
        /// whether spinCashAdvantage and lblCashAdv are visible, and then asks for confirmation
        /// before resetting the costing flags in _vm. A null value returns at once, with no
        /// visibility change and no prompt.
        /// </summary>
        private void lookupInventManagement_Editvaluechanged(object sender, EventArgs e)
        {
            object value = (sender as LookUpEdit).EditValue;
            if (value == null)
            {
                return;
            }
            // The direct cast requires the lookup's value to be a boxed int. The special order
            // handler uses Convert.ToInt32, which also accepts other numeric types and numeric
            // strings.
            int option = (int)value;
            // Option 2 hides the cash-advantage spin editor and its label. Every other int, such
            // as 0, 1 or 3, shows them both again, so switching away from 2 brings them back.
            if (option == 2)
            {
                spinCashAdvantage.Visible = false;
                lblCashAdv.Visible = false;
            }
            else
            {
                spinCashAdvantage.Visible = true;
                lblCashAdv.Visible = true;
            }
            // The box appears after the visibility has already changed. Neither answer undoes the
            // visibility or the lookup's new value, and only a Yes touches the view model.
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Changing this option will reset all of your costing moving forward. \nIt is not recommended that you change this without talking to Cash Advantage support.\nAre you sure you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (dr == DialogResult.Yes)
            {
                // The chained assignment sets CashAdvMigrating to false and then UseMac to the
                // same false. CashAdvGlobalSel goes back to 0 in the same branch, so all three
                // values reset together.
                _vm.UseMac = _vm.CashAdvMigrating = false;
                _vm.CashAdvGlobalSel = 0;
            }
        }

        /// <summary>
        /// Shows the special-order inventory action editor and its caption (lookupSOInvAction with
        /// labelControl101) for every special order option except 1. A null value returns early and
        /// keeps whatever visibility was last set.
        /// </summary>
        private void lookupSpecialOrderEnum_EditValueChanged(object sender, EventArgs e)
        {
            object value = (sender as LookUpEdit).EditValue;
            if (value == null)
            {
                return;
            }
            // Convert.ToInt32 accepts a boxed int, another numeric type or a numeric string. For
            // example, 1 or "1" hides the two controls, while 2, 3 or 0 shows them through the
            // default branch.
            int option = Convert.ToInt32(value);
            switch (option)
            {
                case 1:
                    {
                        labelControl101.Visible = false;
                        lookupSOInvAction.Visible = false;
                        break;
                    }
                default:
                    {
                        labelControl101.Visible = true;
                        lookupSOInvAction.Visible = true;
                        break;
                    }

            }
        }

        private void tablePanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation when the location subtract/add setting changes. Unlike the
        /// inventory management handler, a Yes keeps the change and leaves _vm untouched, while any
        /// other answer resets the view model. A null value returns before the prompt.
        /// </summary>
        private void lookupSubtractAddRemoveLocation_EditValueChanged(object sender, EventArgs e)
        {
            object value = (sender as LookUpEdit).EditValue;
            if (value == null)
            {
                return;
            }
            int option = (int)value;
            DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show("Changing this option may affect your cost on all POs and transfers. \nAre you sure you want to continue?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Any answer but Yes, including closing the box, sets both TakeFrom and GiveTo to 1.
            // This is a fixed value, not whatever the two held before the change, so a refusal
            // always lands on option 1 for both.
            if (dr != DialogResult.Yes)
            {
                _vm.TakeFrom = 1;
                _vm.GiveTo = 1;
            }
        }

        private void groupControl7_Paint(object sender, PaintEventArgs e)
        {

        }

        private void xtraTabPage1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void CompanySetup_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the information box on every change of the check box, both when it is checked and
        /// when it is cleared. The box has only an OK button and does not cancel or reverse the
        /// change.
        /// </summary>
        private void chkShowAdvCustTrans_CheckedChanged(object sender, EventArgs e)
        {
            XtraMessageBox.Show("This feature should is left unchecked (OFF) for all users.\r\n\r\nEnabling this feature primarily duplicates the receipt information in the Customer Detail Page.  Enabling this can also possibly reduce the performance of your software.\r\n\r\nIf selected, the Customer Detail Page will show transactions directly from Receipt/WorkOrder within the RT2 Database instead of those sent in Transaction JSON from the POS.");
        }

        private void lblScheduling_Click(object sender, EventArgs e)
        {

        }

        private void lookupPosTimeoutReceiptAction_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void groupControl6_Paint(object sender, PaintEventArgs e)
        {

        }

        private void spinPosTimeoutSeconds_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the items grid in step with the pages grid. Each time a different checkstand page
        /// row gains focus, that page's Items collection becomes the data source through the grid
        /// control that owns gvItems.
        /// </summary>
        private void gvPages_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // When no row is focused, for example on an empty page list, the items grid keeps its
            // previous data source and is not cleared. The focused row must be a
            // CheckstandsViewModel, or the cast fails.
            if (gvPages.GetFocusedRow() != null)
            {
                CheckstandsViewModel cs = (CheckstandsViewModel)gvPages.GetFocusedRow();
                gvItems.GridControl.DataSource = cs.Items;
            }
        }

        private TablePanel tablePanel1;
        private GridControl gcLocations;
        private GridView gvInvGroups;
        private TextEdit txtCompanyName;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private BindingSource bsInvGroups;
        private GridColumn colName;
        private TextEdit txtPrintedCompanyName;
        private LabelControl labelControl7;
        private SimpleButton btnCancel;
        private SimpleButton btnSave;
        private MemoEdit txtMotto;
        private SimpleButton btnUpdateInvGroup;
        private SpinEdit spinMax;
        private SpinEdit spinMin;
        private LabelControl labelControl5;
        private LabelControl labelControl3;
        private XtraTabControl tabControlSettings;
        private XtraTabPage tabInvGroups;
        private TablePanel tablePanel2;
        private StackPanel stackPanel1;
        private XtraTabPage tabCatalogDefaults;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        private XtraTabPage tabPageCompanyWideSettings;
        private CheckEdit chkDisplayProductImages;
        private LabelControl labelControl18;
        private SpinEdit spinDefaultCommissionRate;
        private LookUpEdit lookupBillToNullAction;
        private LabelControl labelControl19;
        private BindingSource bsNullActions;
        private CheckEdit chkPOSShowBarcodeSearch;
        private CheckEdit chkPOSShowProductLookup;
        private CheckEdit chkPOSShowProductList;
        private XtraTabPage tabPageLogo;
        private PanelControl panelControl2;
        private SimpleButton btnCloudBasedLogo;
        private LabelControl labelControl20;
        private SimpleButton btnUseDefaultLogo;
        private PictureBox pictureBoxLogo;
        private LabelControl labelControl21;
        private SpinEdit spinReturnElligibleDays;
        private PictureBox picReceiptLogo;
        private SimpleButton btnReceiptLogoUpload;
        private LabelControl labelControl22;
        private SimpleButton btnClearLogo;
        private TablePanel tablePanel3;
        private StackPanel stackPanel2;
        private CheckEdit chkAllowPromotionsOnSalesOrders;
        private CheckEdit chkReturnEligibleDays;
        private XtraTabPage tabPageSpeedMenu;
        private TablePanel tablePanel4;
        private StackPanel stackPanel3;
        private SimpleButton btnAddSpeedMenu;
        private SimpleButton btnUpdateSpeedMenu;
        private SimpleButton btnDeleteSpeedMenu;
        private GridControl gcSpeedMenus;
        private GridView gvSpeedMenus;
        private BindingSource bsSpeedMenus;
        /// <summary>
        /// Read by gvSpeedMenus_CustomColumnDisplayText, which draws this column as "X" or a blank
        /// cell instead of a check state.
        /// </summary>
        private GridColumn colInactive;
        private GridColumn colDisplayName;
        /// <summary>
        /// gvPages is the master list of checkstand pages. Its focused row decides which Items
        /// collection gvItems shows.
        /// </summary>
        private GridView gvPages;
        private GridColumn colPageName;
        private GridColumn colCols;
        private GridColumn colRows;
        /// <summary>
        /// gvItems receives its rows only through gvPages_FocusedRowChanged.
        /// </summary>
        private GridView gvItems;
        private GridColumn colCol;
        private GridColumn colRow;
        private GridColumn colColorARGB;
        private GridColumn colDescription;
        private GridColumn colSkuExtended;
        private GridColumn colFormattedSize;
        private GridColumn colColor;
        private LabelControl labelControl23;
        private LookUpEdit lookupSpeedMenus;
        private CheckEdit chkDLRequiredOnAgeRestricted;
        private CheckEdit chkDOBReqOnAgeRestricted;
        private BackgroundWorker bgwLoadData;
        private GroupControl groupControl5;
        private GroupControl groupSalesSettings;
        private GroupControl groupControl3;
        private XtraTabPage tabPageWorkOrders;
        private MemoEdit memoDisclaimer;
        private LabelControl labelControl25;
        private LabelControl labelControl24;
        private SpinEdit spinHourlyLaborRate;
        private LabelControl labelControl26;
        private BindingSource bsTransactionTypes;
        private CompanyPriceLevelFormulaControl companyPriceLevelFormulaControl5;
        private CompanyPriceLevelFormulaControl companyPriceLevelFormulaControl4;
        private CompanyPriceLevelFormulaControl companyPriceLevelFormulaControl3;
        private CompanyPriceLevelFormulaControl companyPriceLevelFormulaControl2;
        private CompanyPriceLevelFormulaControl companyPriceLevelFormulaControl1;
        private LabelControl labelControl11;
        private CheckEdit chkUseSOMinDeposit;
        private XtraTabPage xtraLabelsPage;
        private GroupControl groupControl7;
        private LabelControl labelControl4;
        private LabelControl labelControl6;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit txtPl1Label;
        private TextEdit txtPl2Label;
        private TextEdit txtPl3Label;
        private TextEdit txtPl4Label;
        private TextEdit txtPl5Label;
        private GroupControl groupControl6;
        private GridControl gcTransactionTypes;
        private GridView gvTransactionTypes;
        private GridColumn colDisplay;
        private GridColumn colReceiptTitleText;
        private GroupControl groupControl4;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private TextEdit txtTransactionNotes1;
        private TextEdit txtTransactionNotes2;
        private TextEdit txtTransactionNotes3;
        private TextEdit txtTransactionNotes4;
        private TextEdit txtTransactionNotesLong;
        private GroupControl groupControl8;
        private CheckEdit chkConsolidate;
        private CheckEdit chkShowTotals;
        private CheckEdit chkShowCustomerSavings;
        private CheckEdit chkShowCustomerStatus;
        private CheckEdit chkShowCustomerYear;
        private CheckEdit chkShowCustomerName;
        private CheckEdit chkShowImageDisplay;
        private CheckEdit chkShowActivity;
        private CheckEdit chkShowTerminalInfo;
        private CheckEdit chkShowEmployeeId;
        private CheckEdit chkShowEmployeeFirstName;
        private CheckEdit chkShowStoreInfo;
        private CheckEdit chkShowProductImage;
        private BindingSource bsSmsProviders;
        private GroupControl groupControl9;
        private GridControl gcTransactionTypeTrailer;
        private GridView gvTransactionTypeTrailer;
        private BindingSource bsDocTrailerTemplates;
        private GridColumn colDocType;
        private GridColumn colDocTrailer;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private LabelControl labelControl34;
        private LabelControl labelControl33;
        private SpinEdit spinChangeImageInterval;
        private SpinEdit spinSOMinDeposit;
        private CheckEdit chkNoRecReturnRecCust;
        private CheckEdit chkEnableFlashItems;
        private GroupControl groupControl12;
        private LookUpEdit lookupCostDecimalPlaces;
        private BindingSource bsCostDecimalOptions;
        private LabelControl labelControl36;
        private GroupControl groupControl13;
        private LabelControl labelControl37;
        private GroupControl groupControl14;
        private BindingSource bsPoCoverLetters;
        private LookUpEdit lookupPoCoverLetter;
        private LabelControl labelControl38;
        private SimpleButton btnPoCoverLetterManage;
        private CheckEdit chkPrintStoreNameOnReceipt;
        private CheckEdit chkIncludeDiscountInCost;
        private CheckEdit chkIncludeFreight;
        private TextEdit txtNextCustomerSequence;
        private CheckEdit chkFilterCustomersByStore;
        private LabelControl lblWorkingEnd;
        private LabelControl lblWOWorkingStart;
        private SpinEdit dateScheduleWorkingHoursEnd;
        private SpinEdit dateScheduleWorkingHoursStart;
        private CheckEdit chkEpsRequestToken;
        private CheckEdit chkShowSetPrice;
        private CheckEdit chkShowDiscPerc;
        private CheckEdit chkShowDiscByAmt;
        private CheckEdit chkPrintCashierOnReceipt;
        private XtraTabPage tabPageLoading;
        private ProgressPanel progressPanel1;
        private TablePanel tablePanel5;
        private StackPanel stackPanel4;
        private ProgressPanel progressInvGroups;
        private ProgressPanel progressSpeedMenus;
        private CheckEdit chkBypassVoidReason;
        private CheckEdit chkBypassReturnReason;
        private CheckEdit chkReceivingVerifyQty;
        private CheckEdit chkZoutShowHourlySales;
        private CheckEdit chkZoutShowDepartment;
        private SpinEdit spinZoutDeptLimit;
        private LookUpEdit lookupCustomLayoutLevel;
        private BindingSource bsCustomLayoutLevels;
        private LabelControl labelControl41;
        private GroupControl groupControl15;
        private TablePanel tablePanel6;
        private TextEdit txtLabelLine5;
        private TextEdit txtLabelLine4;
        private TextEdit txtLabelLine3;
        private TextEdit txtLabelLine2;
        private TextEdit txtLabelLine1;
        private LabelControl labelControl42;
        private LabelControl labelControl43;
        private LabelControl labelControl44;
        private LabelControl labelControl45;
        private LabelControl labelControl46;
        /// <summary>
        /// The five line lookups are linked by their order among the parent's child controls, not
        /// by these field names. The clearing handler always targets the control at the previous
        /// child index, so reordering or inserting controls in that parent changes which edit is
        /// cleared.
        /// </summary>
        private LookUpEdit lookUpLineFiveValue;
        private LookUpEdit lookUpLineFourValue;
        private LookUpEdit lookUpLineThreeValue;
        private LookUpEdit lookUpLineTwoValue;
        /// <summary>
        /// A change on line one clears whatever control sits just before it in the parent. Keep a
        /// LookUpEdit in that position, or the handler's cast fails.
        /// </summary>
        private LookUpEdit lookUpLineOneValue;
        private LabelControl labelControl47;
        private LabelControl labelControl48;
        private LabelControl labelControl49;
        private LabelControl labelControl50;
        private LabelControl labelControl51;
        private BindingSource bsAvailableCustFields;
        private GroupControl groupControl16;
        private TablePanel tablePanel7;
        private LookUpEdit lookupFieldCCR2;
        private LookUpEdit lookupFieldCCR1;
        private TextEdit txtColCRow2Label;
        private TextEdit txtColCRow1Label;
        private LabelControl labelControl62;
        private LabelControl labelControl60;
        private LookUpEdit lookupFieldCBR2;
        private LookUpEdit lookupFieldCBR1;
        private LookUpEdit lookupFieldCAR2;
        private LookUpEdit lookupFieldCAR1;
        private TextEdit txtColBRow2Label;
        private TextEdit txtColBRow1Label;
        private TextEdit txtColARow2Label;
        private TextEdit txtColARow1Label;
        private LabelControl labelControl57;
        private LabelControl labelControl56;
        private LabelControl labelControl53;
        private LabelControl labelControl52;
        private GroupControl groupControl17;
        private LabelControl labelControl63;
        private TextEdit txtProductUDF6;
        private LabelControl labelControl54;
        private LabelControl labelControl55;
        private LabelControl labelControl58;
        private LabelControl labelControl59;
        private LabelControl labelControl61;
        private TextEdit txtProductUDF1;
        private TextEdit txtProductUDF2;
        private TextEdit txtProductUDF3;
        private TextEdit txtProductUDF4;
        private TextEdit txtProductUDF5;
        private GroupControl groupControl18;
        private LabelControl labelControl70;
        private TextEdit txtCustUDF8;
        private LabelControl labelControl71;
        private TextEdit txtCustUDF7;
        private LabelControl labelControl64;
        private TextEdit txtCustUDF6;
        private LabelControl labelControl65;
        private LabelControl labelControl66;
        private LabelControl labelControl67;
        private LabelControl labelControl68;
        private LabelControl labelControl69;
        private TextEdit txtCustUDF1;
        private TextEdit txtCustUDF2;
        private TextEdit txtCustUDF3;
        private TextEdit txtCustUDF4;
        private TextEdit txtCustUDF5;
        private GroupControl groupControl19;
        private CheckEdit chkHistoryDefShowVoided;
        private CheckEdit chkHistoryDefShowReturnStarted;
        private CheckEdit chkHistoryDefShowOpen;
        private CheckEdit chkHistoryDefShowHeld;
        private CheckEdit chkHistoryDefShowComplete;
        private CheckEdit chkUseNaturalSort;
        private CheckEdit chkConsolidateCart;
        private BindingSource bsPosTimeoutActions;
        private GroupControl groupPosTimeout;
        private CheckEdit chkUsePosTimeout;
        private LabelControl labelControl73;
        private SpinEdit spinPosTimeoutSeconds;
        private LookUpEdit lookupPosTimeoutReceiptAction;
        private LabelControl labelControl74;
        private GroupControl groupControl21;
        private LabelControl labelControl77;
        private LabelControl labelControl76;
        private LabelControl labelControl75;
        private LabelControl labelControl78;
        private TextEdit txtDesc1Label;
        private TextEdit txtDesc2Label;
        private TextEdit txtDesc3Label;
        private TextEdit txtDesc4Label;
        private CheckEdit chkUseIntegratedLoyalty;
        private GroupControl groupLoyalty;
        private SpinEdit spinLoyaltyPointDollarValue;
        private LabelControl labelControl79;
        private CheckEdit chkEnableQuickScan;
        private CheckEdit chkShowArChargeOnReceipt;
        private LookUpEdit lookupDefaultPoStatus;
        private LabelControl labelControl80;
        private BindingSource bsDefaultPoStatuses;
        private CheckEdit chkRequireCustOnSale;
        private CheckEdit chkReturnRequiresCustomer;
        private CheckEdit chkWoLabor;
        private CheckEdit chkWoProductLookupEnable;
        private CheckEdit chkWoFullCatalogSearch;
        private CheckEdit chkWoBarcodeEnabled;
        private LabelControl labelControl83;
        private LabelControl lblScheduling;
        private CheckEdit chkWoEnableFlash;
        private FlowLayoutPanel flowLayoutPanel1;
        private LookUpEdit lookupReceiptSortField;
        private BindingSource bsReceiptSortFields;
        private LabelControl labelControl39;
        private XtraTabPage xtraTabPage1;
        private FlowLayoutPanel flowApiSettings;
        private GroupControl groupMailChimpApi;
        private LabelControl labelControl27;
        private TextEdit txtMailChimpApi;
        private GroupControl groupControl10;
        private CheckEdit chkUseCashAdvantage;
        /// <summary>
        /// Shown or hidden together with spinCashAdvantage by the inventory management handler.
        /// Option 2 hides both of them.
        /// </summary>
        private LabelControl lblCashAdv;
        private SpinEdit spinCashAdvantage;
        private RT_CoreUi.Controls.SimpleButton_Primary btnShift4AccessToken_Get;
        private LabelControl labelControl31;
        private TextEdit txtShift4AccessToken;
        private GroupControl groupSmsConfig;
        private LabelControl labelControl12;
        private TextEdit txtSmsFromPhone;
        private LabelControl labelControl32;
        private LookUpEdit lookupSmsProvider;
        private LabelControl labelControl29;
        private TextEdit txtSmsAuthToken;
        private LabelControl lblSmsAccountSid;
        private TextEdit txtSmsAccountSid;
        private GroupControl groupControl11;
        private TextEdit txtApiBaseUrl;
        private LabelControl labelControl30;
        private GroupControl groupControl20;
        private TextEdit txtAstroPassword;
        private LabelControl labelControl72;
        private TextEdit txtAstroUsername;
        private LabelControl lblAstroApiUsername;
        private CheckEdit chkUseAstro;
        private CheckEdit chkUseNaturalSortForSkuExt;
        private CheckEdit chkUseNaturalSortForSku;
        private CheckEdit chkQtyIncreaseIncludesDiscounts;
        private GroupControl groupControl22;
        private CheckEdit chkFcShowUdf8;
        private CheckEdit chkFcShowUdf7;
        private CheckEdit chkFcShowUdf6;
        private CheckEdit chkFcShowUdf5;
        private CheckEdit chkFcShowUdf4;
        private CheckEdit chkFcShowUdf3;
        private CheckEdit chkFcShowUdf2;
        private CheckEdit chkFcShowUdf1;
        private CheckEdit chkFcShowBrand;
        private CheckEdit chkFcShowPrimaryVendor;
        private CheckEdit chkFcShowSubCategory;
        private CheckEdit chkFcCategory;
        private CheckEdit chkFcShowDepartment;
        private CheckEdit chkFcShowColor;
        private CheckEdit chkFcShowSize2;
        private CheckEdit chkFcShowSize1;
        private CheckEdit chkFcShowDescription4;
        private CheckEdit chkFcShowDescription3;
        private CheckEdit chkFcShowDescription2;
        private CheckEdit chkFcShowDescription;
        private CheckEdit chkFcShowSkuExtended;
        private CheckEdit chkFcShowSku;
        private SpinEdit spinRestockingFeePercent;
        private LabelControl labelControl40;
        private CheckEdit chkShowWOCustDetailTab;
        private LabelControl labelControl81;
        private TextEdit txtTaxLabel;
        private LabelControl labelControl84;
        private TextEdit txtLastCost;
        private LabelControl labelControl82;
        private TextEdit txtCatalogPrice;
        private LabelControl labelControl86;
        private TextEdit txtUDF8;
        private LabelControl labelControl85;
        private TextEdit txtUDF7;
        private LabelControl labelControl87;
        private LookUpEdit lookUpInvManagementOptions;
        private BindingSource bsInvManagementOptions;
        /// <summary>
        /// Its option 1 hides lookupSOInvAction and labelControl101 through
        /// lookupSpecialOrderEnum_EditValueChanged.
        /// </summary>
        private LookUpEdit lookupSpecialOrderEnum;
        private LabelControl labelControl88;
        private BindingSource bsSpecialOrderActions;
        private LookUpEdit lookupPoCostField;
        private LabelControl labelControl89;
        private BindingSource bsPoCostField;
        private CheckEdit chkUseSpecialOrders;
        private CheckEdit chkShowAdvCustTrans;
        private LookUpEdit lookupDiscountUIs;
        private LabelControl labelControl90;
        private BindingSource bsDiscountUIs;
        /// <summary>
        /// A change to this lookup triggers the cost confirmation box. A refusal writes 1 into both
        /// _vm.TakeFrom and _vm.GiveTo.
        /// </summary>
        private LookUpEdit lookupSubtractAddRemoveLocation;
        private LabelControl labelControl91;
        private BindingSource bsSutractAddRemoveLocations;
        private LabelControl labelControl92;
        private RichEditControl txtUserDefinedDetails;
        private GroupControl groupControl23;
        private RadioGroup rgTransactionAudits;
        private LabelControl labelControl93;
        private SpinEdit spinLoyaltyPointsThreshhold;
        private LabelControl labelControl95;
        private LabelControl labelControl94;
        private XtraTabPage tabPageDataFetchSettings;
        private GroupControl groupControl24;
        private TablePanel tablePanel8;
        private SpinEdit spinCustomerList;
        private SpinEdit spinProductcatalog;
        private SpinEdit spinProductList;
        private SpinEdit spinProductLookup;
        private LabelControl labelControl99;
        private LabelControl labelControl98;
        private LabelControl labelControl97;
        private LabelControl labelControl96;
        private GroupControl groupControl25;
        private TablePanel tablePanel9;
        private CheckEdit chkEnableUnitOfMeasure;
        private CheckEdit chkEnableSoShipping;
        private CheckEdit chkEnableTaxCatgExemptions;
        private CheckEdit chkEnableNotifications;
        private CheckEdit chkEnablePriceLevels;
        private CheckEdit chkEnableStorePrice;
        private CheckEdit chkEnablePromotions;
        private CheckEdit chkEnableSpiffs;
        private CheckEdit chkEnableCommissions;
        private XtraTabPage tabSearchSettings;
        private GroupControl groupControl27;
        private TablePanel tablePanel11;
        private CheckEdit chkShowProd_UDF8;
        private CheckEdit chkShowProd_UDF7;
        private CheckEdit chkShowProd_UDF6;
        private CheckEdit chkShowProd_UDF5;
        private CheckEdit chkShowProd_UDF3;
        private CheckEdit chkShowProd_UDF2;
        private CheckEdit chkShowProd_UDF1;
        private GroupControl groupControl26;
        private TablePanel tablePanel10;
        private CheckEdit chkShowUDF4;
        private CheckEdit chkShowUDF8;
        private CheckEdit chkShowUDF7;
        private CheckEdit chkShowUDF6;
        private CheckEdit chkShowUDF5;
        private CheckEdit chkShowUDF3;
        private CheckEdit chkShowUDF2;
        private CheckEdit chkShowUDF1;
        private CheckEdit chkShowProd_UDF4;
        private CheckEdit chkShowDesc4;
        private CheckEdit chkShowDesc3;
        private CheckEdit chkShowDesc2;
        private TablePanel tablePanel12;
        private SpinEdit spinSearchProdMaxResult;
        private LabelControl labelControl100;
        private GroupControl groupControl28;
        private TextEdit txtGoogleAPIKey;
        private LabelControl labelControl102;
        private CheckEdit chkUseGoogleAPIKey;
        /// <summary>
        /// Visible only while the special order option is anything other than 1. Its caption
        /// labelControl101 is toggled with it.
        /// </summary>
        private LookUpEdit lookupSOInvAction;
        private LabelControl labelControl101;
        private BindingSource bsSOInvActions;
        private CheckEdit chkShowAddress;
        private TablePanel tablePanel13;
        private TextEdit txtSmsClientSecret;
        private LabelControl labelControl103;
        private LabelControl labelControl28;
        private TextEdit txtSmsClientId;
        private CheckEdit chkHideLoyaltyOnReceipt;
        private CheckEdit chkHideStoreCredit;
        private CheckEdit chkConsolidateWOPrintout;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabpageReceiptLabels;
        private XtraTabPage tabpageCustomerLabels;
        private XtraTabPage tabpageProductLabels;
        private XtraTabPage tabpageWorkOrderLabels;
        private GroupControl groupControl29;
        private TablePanel tablePanel14;
        private TextEdit txtServicedDescription4;
        private TextEdit txtServicedDescription3;
        private TextEdit txtServicedDescription2;
        private LabelControl labelControl107;
        private LabelControl labelControl106;
        private LabelControl labelControl105;
        private TextEdit txtServicedDescription1;
        private LabelControl labelControl104;
        /// <summary>
        /// lookupSOFillAction_EditValueChanged runs no code, so a change here has no effect on
        /// other editors.
        /// </summary>
        private LookUpEdit lookupSOFillAction;
        private LabelControl labelControl108;
        private BindingSource bsSOFillAction;
        private CheckEdit chkModernSoShowAllOpen;
        private CheckEdit chkSoRequireShipTo;
        /// <summary>
        /// btnConfigureKioskDisplay has no click handler among the members listed here.
        /// </summary>
        private SimpleButton btnConfigureKioskDisplay;
        private LabelControl labelControl110;
        private SpinEdit spinMinLengthCustomerSearch;
        private LabelControl labelControl109;
        private SpinEdit spinNewCustomerARLimit;
        private CheckEdit chkNewCustomerAREnabled;
        private LookUpEdit lookupSOWithDepositPref;
        private LabelControl labelControl111;
        private BindingSource bsSOWithDepositPref;
        /// <summary>
        /// chkUsePagedCustomerList has no CheckedChanged handler among these members, so its value
        /// affects nothing until the form's view model is saved.
        /// </summary>
        private CheckEdit chkUsePagedCustomerList;
        private CheckEdit chkUseProductCatalogPaged;
    }
}
