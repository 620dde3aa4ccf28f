using DevExpress.Data.PivotGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using HeadOffice2_5.ProductCreation;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewProduct));
            // 
            // fieldVendorStyleGroup
            // 
            this.fieldVendorStyleGroup.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldVendorStyleGroup.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
            this.fieldVendorStyleGroup.Width = 108;
            // 
            // fieldCreateCombination
            // 
            this.fieldCreateCombination.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldCreateCombination.AreaIndex = 4;
            this.fieldCreateCombination.Caption = "Create";
            this.fieldCreateCombination.FieldEdit = this.repositoryItemCreateCombo;
            this.fieldCreateCombination.FieldName = "CreateCombination";
            this.fieldCreateCombination.MinWidth = 30;
            this.fieldCreateCombination.Name = "fieldCreateCombination";
            this.fieldCreateCombination.Width = 50;
            // 
            // fieldMAP
            // 
            this.fieldMAP.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMAP.AreaIndex = 1;
            this.fieldMAP.FieldEdit = this.repositoryItemMAP;
            this.fieldMAP.FieldName = "MAP";
            this.fieldMAP.Name = "fieldMAP";
            this.fieldMAP.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldMAP.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldMAP.Visible = false;
            this.fieldMAP.Width = 79;
            // 
            // repositoryItemMAP
            // 
            this.repositoryItemMAP.AutoHeight = false;
            this.repositoryItemMAP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            this.repositoryItemMAP.EditFormat.FormatString = "C";
            this.repositoryItemMAP.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMAP.Name = "repositoryItemMAP";
            // 
            // fieldMSRP
            // 
            this.fieldMSRP.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldMSRP.AreaIndex = 1;
            this.fieldMSRP.FieldEdit = this.repositoryItemMSRP;
            this.fieldMSRP.FieldName = "MSRP";
            this.fieldMSRP.Name = "fieldMSRP";
            this.fieldMSRP.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.fieldMSRP.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
            this.fieldMSRP.Visible = false;
            this.fieldMSRP.Width = 89;
            // 
            // repositoryItemMSRP
            // 
            this.repositoryItemMSRP.AutoHeight = false;
            this.repositoryItemMSRP.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus) });
            this.repositoryItemMSRP.EditFormat.FormatString = "C";
            this.repositoryItemMSRP.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemMSRP.Name = "repositoryItemMSRP";
            // 
            // fieldSkuExtIsAvailable
            // 
            this.fieldSkuExtIsAvailable.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldSkuExtIsAvailable.AreaIndex = 5;
            this.fieldSkuExtIsAvailable.FieldName = "SkuExtIsAvailable";
            this.fieldSkuExtIsAvailable.Name = "fieldSkuExtIsAvailable";
            // 
            // btnBuildStyle
            // 
            this.btnBuildStyle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBuildStyle.Appearance.Options.UseBackColor = true;
            this.btnBuildStyle.Location = new System.Drawing.Point(5, 3);
            this.btnBuildStyle.Name = "btnBuildStyle";
            this.btnBuildStyle.Size = new System.Drawing.Size(131, 31);
            this.btnBuildStyle.TabIndex = 0;
            this.btnBuildStyle.Text = "Refresh Style Grid";
            this.btnBuildStyle.Click += new System.EventHandler(this.btnBuildStyle_Click);
            // 
            // pageReviewProducts
            // 
            this.pageReviewProducts.Controls.Add(this.gcReviewProducts);
            this.pageReviewProducts.DescriptionText = "Review the following for any issues before clicking \'Next\'.  ";
            this.pageReviewProducts.Name = "pageReviewProducts";
            this.pageReviewProducts.Size = new System.Drawing.Size(1046, 560);
            this.pageReviewProducts.Text = "Review Products Before Creating";
            // 
            // gcReviewProducts
            // 
            this.gcReviewProducts.DataSource = this.bsNewProducts;
            this.gcReviewProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReviewProducts.Location = new System.Drawing.Point(0, 0);
            this.gcReviewProducts.MainView = this.gvReviewProducts;
            this.gcReviewProducts.Name = "gcReviewProducts";
            this.gcReviewProducts.Size = new System.Drawing.Size(1046, 560);
            this.gcReviewProducts.TabIndex = 0;
            this.gcReviewProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReviewProducts});
            // 
            // bsNewProducts
            // 
            this.bsNewProducts.DataSource = typeof(EntityServices.ViewModels.ProductBaseViewModel);
            // 
            // gvReviewProducts
            // 
            this.gvReviewProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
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
            this.colUDF7,
            this.colUDF8,
            this.colSize1,
            this.colSize2,
            this.colColor,
            this.colMSRP,
            this.colAverageCost,
            this.colWholesalePrice,
            this.colMinAdvertisedPrice,
            this.colCatalogPrice,
            this.colNotes,
            this.colInternalNotes,
            this.colMfgPartNum,
            this.colSpiffAmount,
            this.colPrimaryVendorItemNum,
            this.colSoldAs,
            this.colDefaultMin,
            this.colDefaultMax,
            this.colItemDimensions,
            this.colPromoTag,
            this.colWeightUnit,
            this.colUomBaseQtyMultiplier,
            this.colSku});
            this.gvReviewProducts.GridControl = this.gcReviewProducts;
            this.gvReviewProducts.Name = "gvReviewProducts";
            this.gvReviewProducts.OptionsCustomization.AllowGroup = false;
            this.gvReviewProducts.OptionsView.ShowGroupPanel = false;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 124;
            // 
            // colDescription2
            // 
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            this.colDescription2.Width = 91;
            // 
            // colDescription21
            // 
            this.colDescription21.FieldName = "Description2";
            this.colDescription21.Name = "colDescription21";
            this.colDescription21.OptionsColumn.AllowEdit = false;
            // 
            // colDescription3
            // 
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            // 
            // colDescription4
            // 
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            this.colUDF4.Width = 20;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            this.colUDF5.Width = 20;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            this.colUDF6.Width = 20;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.OptionsColumn.AllowEdit = false;
            this.colUDF7.Width = 20;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.OptionsColumn.AllowEdit = false;
            this.colUDF8.Width = 20;
            // 
            // colSize1
            // 
            this.colSize1.FieldName = "Size1";
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Visible = true;
            this.colSize1.VisibleIndex = 3;
            this.colSize1.Width = 43;
            // 
            // colSize2
            // 
            this.colSize2.FieldName = "Size2";
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Visible = true;
            this.colSize2.VisibleIndex = 4;
            this.colSize2.Width = 43;
            // 
            // colColor
            // 
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 45;
            // 
            // colMSRP
            // 
            this.colMSRP.FieldName = "MSRP";
            this.colMSRP.Name = "colMSRP";
            this.colMSRP.OptionsColumn.AllowEdit = false;
            this.colMSRP.Visible = true;
            this.colMSRP.VisibleIndex = 6;
            this.colMSRP.Width = 46;
            // 
            // colAverageCost
            // 
            this.colAverageCost.Caption = "Cost";
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Visible = true;
            this.colAverageCost.VisibleIndex = 7;
            this.colAverageCost.Width = 60;
            // 
            // colWholesalePrice
            // 
            this.colWholesalePrice.Caption = "Wholesale";
            this.colWholesalePrice.FieldName = "WholesalePrice";
            this.colWholesalePrice.Name = "colWholesalePrice";
            this.colWholesalePrice.OptionsColumn.AllowEdit = false;
            this.colWholesalePrice.Visible = true;
            this.colWholesalePrice.VisibleIndex = 8;
            this.colWholesalePrice.Width = 97;
            // 
            // colMinAdvertisedPrice
            // 
            this.colMinAdvertisedPrice.Caption = "MAP";
            this.colMinAdvertisedPrice.FieldName = "MinAdvertisedPrice";
            this.colMinAdvertisedPrice.Name = "colMinAdvertisedPrice";
            this.colMinAdvertisedPrice.OptionsColumn.AllowEdit = false;
            this.colMinAdvertisedPrice.Visible = true;
            this.colMinAdvertisedPrice.VisibleIndex = 9;
            this.colMinAdvertisedPrice.Width = 64;
            // 
            // colCatalogPrice
            // 
            this.colCatalogPrice.Caption = "Price";
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 10;
            this.colCatalogPrice.Width = 84;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Width = 20;
            // 
            // colInternalNotes
            // 
            this.colInternalNotes.FieldName = "InternalNotes";
            this.colInternalNotes.Name = "colInternalNotes";
            this.colInternalNotes.OptionsColumn.AllowEdit = false;
            this.colInternalNotes.Width = 20;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 11;
            this.colMfgPartNum.Width = 105;
            // 
            // colSpiffAmount
            // 
            this.colSpiffAmount.FieldName = "SpiffAmount";
            this.colSpiffAmount.Name = "colSpiffAmount";
            this.colSpiffAmount.OptionsColumn.AllowEdit = false;
            this.colSpiffAmount.Width = 61;
            // 
            // colPrimaryVendorItemNum
            // 
            this.colPrimaryVendorItemNum.Caption = "VendorItemNum";
            this.colPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.Name = "colPrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendorItemNum.Visible = true;
            this.colPrimaryVendorItemNum.VisibleIndex = 12;
            this.colPrimaryVendorItemNum.Width = 129;
            // 
            // colSoldAs
            // 
            this.colSoldAs.FieldName = "SoldAs";
            this.colSoldAs.Name = "colSoldAs";
            this.colSoldAs.OptionsColumn.AllowEdit = false;
            this.colSoldAs.Width = 22;
            // 
            // colDefaultMin
            // 
            this.colDefaultMin.FieldName = "DefaultMin";
            this.colDefaultMin.Name = "colDefaultMin";
            this.colDefaultMin.OptionsColumn.AllowEdit = false;
            this.colDefaultMin.Width = 47;
            // 
            // colDefaultMax
            // 
            this.colDefaultMax.FieldName = "DefaultMax";
            this.colDefaultMax.Name = "colDefaultMax";
            this.colDefaultMax.OptionsColumn.AllowEdit = false;
            this.colDefaultMax.Width = 49;
            // 
            // colItemDimensions
            // 
            this.colItemDimensions.FieldName = "ItemDimensions";
            this.colItemDimensions.Name = "colItemDimensions";
            this.colItemDimensions.OptionsColumn.AllowEdit = false;
            this.colItemDimensions.Width = 41;
            // 
            // colPromoTag
            // 
            this.colPromoTag.FieldName = "PromoTag";
            this.colPromoTag.Name = "colPromoTag";
            this.colPromoTag.OptionsColumn.AllowEdit = false;
            this.colPromoTag.Width = 29;
            // 
            // colWeightUnit
            // 
            this.colWeightUnit.FieldName = "WeightUnit";
            this.colWeightUnit.Name = "colWeightUnit";
            this.colWeightUnit.OptionsColumn.AllowEdit = false;
            this.colWeightUnit.Width = 30;
            // 
            // colUomBaseQtyMultiplier
            // 
            this.colUomBaseQtyMultiplier.FieldName = "UomBaseQtyMultiplier";
            this.colUomBaseQtyMultiplier.Name = "colUomBaseQtyMultiplier";
            this.colUomBaseQtyMultiplier.OptionsColumn.AllowEdit = false;
            this.colUomBaseQtyMultiplier.Width = 79;
            // 
            // colSku
            // 
            this.colSku.FieldName = "Sku";
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 58;
            // 
            // pageProductImages
            // 
            this.pageProductImages.Controls.Add(this.groupControl3);
            this.pageProductImages.DescriptionText = "Add Images to Product(s) ";
            this.pageProductImages.Name = "pageProductImages";
            this.pageProductImages.Size = new System.Drawing.Size(1046, 560);
            this.pageProductImages.Text = "Product Images";
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tablePanel12);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(0, 0);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(1046, 560);
            this.groupControl3.TabIndex = 9990;
            this.groupControl3.Text = "ProductImages";
            // 
            // tablePanel12
            // 
            this.tablePanel12.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.4F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.6F)});
            this.tablePanel12.Controls.Add(this.stackPanel3);
            this.tablePanel12.Controls.Add(this.gcProductImages);
            this.tablePanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel12.Location = new System.Drawing.Point(2, 25);
            this.tablePanel12.Name = "tablePanel12";
            this.tablePanel12.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel12.Size = new System.Drawing.Size(1042, 533);
            this.tablePanel12.TabIndex = 0;
            // 
            // stackPanel3
            // 
            this.stackPanel3.AutoSize = true;
            this.tablePanel12.SetColumn(this.stackPanel3, 1);
            this.stackPanel3.Controls.Add(this.btnAddImage);
            this.stackPanel3.Controls.Add(this.btnScreenCapture);
            this.stackPanel3.Controls.Add(this.btnRemoveImage);
            this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(921, 3);
            this.stackPanel3.Name = "stackPanel3";
            this.tablePanel12.SetRow(this.stackPanel3, 0);
            this.stackPanel3.Size = new System.Drawing.Size(118, 527);
            this.stackPanel3.TabIndex = 1;
            // 
            // btnAddImage
            // 
            this.btnAddImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddImage.Appearance.Options.UseBackColor = true;
            this.btnAddImage.Location = new System.Drawing.Point(3, 3);
            this.btnAddImage.Name = "btnAddImage";
            this.btnAddImage.Size = new System.Drawing.Size(112, 34);
            this.btnAddImage.TabIndex = 51;
            this.btnAddImage.Text = "Add";
            this.btnAddImage.Click += new System.EventHandler(this.btnAddImage_Click);
            // 
            // btnScreenCapture
            // 
            this.btnScreenCapture.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnScreenCapture.Appearance.Options.UseBackColor = true;
            this.btnScreenCapture.Location = new System.Drawing.Point(3, 43);
            this.btnScreenCapture.Name = "btnScreenCapture";
            this.btnScreenCapture.Size = new System.Drawing.Size(112, 34);
            this.btnScreenCapture.TabIndex = 53;
            this.btnScreenCapture.Text = "Screen Capture";
            this.btnScreenCapture.Click += new System.EventHandler(this.btnScreenCapture_Click);
            // 
            // btnRemoveImage
            // 
            this.btnRemoveImage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveImage.Appearance.Options.UseBackColor = true;
            this.btnRemoveImage.Location = new System.Drawing.Point(3, 83);
            this.btnRemoveImage.Name = "btnRemoveImage";
            this.btnRemoveImage.Size = new System.Drawing.Size(112, 34);
            this.btnRemoveImage.TabIndex = 52;
            this.btnRemoveImage.Text = "Remove";
            this.btnRemoveImage.Click += new System.EventHandler(this.btnRemoveImage_Click);
            // 
            // gcProductImages
            // 
            this.tablePanel12.SetColumn(this.gcProductImages, 0);
            this.gcProductImages.DataSource = this.bsImages;
            this.gcProductImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductImages.Location = new System.Drawing.Point(3, 3);
            this.gcProductImages.MainView = this.gvProductImages;
            this.gcProductImages.Name = "gcProductImages";
            this.gcProductImages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.tablePanel12.SetRow(this.gcProductImages, 0);
            this.gcProductImages.Size = new System.Drawing.Size(912, 527);
            this.gcProductImages.TabIndex = 0;
            this.gcProductImages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductImages});
            // 
            // bsImages
            // 
            this.bsImages.DataSource = typeof(EntityServices.ViewModels.ProductImageViewModel);
            // 
            // gvProductImages
            // 
            this.gvProductImages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductImage,
            this.colFilePath});
            this.gvProductImages.GridControl = this.gcProductImages;
            this.gvProductImages.Name = "gvProductImages";
            this.gvProductImages.OptionsCustomization.AllowGroup = false;
            this.gvProductImages.OptionsCustomization.AllowRowSizing = true;
            this.gvProductImages.OptionsView.RowAutoHeight = true;
            this.gvProductImages.OptionsView.ShowGroupPanel = false;
            // 
            // colProductImage
            // 
            this.colProductImage.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colProductImage.FieldName = "ProductImage";
            this.colProductImage.Name = "colProductImage";
            this.colProductImage.OptionsColumn.AllowEdit = false;
            this.colProductImage.Visible = true;
            this.colProductImage.VisibleIndex = 1;
            this.colProductImage.Width = 1034;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.CustomHeight = 250;
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // colFilePath
            // 
            this.colFilePath.FieldName = "FilePath";
            this.colFilePath.Name = "colFilePath";
            this.colFilePath.OptionsColumn.AllowEdit = false;
            this.colFilePath.Visible = true;
            this.colFilePath.VisibleIndex = 0;
            this.colFilePath.Width = 542;
            // 
            // pagePriceLevels
            // 
            this.pagePriceLevels.Controls.Add(this.tablePanel8);
            this.pagePriceLevels.DescriptionText = "Set Up Custom Price Level Formulas";
            this.pagePriceLevels.Name = "pagePriceLevels";
            this.pagePriceLevels.Size = new System.Drawing.Size(1046, 560);
            this.pagePriceLevels.Text = "Product Price Levels";
            // 
            // tablePanel8
            // 
            this.tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 55F)});
            this.tablePanel8.Controls.Add(this.stackPanel4);
            this.tablePanel8.Controls.Add(this.labelControl10);
            this.tablePanel8.Controls.Add(this.gcPriceLevelFormulas);
            this.tablePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel8.Location = new System.Drawing.Point(0, 0);
            this.tablePanel8.Name = "tablePanel8";
            this.tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F)});
            this.tablePanel8.Size = new System.Drawing.Size(1046, 560);
            this.tablePanel8.TabIndex = 60;
            // 
            // stackPanel4
            // 
            this.stackPanel4.AutoSize = true;
            this.tablePanel8.SetColumn(this.stackPanel4, 1);
            this.stackPanel4.Controls.Add(this.btnAddFormula);
            this.stackPanel4.Controls.Add(this.btnRemoveFormula);
            this.stackPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel4.Location = new System.Drawing.Point(925, 77);
            this.stackPanel4.Name = "stackPanel4";
            this.tablePanel8.SetRow(this.stackPanel4, 1);
            this.stackPanel4.Size = new System.Drawing.Size(118, 480);
            this.stackPanel4.TabIndex = 60;
            // 
            // btnAddFormula
            // 
            this.btnAddFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddFormula.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddFormula.Appearance.Options.UseBackColor = true;
            this.btnAddFormula.Location = new System.Drawing.Point(3, 3);
            this.btnAddFormula.Name = "btnAddFormula";
            this.btnAddFormula.Size = new System.Drawing.Size(112, 34);
            this.btnAddFormula.TabIndex = 56;
            this.btnAddFormula.Text = "Add Formula";
            this.btnAddFormula.Click += new System.EventHandler(this.btnAddFormula_Click);
            // 
            // btnRemoveFormula
            // 
            this.btnRemoveFormula.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveFormula.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveFormula.Appearance.Options.UseBackColor = true;
            this.btnRemoveFormula.Location = new System.Drawing.Point(3, 43);
            this.btnRemoveFormula.Name = "btnRemoveFormula";
            this.btnRemoveFormula.Size = new System.Drawing.Size(112, 34);
            this.btnRemoveFormula.TabIndex = 58;
            this.btnRemoveFormula.Text = "Remove Formula";
            this.btnRemoveFormula.Click += new System.EventHandler(this.btnRemoveFormula_Click);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Options.UseTextOptions = true;
            this.labelControl10.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tablePanel8.SetColumn(this.labelControl10, 0);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl10.Location = new System.Drawing.Point(3, 3);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel8.SetRow(this.labelControl10, 0);
            this.labelControl10.Size = new System.Drawing.Size(916, 68);
            this.labelControl10.TabIndex = 59;
            this.labelControl10.Text = resources.GetString("labelControl10.Text");
            // 
            // gcPriceLevelFormulas
            // 
            this.tablePanel8.SetColumn(this.gcPriceLevelFormulas, 0);
            this.gcPriceLevelFormulas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPriceLevelFormulas.Location = new System.Drawing.Point(3, 77);
            this.gcPriceLevelFormulas.MainView = this.gvPriceLevelFormulas;
            this.gcPriceLevelFormulas.Name = "gcPriceLevelFormulas";
            this.tablePanel8.SetRow(this.gcPriceLevelFormulas, 1);
            this.gcPriceLevelFormulas.Size = new System.Drawing.Size(916, 480);
            this.gcPriceLevelFormulas.TabIndex = 0;
            this.gcPriceLevelFormulas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPriceLevelFormulas});
            // 
            // gvPriceLevelFormulas
            // 
            this.gvPriceLevelFormulas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriceLevelLabel,
            this.colPercent,
            this.colRound,
            this.colRoundTo,
            this.colBaseField,
            this.colResult});
            this.gvPriceLevelFormulas.GridControl = this.gcPriceLevelFormulas;
            this.gvPriceLevelFormulas.Name = "gvPriceLevelFormulas";
            this.gvPriceLevelFormulas.OptionsCustomization.AllowFilter = false;
            this.gvPriceLevelFormulas.OptionsCustomization.AllowGroup = false;
            this.gvPriceLevelFormulas.OptionsCustomization.AllowSort = false;
            this.gvPriceLevelFormulas.OptionsMenu.EnableColumnMenu = false;
            this.gvPriceLevelFormulas.OptionsView.ShowGroupPanel = false;
            // 
            // colPriceLevelLabel
            // 
            this.colPriceLevelLabel.FieldName = "PriceLevelLabel";
            this.colPriceLevelLabel.MaxWidth = 120;
            this.colPriceLevelLabel.Name = "colPriceLevelLabel";
            this.colPriceLevelLabel.OptionsColumn.AllowEdit = false;
            this.colPriceLevelLabel.Visible = true;
            this.colPriceLevelLabel.VisibleIndex = 0;
            this.colPriceLevelLabel.Width = 120;
            // 
            // colPercent
            // 
            this.colPercent.DisplayFormat.FormatString = "P0";
            this.colPercent.FieldName = "Percent";
            this.colPercent.MaxWidth = 80;
            this.colPercent.MinWidth = 50;
            this.colPercent.Name = "colPercent";
            this.colPercent.Visible = true;
            this.colPercent.VisibleIndex = 1;
            this.colPercent.Width = 64;
            // 
            // colRound
            // 
            this.colRound.FieldName = "Round";
            this.colRound.MaxWidth = 70;
            this.colRound.MinWidth = 70;
            this.colRound.Name = "colRound";
            this.colRound.Visible = true;
            this.colRound.VisibleIndex = 2;
            this.colRound.Width = 70;
            // 
            // colRoundTo
            // 
            this.colRoundTo.DisplayFormat.FormatString = "C";
            this.colRoundTo.FieldName = "RoundTo";
            this.colRoundTo.MaxWidth = 80;
            this.colRoundTo.MinWidth = 80;
            this.colRoundTo.Name = "colRoundTo";
            this.colRoundTo.Visible = true;
            this.colRoundTo.VisibleIndex = 3;
            this.colRoundTo.Width = 80;
            // 
            // colBaseField
            // 
            this.colBaseField.FieldName = "BaseField";
            this.colBaseField.MinWidth = 50;
            this.colBaseField.Name = "colBaseField";
            this.colBaseField.Width = 131;
            // 
            // colResult
            // 
            this.colResult.DisplayFormat.FormatString = "C";
            this.colResult.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colResult.FieldName = "Result";
            this.colResult.MaxWidth = 80;
            this.colResult.MinWidth = 50;
            this.colResult.Name = "colResult";
            this.colResult.OptionsColumn.AllowEdit = false;
            this.colResult.Visible = true;
            this.colResult.VisibleIndex = 4;
            this.colResult.Width = 50;
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.FinishText = "All Product(s),Barcodes and Receiving Documents have been created!\r\nProducts are " +
    "now able to be seen on the Product List.";
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(861, 572);
            this.completionWizardPage1.Text = "Product Creation Complete";
            // 
            // pageStores
            // 
            this.pageStores.Controls.Add(this.stackPanel5);
            this.pageStores.Controls.Add(this.gcInvStoreQty);
            this.pageStores.DescriptionText = "Select which stores you would like to add this product to. ";
            this.pageStores.Name = "pageStores";
            this.pageStores.Size = new System.Drawing.Size(1046, 560);
            this.pageStores.Text = "Inventory Management";
            // 
            // stackPanel5
            // 
            this.stackPanel5.AutoScroll = true;
            this.stackPanel5.AutoSize = true;
            this.stackPanel5.Controls.Add(this.labelControl8);
            this.stackPanel5.Controls.Add(this.btnExit);
            this.stackPanel5.Controls.Add(this.labelControl16);
            this.stackPanel5.Controls.Add(this.labelControl12);
            this.stackPanel5.Controls.Add(this.multiSelectInvGroups1);
            this.stackPanel5.Controls.Add(this.panelControl2);
            this.stackPanel5.Controls.Add(this.labelControl14);
            this.stackPanel5.Controls.Add(this.panelControl1);
            this.stackPanel5.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel5.Location = new System.Drawing.Point(3, 3);
            this.stackPanel5.Name = "stackPanel5";
            this.stackPanel5.Size = new System.Drawing.Size(250, 554);
            this.stackPanel5.TabIndex = 6;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(5, 1);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(240, 28);
            this.labelControl8.TabIndex = 4;
            this.labelControl8.Text = "All products have been created!\r\n\r\n\r\n";
            this.labelControl8.Click += new System.EventHandler(this.labelControl8_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnExit.Appearance.Options.UseBackColor = true;
            this.btnExit.Location = new System.Drawing.Point(2, 31);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(245, 24);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit Wizard ";
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Appearance.Options.UseTextOptions = true;
            this.labelControl16.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl16.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl16.Location = new System.Drawing.Point(5, 57);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(240, 24);
            this.labelControl16.TabIndex = 10;
            this.labelControl16.Text = "Additional Steps: ";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Options.UseTextOptions = true;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(5, 83);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(240, 40);
            this.labelControl12.TabIndex = 5;
            this.labelControl12.Text = "STEP 1: Select locations to create an inventory record for these products\r\n\r\n\r\n\r" +
    "\n";
            // 
            // multiSelectInvGroups1
            // 
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(5, 125);
            this.multiSelectInvGroups1.Margin = new System.Windows.Forms.Padding(1);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(201, 222);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(239, 297);
            this.multiSelectInvGroups1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.labelControl13);
            this.panelControl2.Controls.Add(this.btnBuildStoreQuantities);
            this.panelControl2.Location = new System.Drawing.Point(5, 424);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(239, 32);
            this.panelControl2.TabIndex = 12;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl13.Location = new System.Drawing.Point(1, 5);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(40, 17);
            this.labelControl13.TabIndex = 6;
            this.labelControl13.Text = "Step 2:";
            // 
            // btnBuildStoreQuantities
            // 
            this.btnBuildStoreQuantities.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnBuildStoreQuantities.Appearance.Options.UseBackColor = true;
            this.btnBuildStoreQuantities.Location = new System.Drawing.Point(69, 3);
            this.btnBuildStoreQuantities.Margin = new System.Windows.Forms.Padding(1);
            this.btnBuildStoreQuantities.Name = "btnBuildStoreQuantities";
            this.btnBuildStoreQuantities.Size = new System.Drawing.Size(167, 24);
            this.btnBuildStoreQuantities.TabIndex = 2;
            this.btnBuildStoreQuantities.Text = "Generate Store Inventory";
            this.btnBuildStoreQuantities.Click += new System.EventHandler(this.btnBuildStoreQuantities_Click);
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Options.UseTextOptions = true;
            this.labelControl14.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(5, 458);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(240, 61);
            this.labelControl14.TabIndex = 7;
            this.labelControl14.Text = "Step 3: Update Store Qty if you want a receiving document to be created alloting " +
    "the value to that store.";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.btnCreateReceiving);
            this.panelControl1.Location = new System.Drawing.Point(5, 521);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(1);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(239, 32);
            this.panelControl1.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Options.UseTextOptions = true;
            this.labelControl15.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl15.Location = new System.Drawing.Point(1, 5);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(1);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(40, 17);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Text = "Step 4: ";
            // 
            // btnCreateReceiving
            // 
            this.btnCreateReceiving.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateReceiving.Appearance.Options.UseBackColor = true;
            this.btnCreateReceiving.Enabled = false;
            this.btnCreateReceiving.Location = new System.Drawing.Point(69, 3);
            this.btnCreateReceiving.Margin = new System.Windows.Forms.Padding(1);
            this.btnCreateReceiving.Name = "btnCreateReceiving";
            this.btnCreateReceiving.Size = new System.Drawing.Size(167, 24);
            this.btnCreateReceiving.TabIndex = 3;
            this.btnCreateReceiving.Text = "Create Receiving";
            this.btnCreateReceiving.Click += new System.EventHandler(this.btnCreateReceiving_Click);
            // 
            // gcInvStoreQty
            // 
            this.gcInvStoreQty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcInvStoreQty.DataSource = this.bsStoreQuantities;
            this.gcInvStoreQty.Location = new System.Drawing.Point(259, 0);
            this.gcInvStoreQty.MainView = this.gvInvStoreQty;
            this.gcInvStoreQty.Name = "gcInvStoreQty";
            this.gcInvStoreQty.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemStoreQty,
            this.repositoryItemUOMStoreQty,
            this.repositoryItemStorePrice});
            this.gcInvStoreQty.Size = new System.Drawing.Size(784, 557);
            this.gcInvStoreQty.TabIndex = 1;
            this.gcInvStoreQty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvStoreQty});
            // 
            // bsStoreQuantities
            // 
            this.bsStoreQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            // 
            // gvInvStoreQty
            // 
            this.gvInvStoreQty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colSkuExtended1,
            this.colDescription1,
            this.colSize11,
            this.colSize21,
            this.colColor1,
            this.colUseStorePrice,
            this.colMin,
            this.colMax,
            this.colStorePrice,
            this.colCatalogPrice1,
            this.colStoreQuantity,
            this.colUOMStoreQty});
            this.gvInvStoreQty.GridControl = this.gcInvStoreQty;
            this.gvInvStoreQty.Name = "gvInvStoreQty";
            this.gvInvStoreQty.OptionsCustomization.AllowGroup = false;
            this.gvInvStoreQty.OptionsView.ShowGroupPanel = false;
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.MinWidth = 80;
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            this.colInvGroupName.Width = 101;
            // 
            // colSkuExtended1
            // 
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.MinWidth = 80;
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.AllowEdit = false;
            // 
            // colDescription1
            // 
            this.colDescription1.FieldName = "Description";
            this.colDescription1.MinWidth = 80;
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.OptionsColumn.AllowEdit = false;
            // 
            // colSize11
            // 
            this.colSize11.FieldName = "Size1";
            this.colSize11.MinWidth = 40;
            this.colSize11.Name = "colSize11";
            this.colSize11.OptionsColumn.AllowEdit = false;
            this.colSize11.Visible = true;
            this.colSize11.VisibleIndex = 1;
            this.colSize11.Width = 43;
            // 
            // colSize21
            // 
            this.colSize21.FieldName = "Size2";
            this.colSize21.MinWidth = 40;
            this.colSize21.Name = "colSize21";
            this.colSize21.OptionsColumn.AllowEdit = false;
            this.colSize21.Visible = true;
            this.colSize21.VisibleIndex = 2;
            this.colSize21.Width = 45;
            // 
            // colColor1
            // 
            this.colColor1.FieldName = "Color";
            this.colColor1.MinWidth = 40;
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowEdit = false;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 3;
            this.colColor1.Width = 52;
            // 
            // colUseStorePrice
            // 
            this.colUseStorePrice.FieldName = "UseStorePrice";
            this.colUseStorePrice.MinWidth = 50;
            this.colUseStorePrice.Name = "colUseStorePrice";
            this.colUseStorePrice.Visible = true;
            this.colUseStorePrice.VisibleIndex = 5;
            this.colUseStorePrice.Width = 100;
            // 
            // colMin
            // 
            this.colMin.FieldName = "Min";
            this.colMin.MinWidth = 40;
            this.colMin.Name = "colMin";
            this.colMin.Width = 41;
            // 
            // colMax
            // 
            this.colMax.FieldName = "Max";
            this.colMax.MinWidth = 40;
            this.colMax.Name = "colMax";
            this.colMax.Width = 41;
            // 
            // colStorePrice
            // 
            this.colStorePrice.ColumnEdit = this.repositoryItemStorePrice;
            this.colStorePrice.DisplayFormat.FormatString = "C";
            this.colStorePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStorePrice.FieldName = "StorePrice";
            this.colStorePrice.MinWidth = 80;
            this.colStorePrice.Name = "colStorePrice";
            this.colStorePrice.Visible = true;
            this.colStorePrice.VisibleIndex = 6;
            this.colStorePrice.Width = 84;
            // 
            // repositoryItemStorePrice
            // 
            this.repositoryItemStorePrice.AutoHeight = false;
            this.repositoryItemStorePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemStorePrice.DisplayFormat.FormatString = "C";
            this.repositoryItemStorePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemStorePrice.EditFormat.FormatString = "C";
            this.repositoryItemStorePrice.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemStorePrice.Name = "repositoryItemStorePrice";
            // 
            // colCatalogPrice1
            // 
            this.colCatalogPrice1.Caption = "Price";
            this.colCatalogPrice1.DisplayFormat.FormatString = "C";
            this.colCatalogPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCatalogPrice1.FieldName = "CatalogPrice";
            this.colCatalogPrice1.MinWidth = 80;
            this.colCatalogPrice1.Name = "colCatalogPrice1";
            this.colCatalogPrice1.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice1.Visible = true;
            this.colCatalogPrice1.VisibleIndex = 4;
            this.colCatalogPrice1.Width = 80;
            // 
            // colStoreQuantity
            // 
            this.colStoreQuantity.Caption = "Store Qty";
            this.colStoreQuantity.ColumnEdit = this.repositoryItemStoreQty;
            this.colStoreQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colStoreQuantity.FieldName = "StoreQuantity";
            this.colStoreQuantity.MinWidth = 80;
            this.colStoreQuantity.Name = "colStoreQuantity";
            this.colStoreQuantity.Visible = true;
            this.colStoreQuantity.VisibleIndex = 7;
            this.colStoreQuantity.Width = 83;
            // 
            // repositoryItemStoreQty
            // 
            this.repositoryItemStoreQty.AutoHeight = false;
            this.repositoryItemStoreQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemStoreQty.Name = "repositoryItemStoreQty";
            // 
            // colUOMStoreQty
            // 
            this.colUOMStoreQty.ColumnEdit = this.repositoryItemUOMStoreQty;
            this.colUOMStoreQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colUOMStoreQty.FieldName = "UOMStoreQty";
            this.colUOMStoreQty.MinWidth = 80;
            this.colUOMStoreQty.Name = "colUOMStoreQty";
            this.colUOMStoreQty.Visible = true;
            this.colUOMStoreQty.VisibleIndex = 8;
            this.colUOMStoreQty.Width = 93;
            // 
            // repositoryItemUOMStoreQty
            // 
            this.repositoryItemUOMStoreQty.AutoHeight = false;
            this.repositoryItemUOMStoreQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repositoryItemUOMStoreQty.Name = "repositoryItemUOMStoreQty";
            // 
            // bgwGetData
            // 
            this.bgwGetData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetData_DoWork);
            this.bgwGetData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetData_RunWorkerCompleted);
            // 
            // bgwSaveProducts
            // 
            this.bgwSaveProducts.WorkerReportsProgress = true;
            this.bgwSaveProducts.WorkerSupportsCancellation = true;
            this.bgwSaveProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSaveProducts_DoWork);
            this.bgwSaveProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSaveProducts_RunWorkerCompleted);
            // 
            // AddNewProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1078, 705);
            this.Controls.Add(this.wizardControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddNewProduct.IconOptions.Icon")));
            this.Name = "AddNewProduct";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddNewProduct";
            this.Load += new System.EventHandler(this.AddNewProduct_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSkuExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVendorItemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCreateCombo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
            this.wizardControl1.ResumeLayout(false);
            this.welcomeWizardPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel9)).EndInit();
            this.tablePanel9.ResumeLayout(false);
            this.tablePanel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvanced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBasic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStreamlined.Properties)).EndInit();
            this.pageProductSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.stackPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSKU)).EndInit();
            this.pnlSKU.ResumeLayout(false);
            this.pnlSKU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSku.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
        }
    }
}
