using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class CreateProductWizard : DevExpress.XtraEditors.XtraForm
    {
        #region Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponentPart4() {
			this.wizardControl1.Controls.Add(this.wizzardPageSimpleProduct);
			this.wizardControl1.Controls.Add(this.completionWizardPage1);
			this.wizardControl1.Controls.Add(this.wizzardPageSize1Size2ColorSelection);
			this.wizardControl1.Controls.Add(this.wizardReviewDataset);
			this.wizardControl1.Controls.Add(this.wizardConfirmPage);
			this.wizardControl1.Controls.Add(this.wizardPageInvStoreQuantities);
			this.wizardControl1.Controls.Add(this.wizardPageShopifyMapping);
			this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControl1.ImageOptions.ImageWidth = 216;
			this.wizardControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.wizardControl1.MinimumSize = new System.Drawing.Size(117, 131);
			this.wizardControl1.Name = "wizardControl1";
			this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage1,
            this.wizzardPageSimpleProduct,
            this.wizzardPageSize1Size2ColorSelection,
            this.wizardReviewDataset,
            this.wizardConfirmPage,
            this.wizardPageInvStoreQuantities,
            this.wizardPageShopifyMapping,
            this.completionWizardPage1});
			this.wizardControl1.Size = new System.Drawing.Size(1403, 964);
			this.wizardControl1.Text = "Product Creation";
			this.wizardControl1.UseAcceptButton = false;
			this.wizardControl1.UseCancelButton = false;
			this.wizardControl1.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
			this.wizardControl1.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
			// 
			// wizardConfirmPage
			// 
			this.wizardConfirmPage.Controls.Add(this.gcProductsToCreate);
			this.wizardConfirmPage.Name = "wizardConfirmPage";
			this.wizardConfirmPage.Size = new System.Drawing.Size(1362, 796);
			this.wizardConfirmPage.Text = "Review before committing";
			// 
			// gcProductsToCreate
			// 
			this.gcProductsToCreate.DataSource = this.bsNewProducts;
			this.gcProductsToCreate.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcProductsToCreate.Location = new System.Drawing.Point(0, 0);
			this.gcProductsToCreate.MainView = this.gvProductsToCreate;
			this.gcProductsToCreate.Name = "gcProductsToCreate";
			this.gcProductsToCreate.Size = new System.Drawing.Size(1362, 796);
			this.gcProductsToCreate.TabIndex = 0;
			this.gcProductsToCreate.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductsToCreate});
			// 
			// bsNewProducts
			// 
			this.bsNewProducts.DataSource = typeof(EntityServices.ViewModels.NewProductToCreateViewModel);
			// 
			// gvProductsToCreate
			// 
			this.gvProductsToCreate.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku,
            this.colSkuExtended,
            this.colDescription2,
            this.colDescription21,
            this.colDescription3,
            this.colDescription4,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colSoldAs,
            this.colVendorStyleGroup,
            this.colBrandId,
            this.colDepartmentId,
            this.colCategoryId,
            this.colSubCategoryId,
            this.colPriceLevel1,
            this.colUsePriceLevel1,
            this.colPriceLevel2,
            this.colUsePriceLevel2,
            this.colPriceLevel3,
            this.colUsePriceLevel3,
            this.colPriceLevel4,
            this.colUsePriceLevel4,
            this.colPriceLevel5,
            this.colUsePriceLevel5,
            this.colWeight,
            this.colDimensions,
            this.colInitialPrice,
            this.colMinAdvertisedPrice,
            this.colMSRP,
            this.colNonDiscount,
            this.colNonCommission,
            this.colNonReturnable,
            this.colIsTaxable,
            this.colApplyRestockingFee,
            this.colAllowPriceChange,
            this.colLastCost,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colDepartment,
            this.colCategory,
            this.colBrand,
            this.colSubCategory,
            this.colVendorName,
            this.colSize1Description,
            this.colSize2Description,
            this.colEnforceSn});
            this.gvProductsToCreate.GridControl = this.gcProductsToCreate;
            this.gvProductsToCreate.Name = "gvProductsToCreate";
            this.gvProductsToCreate.OptionsBehavior.Editable = false;
            this.gvProductsToCreate.OptionsCustomization.AllowGroup = false;
            this.gvProductsToCreate.OptionsCustomization.AllowSort = false;
            this.gvProductsToCreate.OptionsView.ShowGroupPanel = false;
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.ReadOnly = true;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 2;
            this.colSku.Width = 35;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.ReadOnly = true;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 3;
            this.colSkuExtended.Width = 93;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 4;
            this.colDescription2.Width = 80;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.ReadOnly = true;
            this.colDescription21.Width = 24;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.ReadOnly = true;
            this.colDescription3.Width = 24;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.ReadOnly = true;
            this.colDescription4.Width = 24;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.ReadOnly = true;
            this.colUDF1.Width = 24;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.ReadOnly = true;
            this.colUDF2.Width = 24;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.ReadOnly = true;
            this.colUDF3.Width = 24;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.ReadOnly = true;
            this.colUDF4.Width = 24;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.ReadOnly = true;
            this.colUDF5.Width = 24;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.ReadOnly = true;
            this.colUDF6.Width = 24;
            // 
            // colSoldAs
            // 
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.OptionsColumn.ReadOnly = true;
            this.colSoldAs.Width = 24;
            // 
            // colVendorStyleGroup
            // 
            this.colVendorStyleGroup.Caption = "VendorItemNum";
            this.colVendorStyleGroup.FieldName = "VendorStyleGroup";
            this.colVendorStyleGroup.Name = "colVendorStyleGroup";
            this.colVendorStyleGroup.OptionsColumn.ReadOnly = true;
            this.colVendorStyleGroup.Visible = true;
            this.colVendorStyleGroup.VisibleIndex = 1;
            this.colVendorStyleGroup.Width = 131;
            // 
            // colBrandId
            // 
            this.colBrandId.FieldName = "BrandId";
            this.colBrandId.Name = "colBrandId";
            this.colBrandId.OptionsColumn.ReadOnly = true;
            this.colBrandId.Width = 24;
            // 
            // colDepartmentId
            // 
            this.colDepartmentId.FieldName = "DepartmentId";
            this.colDepartmentId.Name = "colDepartmentId";
            this.colDepartmentId.OptionsColumn.ReadOnly = true;
            this.colDepartmentId.Width = 24;
            // 
            // colCategoryId
            // 
            this.colCategoryId.FieldName = "CategoryId";
            this.colCategoryId.Name = "colCategoryId";
            this.colCategoryId.OptionsColumn.ReadOnly = true;
            this.colCategoryId.Width = 24;
            // 
            // colSubCategoryId
            // 
            this.colSubCategoryId.FieldName = "SubCategoryId";
            this.colSubCategoryId.Name = "colSubCategoryId";
            this.colSubCategoryId.OptionsColumn.ReadOnly = true;
            this.colSubCategoryId.Width = 24;
            // 
            // colPriceLevel1
            // 
            this.colPriceLevel1.FieldName = "PriceLevel1";
            this.colPriceLevel1.Name = "colPriceLevel1";
            this.colPriceLevel1.OptionsColumn.ReadOnly = true;
            this.colPriceLevel1.Width = 24;
            // 
            // colUsePriceLevel1
            // 
            this.colUsePriceLevel1.FieldName = "UsePriceLevel1";
            this.colUsePriceLevel1.Name = "colUsePriceLevel1";
            this.colUsePriceLevel1.OptionsColumn.ReadOnly = true;
            this.colUsePriceLevel1.Width = 24;
            // 
            // colPriceLevel2
            // 
            this.colPriceLevel2.FieldName = "PriceLevel2";
            this.colPriceLevel2.Name = "colPriceLevel2";
            this.colPriceLevel2.OptionsColumn.ReadOnly = true;
            this.colPriceLevel2.Width = 24;
            // 
            // colUsePriceLevel2
            // 
            this.colUsePriceLevel2.FieldName = "UsePriceLevel2";
            this.colUsePriceLevel2.Name = "colUsePriceLevel2";
            this.colUsePriceLevel2.OptionsColumn.ReadOnly = true;
            this.colUsePriceLevel2.Width = 24;
            // 
            // colPriceLevel3
            // 
            this.colPriceLevel3.FieldName = "PriceLevel3";
            this.colPriceLevel3.Name = "colPriceLevel3";
            this.colPriceLevel3.OptionsColumn.ReadOnly = true;
            this.colPriceLevel3.Width = 24;
            // 
            // colUsePriceLevel3
            // 
            this.colUsePriceLevel3.FieldName = "UsePriceLevel3";
            this.colUsePriceLevel3.Name = "colUsePriceLevel3";
            this.colUsePriceLevel3.OptionsColumn.ReadOnly = true;
            this.colUsePriceLevel3.Width = 24;
            // 
            // colPriceLevel4
            // 
            this.colPriceLevel4.FieldName = "PriceLevel4";
            this.colPriceLevel4.Name = "colPriceLevel4";
            this.colPriceLevel4.OptionsColumn.ReadOnly = true;
            this.colPriceLevel4.Width = 24;
            // 
            // colUsePriceLevel4
            // 
            this.colUsePriceLevel4.FieldName = "UsePriceLevel4";
            this.colUsePriceLevel4.Name = "colUsePriceLevel4";
            this.colUsePriceLevel4.OptionsColumn.ReadOnly = true;
            this.colUsePriceLevel4.Width = 24;
            // 
            // colPriceLevel5
            // 
            this.colPriceLevel5.FieldName = "PriceLevel5";
            this.colPriceLevel5.Name = "colPriceLevel5";
            this.colPriceLevel5.OptionsColumn.ReadOnly = true;
            this.colPriceLevel5.Width = 24;
            // 
            // colUsePriceLevel5
            // 
            this.colUsePriceLevel5.FieldName = "UsePriceLevel5";
            this.colUsePriceLevel5.Name = "colUsePriceLevel5";
            this.colUsePriceLevel5.OptionsColumn.ReadOnly = true;
            this.colUsePriceLevel5.Width = 24;
            // 
            // colWeight
            // 
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Width = 24;
            // 
            // colDimensions
            // 
            this.colDimensions.FieldName = "Dimensions";
            this.colDimensions.Name = "colDimensions";
            this.colDimensions.OptionsColumn.ReadOnly = true;
            this.colDimensions.Width = 24;
            // 
            // colInitialPrice
            // 
            this.colInitialPrice.FieldName = "InitialPrice";
            this.colInitialPrice.Name = "colInitialPrice";
            this.colInitialPrice.OptionsColumn.ReadOnly = true;
            this.colInitialPrice.Visible = true;
            this.colInitialPrice.VisibleIndex = 11;
            this.colInitialPrice.Width = 78;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.OptionsColumn.ReadOnly = true;
            this.colMinAdvertisedPrice.Width = 66;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.ReadOnly = true;
            this.colMSRP.Width = 42;
            // 
            // colNonDiscount
            // 
            this.colNonDiscount.FieldName = "NonDiscount";
            this.colNonDiscount.Name = "colNonDiscount";
            this.colNonDiscount.OptionsColumn.ReadOnly = true;
            this.colNonDiscount.Width = 42;
            // 
            // colNonCommission
            // 
            this.colNonCommission.FieldName = "NonCommission";
            this.colNonCommission.Name = "colNonCommission";
            this.colNonCommission.OptionsColumn.ReadOnly = true;
            this.colNonCommission.Width = 42;
            // 
            // colNonReturnable
            // 
            this.colNonReturnable.FieldName = "NonReturnable";
            this.colNonReturnable.Name = "colNonReturnable";
            this.colNonReturnable.OptionsColumn.ReadOnly = true;
            this.colNonReturnable.Width = 115;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.ReadOnly = true;
            this.colIsTaxable.Width = 42;
            // 
            // colApplyRestockingFee
            // 
            this.colApplyRestockingFee.FieldName = "ApplyRestockingFee";
            this.colApplyRestockingFee.Name = "colApplyRestockingFee";
            this.colApplyRestockingFee.OptionsColumn.ReadOnly = true;
            this.colApplyRestockingFee.Width = 101;
            // 
            // colAllowPriceChange
            // 
            this.colAllowPriceChange.FieldName = "AllowPriceChange";
            this.colAllowPriceChange.Name = "colAllowPriceChange";
            this.colAllowPriceChange.OptionsColumn.ReadOnly = true;
            this.colAllowPriceChange.Width = 115;
            // 
            // colLastCost
            // 
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.ReadOnly = true;
            this.colLastCost.Visible = true;
            this.colLastCost.VisibleIndex = 12;
            this.colLastCost.Width = 86;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.ReadOnly = true;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 5;
            this.colSize1.Width = 44;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.ReadOnly = true;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 6;
            this.colSize2.Width = 43;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 7;
            this.colColor.Width = 42;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.ReadOnly = true;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 8;
            this.colDepartment.Width = 79;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 9;
            this.colCategory.Width = 66;
            // 
            // colBrand
            // 
            this.colBrand.FieldName = "Brand";
            this.colBrand.Name = "colBrand";
            this.colBrand.OptionsColumn.ReadOnly = true;
            this.colBrand.Width = 69;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.ReadOnly = true;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 10;
            this.colSubCategory.Width = 98;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.ReadOnly = true;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 0;
            this.colVendorName.Width = 100;
            // 
            // colSize1Description
            // 
            this.colSize1Description.FieldName = "Size1Description";
            this.colSize1Description.Name = "colSize1Description";
            this.colSize1Description.OptionsColumn.ReadOnly = true;
            this.colSize1Description.Width = 105;
            // 
            // colSize2Description
            // 
            this.colSize2Description.FieldName = "Size2Description";
            this.colSize2Description.Name = "colSize2Description";
            this.colSize2Description.OptionsColumn.ReadOnly = true;
            this.colSize2Description.Width = 98;
            // 
            // colEnforceSn
            // 
            this.colEnforceSn.FieldName = "EnforceSn";
            this.colEnforceSn.Name = "colEnforceSn";
            this.colEnforceSn.OptionsColumn.ReadOnly = true;
            this.colEnforceSn.Visible = true;
            this.colEnforceSn.VisibleIndex = 13;
            this.colEnforceSn.Width = 97;
            // 
            // wizardPageInvStoreQuantities
            // 
            this.wizardPageInvStoreQuantities.Controls.Add(this.groupInvGroupOptions);
            this.wizardPageInvStoreQuantities.Controls.Add(this.groupInvGroups);
            this.wizardPageInvStoreQuantities.Name = "wizardPageInvStoreQuantities";
            this.wizardPageInvStoreQuantities.Size = new System.Drawing.Size(1362, 796);
            this.wizardPageInvStoreQuantities.Text = "Set up Inventory Group Quantities";
            // 
            // groupInvGroupOptions
            // 
            this.groupInvGroupOptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.groupInvGroupOptions.Controls.Add(this.btnApply);
            this.groupInvGroupOptions.Controls.Add(this.labelControl24);
            this.groupInvGroupOptions.Controls.Add(this.pivotInvStoreQuantities);
            this.groupInvGroupOptions.Location = new System.Drawing.Point(206, 7);
            this.groupInvGroupOptions.Name = "groupInvGroupOptions";
            this.groupInvGroupOptions.Size = new System.Drawing.Size(1152, 787);
            this.groupInvGroupOptions.TabIndex = 1;
            this.groupInvGroupOptions.Text = "InvGroup Options";
            // 
            // btnApply
            // 
            this.btnApply.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnApply.Appearance.Options.UseBackColor = true;
            this.btnApply.Location = new System.Drawing.Point(6, 63);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(206, 59);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // labelControl24
            // 
            this.labelControl24.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Appearance.Options.UseTextOptions = true;
            this.labelControl24.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl24.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl24.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl24.Location = new System.Drawing.Point(6, 33);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(891, 25);
            this.labelControl24.TabIndex = 0;
            this.labelControl24.Text = "Selections made here determine if an individual Inventory Group is able to order " +
    "the newly created items";
            // 
            // pivotInvStoreQuantities
            // 
            this.pivotInvStoreQuantities.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pivotInvStoreQuantities.DataSource = this.bsInvStoreQuantities;
            this.pivotInvStoreQuantities.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSku,
            this.fieldSkuExtended,
            this.fieldDescription,
            this.fieldIsOrderable,
            this.fieldSize11,
            this.fieldSize21,
            this.fieldColor1,
            this.fieldInvGroupName,
            this.fieldMax,
            this.fieldMin});
            this.pivotInvStoreQuantities.Location = new System.Drawing.Point(0, 177);
            this.pivotInvStoreQuantities.Name = "pivotInvStoreQuantities";
            this.pivotInvStoreQuantities.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemIsOrderable,
            this.repositoryItemOnOrderQty,
            this.repositoryItemUseStorePrice,
            this.repositoryItemStoreQty,
            this.repositoryItemStorePrice});
            this.pivotInvStoreQuantities.Size = new System.Drawing.Size(1149, 605);
            this.pivotInvStoreQuantities.TabIndex = 2;
            this.pivotInvStoreQuantities.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotInvStoreQuantities_CustomSummary);
            this.pivotInvStoreQuantities.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotInvStoreQuantities_EditValueChanged);
            // 
            // bsInvStoreQuantities
            // 
            this.bsInvStoreQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // fieldSku
            // 
            this.fieldSku.AreaIndex = 0;
            this.fieldSku.FieldName = "Sku";
            this.fieldSku.Name = "fieldSku";
            // 
            // fieldSkuExtended
            // 
            this.fieldSkuExtended.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSkuExtended.AreaIndex = 0;
            this.fieldSkuExtended.FieldName = "SkuExtended";
            this.fieldSkuExtended.Name = "fieldSkuExtended";
            this.fieldSkuExtended.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldDescription
            // 
            this.fieldDescription.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldDescription.AreaIndex = 1;
            this.fieldDescription.FieldName = "Description";
            this.fieldDescription.Name = "fieldDescription";
            // 
            // fieldIsOrderable
            // 
            this.fieldIsOrderable.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldIsOrderable.AreaIndex = 0;
            this.fieldIsOrderable.FieldEdit = this.repositoryItemIsOrderable;
            this.fieldIsOrderable.FieldName = "IsOrderable";
            this.fieldIsOrderable.Name = "fieldIsOrderable";
            this.fieldIsOrderable.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldIsOrderable.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldIsOrderable.Width = 84;
            // 
            // repositoryItemIsOrderable
            // 
            this.repositoryItemIsOrderable.AutoHeight = false;
            this.repositoryItemIsOrderable.Name = "repositoryItemIsOrderable";
            // 
            // fieldSize11
            // 
            this.fieldSize11.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize11.AreaIndex = 1;
            this.fieldSize11.FieldName = "Size1";
            this.fieldSize11.Name = "fieldSize11";
            this.fieldSize11.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldSize21
            // 
            this.fieldSize21.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldSize21.AreaIndex = 2;
            this.fieldSize21.FieldName = "Size2";
            this.fieldSize21.Name = "fieldSize21";
            this.fieldSize21.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldColor1
            // 
            this.fieldColor1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldColor1.AreaIndex = 3;
            this.fieldColor1.FieldName = "Color";
            this.fieldColor1.Name = "fieldColor1";
            // 
            // fieldInvGroupName
            // 
            this.fieldInvGroupName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInvGroupName.AreaIndex = 0;
            this.fieldInvGroupName.FieldName = "InvGroupName";
            this.fieldInvGroupName.Name = "fieldInvGroupName";
            this.fieldInvGroupName.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // fieldMax
            // 
            this.fieldMax.AreaIndex = 2;
            this.fieldMax.FieldName = "Max";
            this.fieldMax.Name = "fieldMax";
            this.fieldMax.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // repositoryItemOnOrderQty
            // 
            this.repositoryItemOnOrderQty.AutoHeight = false;
            this.repositoryItemOnOrderQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemOnOrderQty.Name = "repositoryItemOnOrderQty";
            // 
            // repositoryItemUseStorePrice
            // 
            this.repositoryItemUseStorePrice.AutoHeight = false;
            this.repositoryItemUseStorePrice.Name = "repositoryItemUseStorePrice";
            // 
            // fieldMin
            // 
            this.fieldMin.AreaIndex = 1;
            this.fieldMin.FieldName = "Min";
            this.fieldMin.Name = "fieldMin";
            this.fieldMin.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            // 
            // repositoryItemStoreQty
            // 
            this.repositoryItemStoreQty.AutoHeight = false;
            this.repositoryItemStoreQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStoreQty.Name = "repositoryItemStoreQty";
            // 
            // repositoryItemStorePrice
            // 
            this.repositoryItemStorePrice.AutoHeight = false;
            this.repositoryItemStorePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemStorePrice.Name = "repositoryItemStorePrice";
            // 
            // groupInvGroups
            // 
            this.groupInvGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.groupInvGroups.Controls.Add(this.gcInvGroups);
            this.groupInvGroups.Location = new System.Drawing.Point(3, 3);
            this.groupInvGroups.Name = "groupInvGroups";
            this.groupInvGroups.Size = new System.Drawing.Size(199, 794);
            this.groupInvGroups.TabIndex = 3;
            this.groupInvGroups.Text = "Inventory Groups";
            // 
            // gcInvGroups
            // 
            this.gcInvGroups.DataSource = this.bsInvGroups;
            this.gcInvGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcInvGroups.Location = new System.Drawing.Point(2, 24);
            this.gcInvGroups.MainView = this.gvInvGroups;
            this.gcInvGroups.Name = "gcInvGroups";
            this.gcInvGroups.Size = new System.Drawing.Size(195, 768);
            this.gcInvGroups.TabIndex = 0;
            this.gcInvGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvGroups});
            // 
            // bsInvGroups
            // 
            this.bsInvGroups.DataSource = typeof(EntityServices.ViewModels.InvGroupViewModel);
            // 
            // gvInvGroups
            // 
            this.gvInvGroups.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colSelected});
            this.gvInvGroups.GridControl = this.gcInvGroups;
            this.gvInvGroups.Name = "gvInvGroups";
            this.gvInvGroups.OptionsCustomization.AllowGroup = false;
            this.gvInvGroups.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 121;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 1;
            this.colSelected.Width = 66;
            // 
            // wizardPageShopifyMapping
            // 
            this.wizardPageShopifyMapping.Controls.Add(this.btnMapSelected);
            this.wizardPageShopifyMapping.Controls.Add(this.splitContainerControl1);
            this.wizardPageShopifyMapping.Name = "wizardPageShopifyMapping";
            this.wizardPageShopifyMapping.Size = new System.Drawing.Size(1362, 796);
            this.wizardPageShopifyMapping.Text = "Map To Shopify";
            // 
            // btnMapSelected
            // 
            this.btnMapSelected.Location = new System.Drawing.Point(5, 3);
            this.btnMapSelected.Name = "btnMapSelected";
            this.btnMapSelected.Size = new System.Drawing.Size(218, 23);
            this.btnMapSelected.TabIndex = 5;
            this.btnMapSelected.Text = "Map New Products To Shopify";
            this.btnMapSelected.Click += new System.EventHandler(this.btnMapSelected_Click);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(3, 31);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.gcRTShopifyItems);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.groupControl5);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1356, 762);
            this.splitContainerControl1.SplitterPosition = 322;
            this.splitContainerControl1.TabIndex = 4;
            // 
            // gcRTShopifyItems
            // 
            this.gcRTShopifyItems.DataSource = this.bsAvailableWebItems;
            this.gcRTShopifyItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcRTShopifyItems.Location = new System.Drawing.Point(0, 0);
            this.gcRTShopifyItems.MainView = this.gvRTShopifyItems;
            this.gcRTShopifyItems.Name = "gcRTShopifyItems";
            this.gcRTShopifyItems.Size = new System.Drawing.Size(1356, 322);
            this.gcRTShopifyItems.TabIndex = 0;
            this.gcRTShopifyItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvRTShopifyItems});
            // 
            // bsAvailableWebItems
            // 
            this.bsAvailableWebItems.DataSource = typeof(EntityServices.ViewModels.ShopifyWebItemViewModel);
            // 
            // gvRTShopifyItems
            // 
            this.gvRTShopifyItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku1,
            this.gridColumn1,
            this.gridColumn2,
            this.colCatalogPrice,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.colIsWebItem,
            this.colMapped,
            this.gridColumn12});
            this.gvRTShopifyItems.GridControl = this.gcRTShopifyItems;
            this.gvRTShopifyItems.Name = "gvRTShopifyItems";
            this.gvRTShopifyItems.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.gvRTShopifyItems.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.gvRTShopifyItems.OptionsSelection.MultiSelect = true;
            this.gvRTShopifyItems.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvRTShopifyItems.OptionsSelection.UseIndicatorForSelection = false;
            // 
            // colSku1
            // 
            this.colSku1.FieldName = "Sku";
            this.colSku1.MinWidth = 50;
            this.colSku1.Name = "colSku1";
            this.colSku1.OptionsColumn.AllowEdit = false;
            this.colSku1.Visible = true;
            this.colSku1.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "SkuExtended";
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "Brand";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MinWidth = 50;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 3;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "Description";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 5;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "Description2";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "Description3";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn6
            // 
            this.gridColumn6.FieldName = "Description4";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn7
            // 
            this.gridColumn7.FieldName = "Size2";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 7;
            // 
            // gridColumn8
            // 
            this.gridColumn8.FieldName = "Department";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 9;
            // 
            // gridColumn9
            // 
            this.gridColumn9.FieldName = "Category";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn10
            // 
            this.gridColumn10.FieldName = "SubCategory";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn11
            // 
            this.gridColumn11.FieldName = "Color";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            // 
            // colIsWebItem
            // 
            this.colIsWebItem.FieldName = "IsWebItem";
            this.colIsWebItem.Name = "colIsWebItem";
            this.colIsWebItem.OptionsColumn.AllowEdit = false;
            this.colIsWebItem.Visible = true;
            this.colIsWebItem.VisibleIndex = 10;
            // 
            // colMapped
            // 
            this.colMapped.FieldName = "Mapped";
            this.colMapped.Name = "colMapped";
            this.colMapped.OptionsColumn.AllowEdit = false;
            this.colMapped.OptionsColumn.ReadOnly = true;
            this.colMapped.Visible = true;
            this.colMapped.VisibleIndex = 11;
            // 
            // gridColumn12
            // 
            this.gridColumn12.FieldName = "Size1";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            // 
            // groupControl5
            // 
            this.groupControl5.Controls.Add(this.gcMapItemsLogging);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl5.Location = new System.Drawing.Point(0, 0);
            this.groupControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(1356, 434);
            this.groupControl5.TabIndex = 1;
            this.groupControl5.Text = "Output";
            // 
            // gcMapItemsLogging
            // 
            this.gcMapItemsLogging.DataSource = this.bsMapItemsLogging;
            this.gcMapItemsLogging.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMapItemsLogging.Location = new System.Drawing.Point(2, 24);
            this.gcMapItemsLogging.MainView = this.gvMapItemsLogging;
            this.gcMapItemsLogging.Name = "gcMapItemsLogging";
            this.gcMapItemsLogging.Size = new System.Drawing.Size(1352, 408);
            this.gcMapItemsLogging.TabIndex = 0;
            this.gcMapItemsLogging.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvMapItemsLogging});
            // 
            // bsMapItemsLogging
            // 
            this.bsMapItemsLogging.DataSource = typeof(EntityServices.ViewModels.ShopifyLoggingViewModel);
            // 
            // gvMapItemsLogging
            // 
            this.gvMapItemsLogging.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIndex,
            this.colMessage});
            this.gvMapItemsLogging.GridControl = this.gcMapItemsLogging;
            this.gvMapItemsLogging.Name = "gvMapItemsLogging";
            this.gvMapItemsLogging.OptionsCustomization.AllowGroup = false;
            this.gvMapItemsLogging.OptionsView.ShowGroupPanel = false;
            this.gvMapItemsLogging.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colIndex, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colIndex
            // 
            this.colIndex.FieldName = "Index";
            this.colIndex.Name = "colIndex";
            this.colIndex.OptionsColumn.AllowEdit = false;
            this.colIndex.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.colIndex.Visible = true;
            this.colIndex.VisibleIndex = 0;
            this.colIndex.Width = 55;
            // 
            // colMessage
            // 
            this.colMessage.FieldName = "Message";
            this.colMessage.Name = "colMessage";
            this.colMessage.OptionsColumn.AllowEdit = false;
            this.colMessage.Visible = true;
            this.colMessage.VisibleIndex = 1;
            this.colMessage.Width = 708;
            this.bgwLoadCoreData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadCoreData_DoWork);
            this.bgwLoadCoreData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadCoreData_RunWorkerCompleted);
            // 
            // CreateProductWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1403, 964);
            this.Controls.Add(this.wizardControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateProductWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateProductWizard";
            this.Load += new System.EventHandler(this.CreateProductWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsAddedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize2Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSize1Size2ColorCombos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            this.wizardReviewDataset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel10)).EndInit();
            this.tablePanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotSizeColorCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVendorStyleGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookProductStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductStatus)).EndInit();
            this.wizzardPageSize1Size2ColorSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupNested_Colors)).EndInit();
            this.groupNested_Colors.ResumeLayout(false);
            this.groupNested_Colors.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorShort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAddedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAddedColors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSizeColorCombo)).EndInit();
            this.groupSizeColorCombo.ResumeLayout(false);
            this.groupSizeColorCombo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description_Nested.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description_Nested.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize1Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize1List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSize2Items)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSize2List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNested_Size1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadonlySubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSkuReadOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadOnlyCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadonlyDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadonlyDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReadonlyBrand.Properties)).EndInit();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            this.wizzardPageSimpleProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupProduct)).EndInit();
            this.groupProduct.ResumeLayout(false);
            this.groupProduct.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBarcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupPriceLevelFormulas)).EndInit();
            this.groupPriceLevelFormulas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPriceLevelFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriceLevelFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPriceLevelFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholeSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupUserDefinedFields)).EndInit();
            this.groupUserDefinedFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabUDF1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF1.Properties)).EndInit();
            this.tabUDF2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF2.Properties)).EndInit();
            this.tabUDF3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF3.Properties)).EndInit();
            this.tabUDF4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF4.Properties)).EndInit();
            this.tabUDF5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF5.Properties)).EndInit();
            this.tabUDF6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUDF6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAlternateTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnableSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeightUnit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMaxPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSupplemental.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnforceSn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVarMinPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsWebItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceLevels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsUOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTobacco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonReturnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsTaxable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFood.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNonInventoryItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAllowPriceChange.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMinAgeRequirement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVariablePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyRestockingFee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAgeRestricted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSize1Szie2Color)).EndInit();
            this.groupSize1Szie2Color.ResumeLayout(false);
            this.groupSize1Szie2Color.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSimpleColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize2Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1Description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSize1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDimesions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVendorStyle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupSubCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsSubCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupProductStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel12)).EndInit();
            this.tablePanel12.ResumeLayout(false);
            this.tablePanel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsProductImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductImages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVendors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBrands)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaseCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInitialPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSRP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinAdvertisedPrice.Properties)).EndInit();
            this.welcomeWizardPage1.ResumeLayout(false);
            this.welcomeWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupOptions)).EndInit();
            this.groupOptions.ResumeLayout(false);
            this.groupOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupSku)).EndInit();
            this.groupSku.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel3)).EndInit();
            this.stackPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupDesiredSKU)).EndInit();
            this.groupDesiredSKU.ResumeLayout(false);
            this.groupDesiredSKU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtManualSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSkuExtended)).EndInit();
            this.groupSkuExtended.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgExtendedSkuCreation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgSkuCreation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgProductOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.wizardConfirmPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcProductsToCreate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNewProducts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductsToCreate)).EndInit();
            this.wizardPageInvStoreQuantities.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroupOptions)).EndInit();
            this.groupInvGroupOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotInvStoreQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvStoreQuantities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemIsOrderable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemOnOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemUseStorePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStoreQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemStorePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInvGroups)).EndInit();
            this.groupInvGroups.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvInvGroups)).EndInit();
            this.wizardPageShopifyMapping.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcRTShopifyItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailableWebItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvRTShopifyItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
            this.groupControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcMapItemsLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMapItemsLogging)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvMapItemsLogging)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
    }
}
