using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraWaitForm;
using DevExpress.XtraWizard;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    partial class AddNewProduct
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fieldSkuExt = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemSkuExt = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCost = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemVendorItemNum = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCreateCombo = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage1 = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.tablePanel9 = new DevExpress.Utils.Layout.TablePanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.chkAdvanced = new DevExpress.XtraEditors.CheckEdit();
            this.chkBasic = new DevExpress.XtraEditors.CheckEdit();
            this.chkStreamlined = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pageProductSettings = new DevExpress.XtraWizard.WizardPage();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.pnlSKU = new DevExpress.XtraEditors.PanelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSku = new DevExpress.XtraEditors.TextEdit();
            this.lblSKUStatus = new DevExpress.XtraEditors.LabelControl();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.chkStyleItem = new DevExpress.XtraEditors.CheckEdit();
            this.lblStyleTitle = new DevExpress.XtraEditors.LabelControl();
            this.rgSkuExt = new DevExpress.XtraEditors.RadioGroup();
            this.pnlControlCaseProduct = new DevExpress.XtraEditors.PanelControl();
            this.txtCaseLabel = new DevExpress.XtraEditors.TextEdit();
            this.lblCasePrice = new DevExpress.XtraEditors.LabelControl();
            this.spinCasePrice = new DevExpress.XtraEditors.SpinEdit();
            this.chkByCaseOnly = new DevExpress.XtraEditors.CheckEdit();
            this.lblCaseLabel = new DevExpress.XtraEditors.LabelControl();
            this.lblCaseQty = new DevExpress.XtraEditors.LabelControl();
            this.spinCaseQuantity = new DevExpress.XtraEditors.SpinEdit();
            this.chkIsCaseProduct = new DevExpress.XtraEditors.CheckEdit();
            this.pageProperties = new DevExpress.XtraWizard.WizardPage();
            this.lblSkuDisplay = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutProperties = new System.Windows.Forms.FlowLayoutPanel();
            this.tblDescription = new DevExpress.Utils.Layout.TablePanel();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.tblDescription2 = new DevExpress.Utils.Layout.TablePanel();
            this.lblDescription2 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription2 = new DevExpress.XtraEditors.TextEdit();
            this.tblDescription3 = new DevExpress.Utils.Layout.TablePanel();
            this.lblDescription3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription3 = new DevExpress.XtraEditors.TextEdit();
            this.tblDescription4 = new DevExpress.Utils.Layout.TablePanel();
            this.txtDescription4 = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription4 = new DevExpress.XtraEditors.LabelControl();
            this.tblDepartment = new DevExpress.Utils.Layout.TablePanel();
            this.lblDepartment = new DevExpress.XtraEditors.LabelControl();
            this.lookupDepartments = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepartments = new System.Windows.Forms.BindingSource(this.components);
            this.tblCategory = new DevExpress.Utils.Layout.TablePanel();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.tblSubCategory = new DevExpress.Utils.Layout.TablePanel();
            this.lblSubCategory = new DevExpress.XtraEditors.LabelControl();
            this.lookupSubCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsSubcategories = new System.Windows.Forms.BindingSource(this.components);
            this.tblSize1Desc = new DevExpress.Utils.Layout.TablePanel();
            this.txtSize1Description = new DevExpress.XtraEditors.TextEdit();
            this.lblSize1Desc = new DevExpress.XtraEditors.LabelControl();
            this.tblSize1 = new DevExpress.Utils.Layout.TablePanel();
            this.txtSize1 = new DevExpress.XtraEditors.TextEdit();
            this.lblSimpleSize1 = new DevExpress.XtraEditors.LabelControl();
            this.tblSize2Desc = new DevExpress.Utils.Layout.TablePanel();
            this.lblSize2Desc = new DevExpress.XtraEditors.LabelControl();
            this.txtSize2Description = new DevExpress.XtraEditors.TextEdit();
            this.tblSize2 = new DevExpress.Utils.Layout.TablePanel();
            this.txtSize2 = new DevExpress.XtraEditors.TextEdit();
            this.lblSimpleSize2 = new DevExpress.XtraEditors.LabelControl();
            this.tblColor = new DevExpress.Utils.Layout.TablePanel();
            this.txtSimpleColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel22 = new DevExpress.Utils.Layout.TablePanel();
            this.txtSoldAs = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel23 = new DevExpress.Utils.Layout.TablePanel();
            this.txtDimesions = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel14 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtMfgPartNum = new DevExpress.XtraEditors.TextEdit();
            this.tablePanel30 = new DevExpress.Utils.Layout.TablePanel();
            this.lblBrand = new DevExpress.XtraEditors.LabelControl();
            this.lookupBrand = new DevExpress.XtraEditors.LookUpEdit();
            this.bsBrands = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel13 = new DevExpress.Utils.Layout.TablePanel();
            this.lblVendorName = new DevExpress.XtraEditors.LabelControl();
            this.lookupVendor = new DevExpress.XtraEditors.LookUpEdit();
            this.bsVendors = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel10 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtVendorItemNum = new DevExpress.XtraEditors.TextEdit();
            this.tablePanel11 = new DevExpress.Utils.Layout.TablePanel();
            this.lblProductStatus = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductStatuses = new System.Windows.Forms.BindingSource(this.components);
            this.tblProductTypeStatus = new DevExpress.Utils.Layout.TablePanel();
            this.lblProductType = new DevExpress.XtraEditors.LabelControl();
            this.lookupProductType = new DevExpress.XtraEditors.LookUpEdit();
            this.bsProductTypes = new System.Windows.Forms.BindingSource(this.components);
            this.tablePanel16 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF1 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel17 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF2 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF2 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel18 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF3 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF3 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel19 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF4 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF4 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel20 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF5 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF5 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel21 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF6 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF6 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel28 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF7 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF7 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel29 = new DevExpress.Utils.Layout.TablePanel();
            this.txtUDF8 = new DevExpress.XtraEditors.MemoEdit();
            this.lblUDF8 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel34 = new DevExpress.Utils.Layout.TablePanel();
            this.spinSpiff = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkIsAgeRestricted = new DevExpress.XtraEditors.CheckEdit();
            this.tblMinAge = new DevExpress.Utils.Layout.TablePanel();
            this.spinMinAgeRequirement = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinAge = new DevExpress.XtraEditors.LabelControl();
            this.chkIsUOM = new DevExpress.XtraEditors.CheckEdit();
            this.tblUOM = new DevExpress.Utils.Layout.TablePanel();
            this.lblBaseUnit = new DevExpress.XtraEditors.LabelControl();
            this.txtWeightUnit = new DevExpress.XtraEditors.TextEdit();
            this.chkTrackInventory = new DevExpress.XtraEditors.CheckEdit();
            this.tblMinQty = new DevExpress.Utils.Layout.TablePanel();
            this.spinMin = new DevExpress.XtraEditors.SpinEdit();
            this.lblMinQty = new DevExpress.XtraEditors.LabelControl();
            this.tblMaxQty = new DevExpress.Utils.Layout.TablePanel();
            this.spinMax = new DevExpress.XtraEditors.SpinEdit();
            this.lblMaxQty = new DevExpress.XtraEditors.LabelControl();
            this.chkIsVariablePrice = new DevExpress.XtraEditors.CheckEdit();
            this.tblMinPrice = new DevExpress.Utils.Layout.TablePanel();
            this.spinVarMinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.lblVarPriceMin = new DevExpress.XtraEditors.LabelControl();
            this.tblMaxPrice = new DevExpress.Utils.Layout.TablePanel();
            this.lblVarPriceMax = new DevExpress.XtraEditors.LabelControl();
            this.spinVarMaxPrice = new DevExpress.XtraEditors.SpinEdit();
            this.tablePanel15 = new DevExpress.Utils.Layout.TablePanel();
            this.lblBaseCost = new DevExpress.XtraEditors.LabelControl();
            this.spinBaseCost = new DevExpress.XtraEditors.SpinEdit();
            this.tblPrice = new DevExpress.Utils.Layout.TablePanel();
            this.lblInitialPrice = new DevExpress.XtraEditors.LabelControl();
            this.spinPrice = new DevExpress.XtraEditors.SpinEdit();
            this.tablePanel25 = new DevExpress.Utils.Layout.TablePanel();
            this.lblMSRP = new DevExpress.XtraEditors.LabelControl();
            this.spinMSRP = new DevExpress.XtraEditors.SpinEdit();
            this.tablePanel26 = new DevExpress.Utils.Layout.TablePanel();
            this.lblMinAdvertisedPrice = new DevExpress.XtraEditors.LabelControl();
            this.spinMinAdvertisedPrice = new DevExpress.XtraEditors.SpinEdit();
            this.tablePanel27 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.spinWholeSalePrice = new DevExpress.XtraEditors.SpinEdit();
            this.chkTaxable = new DevExpress.XtraEditors.CheckEdit();
            this.chkTobacco = new DevExpress.XtraEditors.CheckEdit();
            this.chkFood = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseSupplementalTax = new DevExpress.XtraEditors.CheckEdit();
            this.chkAlternateTaxRate = new DevExpress.XtraEditors.CheckEdit();
            this.chkDiscountable = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnableSN = new DevExpress.XtraEditors.CheckEdit();
            this.chkEnforceSn = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsWebItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkCommission = new DevExpress.XtraEditors.CheckEdit();
            this.chkPriceLevels = new DevExpress.XtraEditors.CheckEdit();
            this.chkReturnable = new DevExpress.XtraEditors.CheckEdit();
            this.pageSizeAndColor = new DevExpress.XtraWizard.WizardPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupNested_Colors = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel6 = new DevExpress.Utils.Layout.TablePanel();
            this.btnRemoveColor = new DevExpress.XtraEditors.SimpleButton();
            this.splitContainerControl5 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.txtColor = new DevExpress.XtraEditors.TextEdit();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnColorTemplates = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddColor = new DevExpress.XtraEditors.SimpleButton();
            this.gcAddedColors = new DevExpress.XtraGrid.GridControl();
            this.bsColors = new System.Windows.Forms.BindingSource(this.components);
            this.gvAddedColors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel4 = new DevExpress.Utils.Layout.TablePanel();
            this.splitContainerControl4 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablePanel5 = new DevExpress.Utils.Layout.TablePanel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTemplate2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToSize2 = new DevExpress.XtraEditors.SimpleButton();
            this.txtNested_Size2 = new DevExpress.XtraEditors.TextEdit();
            this.lblNestedS2Desc = new DevExpress.XtraEditors.LabelControl();
            this.lblSize2 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize2Description_Nested = new DevExpress.XtraEditors.TextEdit();
            this.gcSize2Items = new DevExpress.XtraGrid.GridControl();
            this.bsSize2Items = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize2List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRemoveSize2 = new DevExpress.XtraEditors.SimpleButton();
            this.groupSizeColorCombo = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel2 = new DevExpress.Utils.Layout.TablePanel();
            this.splitContainerControl3 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tablePanel3 = new DevExpress.Utils.Layout.TablePanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTemplate1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddToSize1 = new DevExpress.XtraEditors.SimpleButton();
            this.txtNested_Size1 = new DevExpress.XtraEditors.TextEdit();
            this.lblNestedS1Desc = new DevExpress.XtraEditors.LabelControl();
            this.lblSize1 = new DevExpress.XtraEditors.LabelControl();
            this.txtSize1Description_Nested = new DevExpress.XtraEditors.TextEdit();
            this.gcSize1Items = new DevExpress.XtraGrid.GridControl();
            this.bsSize1Items = new System.Windows.Forms.BindingSource(this.components);
            this.gvSize1List = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnRemoveSize1 = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.pivotBuildStyles = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsStyles = new System.Windows.Forms.BindingSource(this.components);
            this.fieldSize1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSize2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldColor = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCost = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPrice = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldVendorStyleGroup = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCreateCombination = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldMAP = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemMAP = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fieldMSRP = new DevExpress.XtraPivotGrid.PivotGridField();
            this.repositoryItemMSRP = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.fieldSkuExtIsAvailable = new DevExpress.XtraPivotGrid.PivotGridField();
            this.btnBuildStyle = new DevExpress.XtraEditors.SimpleButton();
            this.pageReviewProducts = new DevExpress.XtraWizard.WizardPage();
            this.gcReviewProducts = new DevExpress.XtraGrid.GridControl();
            this.bsNewProducts = new System.Windows.Forms.BindingSource(this.components);
            this.gvReviewProducts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMSRP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAverageCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWholesalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMinAdvertisedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCatalogPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInternalNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpiffAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSoldAs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDimensions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPromoTag = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeightUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUomBaseQtyMultiplier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageProductImages = new DevExpress.XtraWizard.WizardPage();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel12 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel3 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnScreenCapture = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveImage = new DevExpress.XtraEditors.SimpleButton();
            this.gcProductImages = new DevExpress.XtraGrid.GridControl();
            this.bsImages = new System.Windows.Forms.BindingSource(this.components);
            this.gvProductImages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colFilePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pagePriceLevels = new DevExpress.XtraWizard.WizardPage();
            this.tablePanel8 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel4 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddFormula = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveFormula = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.gcPriceLevelFormulas = new DevExpress.XtraGrid.GridControl();
            this.gvPriceLevelFormulas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPriceLevelLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRound = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoundTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseField = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.pageStores = new DevExpress.XtraWizard.WizardPage();
            this.stackPanel5 = new DevExpress.Utils.Layout.StackPanel();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnBuildStoreQuantities = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreateReceiving = new DevExpress.XtraEditors.SimpleButton();
            this.gcInvStoreQty = new DevExpress.XtraGrid.GridControl();
            this.bsStoreQuantities = new System.Windows.Forms.BindingSource(this.components);
            this.gvInvStoreQty = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStorePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStorePrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colCatalogPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemStoreQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUOMStoreQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemUOMStoreQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.bgwGetData = new System.ComponentModel.BackgroundWorker();
            this.bsOutputLog = new System.Windows.Forms.BindingSource(this.components);
            this.bgwSaveProducts = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSkuExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVendorItemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCreateCombo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
            this.wizardControl1.SuspendLayout();
            this.welcomeWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).BeginInit();
            this.tablePanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvanced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBasic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStreamlined.Properties)).BeginInit();
            this.pageProductSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSKU)).BeginInit();
            this.pnlSKU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStyleItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSkuExt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlControlCaseProduct)).BeginInit();
            this.pnlControlCaseProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCaseLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCasePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkByCaseOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinCaseQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsCaseProduct.Properties)).BeginInit();
            this.pageProperties.SuspendLayout();
            this.flowLayoutProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription)).BeginInit();
            this.tblDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription2)).BeginInit();
            this.tblDescription2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription3)).BeginInit();
            this.tblDescription3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDescription4)).BeginInit();
            this.tblDescription4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblDepartment)).BeginInit();
            this.tblDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblCategory)).BeginInit();
            this.tblCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSubCategory)).BeginInit();
            this.tblSubCategory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubcategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSize1Desc)).BeginInit();
            this.tblSize1Desc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSize1)).BeginInit();
            this.tblSize1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSize2Desc)).BeginInit();
            this.tblSize2Desc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblSize2)).BeginInit();
            this.tblSize2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblColor)).BeginInit();
            this.tblColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel22)).BeginInit();
            this.tablePanel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoldAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel23)).BeginInit();
            this.tablePanel23.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimesions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel14)).BeginInit();
            this.tablePanel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMfgPartNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel30)).BeginInit();
            this.tablePanel30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel13)).BeginInit();
            this.tablePanel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).BeginInit();
            this.tablePanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorItemNum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel11)).BeginInit();
            this.tablePanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatuses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblProductTypeStatus)).BeginInit();
            this.tblProductTypeStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel16)).BeginInit();
            this.tablePanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel17)).BeginInit();
            this.tablePanel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel18)).BeginInit();
            this.tablePanel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel19)).BeginInit();
            this.tablePanel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel20)).BeginInit();
            this.tablePanel20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel21)).BeginInit();
            this.tablePanel21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel28)).BeginInit();
            this.tablePanel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel29)).BeginInit();
            this.tablePanel29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel34)).BeginInit();
            this.tablePanel34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinSpiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMinAge)).BeginInit();
            this.tblMinAge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRequirement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblUOM)).BeginInit();
            this.tblUOM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTrackInventory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMinQty)).BeginInit();
            this.tblMinQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMaxQty)).BeginInit();
            this.tblMaxQty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMinPrice)).BeginInit();
            this.tblMinPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblMaxPrice)).BeginInit();
            this.tblMaxPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel15)).BeginInit();
            this.tablePanel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinBaseCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblPrice)).BeginInit();
            this.tblPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel25)).BeginInit();
            this.tablePanel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMSRP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel26)).BeginInit();
            this.tablePanel26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAdvertisedPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel27)).BeginInit();
            this.tablePanel27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholeSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTobacco.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFood.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseSupplementalTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlternateTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDiscountable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPriceLevels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnable.Properties)).BeginInit();
            this.pageSizeAndColor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNested_Colors)).BeginInit();
            this.groupNested_Colors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel6)).BeginInit();
            this.tablePanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel1)).BeginInit();
            this.splitContainerControl5.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl5.Panel2)).BeginInit();
            this.splitContainerControl5.Panel2.SuspendLayout();
            this.splitContainerControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddedColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddedColors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel4)).BeginInit();
            this.tablePanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel1)).BeginInit();
            this.splitContainerControl4.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl4.Panel2)).BeginInit();
            this.splitContainerControl4.Panel2.SuspendLayout();
            this.splitContainerControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel5)).BeginInit();
            this.tablePanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description_Nested.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeColorCombo)).BeginInit();
            this.groupSizeColorCombo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel2)).BeginInit();
            this.tablePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel1)).BeginInit();
            this.splitContainerControl3.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl3.Panel2)).BeginInit();
            this.splitContainerControl3.Panel2.SuspendLayout();
            this.splitContainerControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel3)).BeginInit();
            this.tablePanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description_Nested.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Items)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotBuildStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStyles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMSRP)).BeginInit();
            this.pageReviewProducts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReviewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNewProducts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReviewProducts)).BeginInit();
            this.pageProductImages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).BeginInit();
            this.tablePanel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).BeginInit();
            this.stackPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcProductImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductImages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            this.pagePriceLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel8)).BeginInit();
            this.tablePanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel4)).BeginInit();
            this.stackPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPriceLevelFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceLevelFormulas)).BeginInit();
            this.pageStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel5)).BeginInit();
            this.stackPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcInvStoreQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStoreQuantities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvStoreQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStorePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStoreQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUOMStoreQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOutputLog)).BeginInit();
            this.SuspendLayout();
            // 
            // fieldSkuExt
            // 
            this.fieldSkuExt.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSkuExt.AreaIndex = 0;
            this.fieldSkuExt.FieldEdit = this.repositoryItemSkuExt;
            this.fieldSkuExt.FieldName = "SkuExt";
            this.fieldSkuExt.Name = "fieldSkuExt";
            this.fieldSkuExt.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldSkuExt.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldSkuExt.Width = 91;
            // 
            // repositoryItemSkuExt
            // 
            this.repositoryItemSkuExt.AutoHeight = false;
            this.repositoryItemSkuExt.Name = "repositoryItemSkuExt";
            this.repositoryItemSkuExt.EditValueChanged += new System.EventHandler(this.repositoryItemSkuExt_EditValueChanged);
            this.repositoryItemSkuExt.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSkuExt_EditValueChanging);
            // 
            // repositoryItemCost
            // 
            this.repositoryItemCost.AutoHeight = false;
            this.repositoryItemCost.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemCost.EditFormat.FormatString = "C";
            this.repositoryItemCost.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCost.Name = "repositoryItemCost";
            // 
            // repositoryItemPrice
            // 
            this.repositoryItemPrice.AutoHeight = false;
            this.repositoryItemPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPrice.EditFormat.FormatString = "C";
            this.repositoryItemPrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemPrice.Name = "repositoryItemPrice";
            // 
            // repositoryItemVendorItemNum
            // 
            this.repositoryItemVendorItemNum.AutoHeight = false;
            this.repositoryItemVendorItemNum.Name = "repositoryItemVendorItemNum";
            // 
            // repositoryItemCreateCombo
            // 
            this.repositoryItemCreateCombo.AutoHeight = false;
            this.repositoryItemCreateCombo.Name = "repositoryItemCreateCombo";
            this.repositoryItemCreateCombo.ValueChecked = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.repositoryItemCreateCombo.ValueUnchecked = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = ((short)(1));
            this.repositoryItemCheckEdit1.ValueUnchecked = ((short)(0));
            // 
            // wizardControl1
            // 
            this.wizardControl1.Controls.Add(this.welcomeWizardPage1);
            this.wizardControl1.Controls.Add(this.pageProductSettings);
            this.wizardControl1.Controls.Add(this.pageProperties);
            this.wizardControl1.Controls.Add(this.pageSizeAndColor);
            this.wizardControl1.Controls.Add(this.pageReviewProducts);
            this.wizardControl1.Controls.Add(this.pageProductImages);
            this.wizardControl1.Controls.Add(this.pagePriceLevels);
            this.wizardControl1.Controls.Add(this.completionWizardPage1);
            this.wizardControl1.Controls.Add(this.pageStores);
            this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControl1.Name = "wizardControl1";
            this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.pageProductSettings,
            this.pageProperties,
            this.pageSizeAndColor,
            this.pagePriceLevels,
            this.pageProductImages,
            this.pageReviewProducts,
            this.pageStores,
            this.completionWizardPage1});
            this.wizardControl1.Size = new System.Drawing.Size(1078, 705);
            this.wizardControl1.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_FinishClick);
            this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
            this.wizardControl1.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_PrevClick);
            this.wizardControl1.Click += new System.EventHandler(this.wizardControl1_Click);
            // 
            // welcomeWizardPage1
            // 
            this.welcomeWizardPage1.Controls.Add(this.tablePanel9);
            this.welcomeWizardPage1.IntroductionText = "";
            this.welcomeWizardPage1.Name = "welcomeWizardPage1";
            this.welcomeWizardPage1.Size = new System.Drawing.Size(861, 572);
            this.welcomeWizardPage1.Text = "Welcome to the Product Creation Wizard";
            // 
            // tablePanel9
            // 
            this.tablePanel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tablePanel9.AutoScroll = true;
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
            this.tablePanel9.Controls.Add(this.progressPanel1);
            this.tablePanel9.Controls.Add(this.chkAdvanced);
            this.tablePanel9.Controls.Add(this.chkBasic);
            this.tablePanel9.Controls.Add(this.chkStreamlined);
            this.tablePanel9.Controls.Add(this.labelControl9);
            this.tablePanel9.Location = new System.Drawing.Point(0, 3);
            this.tablePanel9.Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel9.Size = new System.Drawing.Size(844, 396);
            this.tablePanel9.TabIndex = 12;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel9.SetColumn(this.progressPanel1, 1);
            this.progressPanel1.Description = "Loading required data";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }

        #endregion
    }
}
