using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace HeadOffice2_5
{
    public partial class ProductEdit : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Calls EndInit and ResumeLayout on the tab control, the general tab and its editors, so
        /// those controls must be fully configured before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProductEdit));

            // colInvGroupName
            colInvGroupName.Name = "colInvGroupName";
            colInvGroupName.OptionsColumn.AllowEdit = false;
            colInvGroupName.OptionsColumn.ReadOnly = true;
            colInvGroupName.Visible = true;
            colInvGroupName.VisibleIndex = 0;
            colInvGroupName.Width = 107;
            // colSku
            colSku.FieldName = "Sku";
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.OptionsColumn.ReadOnly = true;
            colSku.Width = 106;
            // colSkuExtended2
            colSkuExtended2.FieldName = "SkuExtended";
            colSkuExtended2.Name = "colSkuExtended2";
            colSkuExtended2.OptionsColumn.AllowEdit = false;
            colSkuExtended2.OptionsColumn.ReadOnly = true;
            colSkuExtended2.Visible = true;
            colSkuExtended2.VisibleIndex = 1;
            colSkuExtended2.Width = 83;
            // colDescription
            colDescription.FieldName = "Description";
            colDescription.Name = "colDescription";
            colDescription.OptionsColumn.AllowEdit = false;
            colDescription.OptionsColumn.ReadOnly = true;
            colDescription.Visible = true;
            colDescription.VisibleIndex = 2;
            colDescription.Width = 212;
            // colSize1
            colSize1.FieldName = "Size1";
            colSize1.Name = "colSize1";
            colSize1.OptionsColumn.AllowEdit = false;
            colSize1.OptionsColumn.ReadOnly = true;
            colSize1.Width = 69;
            // colSize2
            colSize2.FieldName = "Size2";
            colSize2.Name = "colSize2";
            colSize2.OptionsColumn.AllowEdit = false;
            colSize2.OptionsColumn.ReadOnly = true;
            colSize2.Width = 68;
            // colColor1
            colColor1.FieldName = "Color";
            colColor1.Name = "colColor1";
            colColor1.OptionsColumn.AllowEdit = false;
            colColor1.OptionsColumn.ReadOnly = true;
            colColor1.Width = 52;
            // colDepartment1
            colDepartment1.FieldName = "Department";
            colDepartment1.Name = "colDepartment1";
            colDepartment1.OptionsColumn.AllowEdit = false;
            colDepartment1.OptionsColumn.ReadOnly = true;
            colDepartment1.Width = 108;
            // colCategory1
            colCategory1.FieldName = "Category";
            colCategory1.Name = "colCategory1";
            colCategory1.OptionsColumn.AllowEdit = false;
            colCategory1.OptionsColumn.ReadOnly = true;
            colCategory1.Width = 103;
            // colStoreQuantity
            colStoreQuantity.Caption = "Store Qty";
            colStoreQuantity.FieldName = "StoreQuantity_Decimal";
            colStoreQuantity.Name = "colStoreQuantity";
            colStoreQuantity.OptionsColumn.AllowEdit = false;
            colStoreQuantity.OptionsColumn.ReadOnly = true;
            colStoreQuantity.Visible = true;
            colStoreQuantity.VisibleIndex = 3;
            colStoreQuantity.Width = 118;
            // colStorePrice
            colStorePrice.FieldName = "StorePrice";
            colStorePrice.Name = "colStorePrice";
            colStorePrice.OptionsColumn.AllowEdit = false;
            colStorePrice.OptionsColumn.ReadOnly = true;
            colStorePrice.Width = 93;
            // colDefective
            colDefective.Caption = "Defective Qty";
            colDefective.FieldName = "Defective";
            colDefective.Name = "colDefective";
            colDefective.OptionsColumn.AllowEdit = false;
            colDefective.Visible = true;
            colDefective.VisibleIndex = 5;
            colDefective.Width = 129;
            // colCatalogPrice
            colCatalogPrice.FieldName = "CatalogPrice";
            colCatalogPrice.Name = "colCatalogPrice";
            colCatalogPrice.OptionsColumn.AllowEdit = false;
            colCatalogPrice.OptionsColumn.ReadOnly = true;
            colCatalogPrice.Width = 167;
            // colLastCost
            colLastCost.FieldName = "LastCost";
            colLastCost.Name = "colLastCost";
            colLastCost.OptionsColumn.AllowEdit = false;
            colLastCost.OptionsColumn.ReadOnly = true;
            colLastCost.Width = 36;
            // colLastPrice
            colLastPrice.FieldName = "LastPrice";
            colLastPrice.Name = "colLastPrice";
            colLastPrice.OptionsColumn.AllowEdit = false;
            colLastPrice.OptionsColumn.ReadOnly = true;
            colLastPrice.Width = 73;
            // colLastRcvd
            colLastRcvd.FieldName = "LastRcvd";
            colLastRcvd.Name = "colLastRcvd";
            colLastRcvd.OptionsColumn.AllowEdit = false;
            colLastRcvd.OptionsColumn.ReadOnly = true;
            colLastRcvd.Width = 51;
            // colLastSold
            colLastSold.FieldName = "LastSold";
            colLastSold.Name = "colLastSold";
            colLastSold.OptionsColumn.AllowEdit = false;
            colLastSold.OptionsColumn.ReadOnly = true;
            colLastSold.Width = 54;
            // colMax
            colMax.AppearanceCell.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            colMax.AppearanceCell.Options.UseFont = true;
            colMax.ColumnEdit = repositoryItemSpinEdit3;
            colMax.FieldName = "Max";
            colMax.Name = "colMax";
            colMax.Visible = true;
            colMax.VisibleIndex = 7;
            colMax.Width = 45;
            // repositoryItemSpinEdit3
            repositoryItemSpinEdit3.AutoHeight = false;
            repositoryItemSpinEdit3.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            // colMin
            colMin.AppearanceCell.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            colMin.AppearanceCell.Options.UseFont = true;
            colMin.ColumnEdit = repositoryItemSpinEdit2;
            colMin.FieldName = "Min";
            colMin.Name = "colMin";
            colMin.Visible = true;
            colMin.VisibleIndex = 6;
            colMin.Width = 70;
            // repositoryItemSpinEdit2
            repositoryItemSpinEdit2.AutoHeight = false;
            repositoryItemSpinEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            repositoryItemSpinEdit2.EditValueChanged += new EventHandler(repositoryItemSpinEdit2_EditValueChanged);
            // colOnOrderQty
            colOnOrderQty.Caption = "On Order Qty";
            colOnOrderQty.FieldName = "OnOrderQty_Decimal";
            colOnOrderQty.Name = "colOnOrderQty";
            colOnOrderQty.OptionsColumn.AllowEdit = false;
            colOnOrderQty.OptionsColumn.ReadOnly = true;
            colOnOrderQty.Visible = true;
            colOnOrderQty.VisibleIndex = 4;
            colOnOrderQty.Width = 126;
            // colUseStorePrice
            colUseStorePrice.FieldName = "UseStorePrice";
            colUseStorePrice.Name = "colUseStorePrice";
            colUseStorePrice.OptionsColumn.AllowEdit = false;
            colUseStorePrice.OptionsColumn.ReadOnly = true;
            colUseStorePrice.Width = 148;
            // colBinInfo
            colBinInfo.FieldName = "BinInfo";
            colBinInfo.Name = "colBinInfo";
            // tabPageImages
            tabPageImages.Controls.Add(stackPanel1);
            tabPageImages.Controls.Add(stackImages);
            tabPageImages.Name = "tabPageImages";
            tabPageImages.Size = new Size(1300, 697);
            tabPageImages.Text = "Images";
            // stackPanel1
            stackPanel1.Controls.Add(labelControl17);
            stackPanel1.Controls.Add(btnAddImage);
            stackPanel1.Controls.Add(btnAddExistingImage);
            stackPanel1.Controls.Add(btnAddImageToSkuGroup);
            stackPanel1.Controls.Add(btnScreenCapture);
            stackPanel1.Controls.Add(lblAwsNotConfigured);
            stackPanel1.Location = new Point(1, 3);
            stackPanel1.Name = "stackPanel1";
            stackPanel1.Size = new Size(1130, 43);
            stackPanel1.TabIndex = 7;
            // labelControl17
            labelControl17.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            labelControl17.Appearance.Options.UseFont = true;
            labelControl17.Location = new Point(3, 13);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new Size(96, 17);
            labelControl17.TabIndex = 0;
            labelControl17.Text = "Product Images";
            // btnAddImage
            btnAddImage.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnAddImage.Appearance.Options.UseBackColor = true;
            btnAddImage.Location = new Point(105, 8);
            btnAddImage.Name = "btnAddImage";
            btnAddImage.Size = new Size(134, 27);
            btnAddImage.TabIndex = 3;
            btnAddImage.Text = "Add New Image";
            btnAddImage.Click += new EventHandler(btnAddImage_Click);
            // btnAddExistingImage
            btnAddExistingImage.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnAddExistingImage.Appearance.Options.UseBackColor = true;
            btnAddExistingImage.Location = new Point(245, 8);
            btnAddExistingImage.Name = "btnAddExistingImage";
            btnAddExistingImage.Size = new Size(138, 27);
            btnAddExistingImage.TabIndex = 4;
            btnAddExistingImage.Text = "Add Existing Image";
            btnAddExistingImage.Click += new EventHandler(btnAddExistingImage_Click);
            // btnAddImageToSkuGroup
            btnAddImageToSkuGroup.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnAddImageToSkuGroup.Appearance.Options.UseBackColor = true;
            btnAddImageToSkuGroup.Location = new Point(389, 8);
            btnAddImageToSkuGroup.Name = "btnAddImageToSkuGroup";
            btnAddImageToSkuGroup.Size = new Size(168, 27);
            btnAddImageToSkuGroup.TabIndex = 5;
            btnAddImageToSkuGroup.Text = "Add Image To Sku Group";
            btnAddImageToSkuGroup.Click += new EventHandler(btnAddImageToSkuGroup_Click);
            // btnScreenCapture
            btnScreenCapture.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnScreenCapture.Appearance.Options.UseBackColor = true;
            btnScreenCapture.Location = new Point(563, 8);
            btnScreenCapture.Name = "btnScreenCapture";
            btnScreenCapture.Size = new Size(168, 27);
            btnScreenCapture.TabIndex = 6;
            btnScreenCapture.Text = "Screen Capture Image";
            btnScreenCapture.Click += new EventHandler(btnScreenCapture_Click);
            // lblAwsNotConfigured
            lblAwsNotConfigured.Appearance.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            lblAwsNotConfigured.Appearance.Options.UseFont = true;
            lblAwsNotConfigured.Location = new Point(737, 13);
            lblAwsNotConfigured.Name = "lblAwsNotConfigured";
            lblAwsNotConfigured.Size = new Size(267, 17);
            lblAwsNotConfigured.TabIndex = 7;
            lblAwsNotConfigured.Text = "*AWS Not Configured. Cannot Save Images";
            lblAwsNotConfigured.Visible = false;
            // stackImages
            stackImages.AutoSize = true;
            stackImages.Location = new Point(1, 47);
            stackImages.Name = "stackImages";
            stackImages.Size = new Size(951, 277);
            stackImages.TabIndex = 2;
            // tabPagePriceChangeHistory
            tabPagePriceChangeHistory.Controls.Add(tablePanel10);
            tabPagePriceChangeHistory.Name = "tabPagePriceChangeHistory";
            tabPagePriceChangeHistory.Size = new Size(1300, 697);
            tabPagePriceChangeHistory.Text = "Price Change History";
            // tablePanel10
            tablePanel10.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 48.86F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 11.14F)});
            tablePanel10.Controls.Add(stackPanel5);
            tablePanel10.Controls.Add(gcPriceChangeHistory);
            tablePanel10.Dock = DockStyle.Fill;
            tablePanel10.Location = new Point(0, 0);
            tablePanel10.Name = "tablePanel10";
            tablePanel10.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.Absolute, 26F)});
            tablePanel10.Size = new Size(1300, 697);
            tablePanel10.TabIndex = 1;
            // stackPanel5
            stackPanel5.AutoSize = true;
            tablePanel10.SetColumn(stackPanel5, 1);
            stackPanel5.Controls.Add(dateRangeWidget1);
            stackPanel5.Controls.Add(btnRefreshData);
            stackPanel5.Dock = DockStyle.Fill;
            stackPanel5.LayoutDirection = StackPanelLayoutDirection.TopDown;
            stackPanel5.Location = new Point(1102, 3);
            stackPanel5.Name = "stackPanel5";
            tablePanel10.SetRow(stackPanel5, 0);
            stackPanel5.Size = new Size(195, 691);
            stackPanel5.TabIndex = 1;
            // dateRangeWidget1
            dateRangeWidget1.Location = new Point(3, 3);
            dateRangeWidget1.MinimumSize = new Size(167, 92);
            dateRangeWidget1.Name = "dateRangeWidget1";
            dateRangeWidget1.Size = new Size(189, 92);
            dateRangeWidget1.TabIndex = 0;
            // btnRefreshData
            btnRefreshData.Appearance.BackColor = DXSkinColors.FillColors.Primary;
            btnRefreshData.Appearance.Options.UseBackColor = true;
            btnRefreshData.Location = new Point(4, 101);
            btnRefreshData.Name = "btnRefreshData";
            btnRefreshData.Size = new Size(187, 27);
            btnRefreshData.TabIndex = 1;
            btnRefreshData.Text = "Refresh Data";
            btnRefreshData.Click += new EventHandler(btnRefreshData_Click);
            // gcPriceChangeHistory
            tablePanel10.SetColumn(gcPriceChangeHistory, 0);
            gcPriceChangeHistory.DataSource = bsPriceChangeHistory;
            gcPriceChangeHistory.Dock = DockStyle.Fill;
            gcPriceChangeHistory.Location = new Point(3, 3);
            gcPriceChangeHistory.MainView = gvPriceChangeHistory;
            gcPriceChangeHistory.Name = "gcPriceChangeHistory";
            tablePanel10.SetRow(gcPriceChangeHistory, 0);
            gcPriceChangeHistory.Size = new Size(1093, 691);
            gcPriceChangeHistory.TabIndex = 0;
            gcPriceChangeHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvPriceChangeHistory });
            // bsPriceChangeHistory
            bsPriceChangeHistory.DataSource = typeof(EntityServices.ViewModels.PriceChangeAuditViewModel);
            // gvPriceChangeHistory
            gvPriceChangeHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colInvGroupName2,
                colCreateDate,
                colFieldModifier,
                colPercentUsed,
                colModifiedField,
                colOperator,
                colModifierFieldValue,
                colOriginalModifiedFieldValue,
                colResultingFieldValue,
                colRounded,
                colRoundedToValue,
                colRoundingDirection,
                colChangedByUser,
                colFirstName,
                colLastName});
            gvPriceChangeHistory.GridControl = gcPriceChangeHistory;
            gvPriceChangeHistory.Name = "gvPriceChangeHistory";
            gvPriceChangeHistory.OptionsView.ShowAutoFilterRow = true;
            // colInvGroupName2
            colInvGroupName2.FieldName = "InvGroupName";
            colInvGroupName2.Name = "colInvGroupName2";
            colInvGroupName2.OptionsColumn.AllowEdit = false;
            colInvGroupName2.Visible = true;
            colInvGroupName2.VisibleIndex = 2;
            colInvGroupName2.Width = 135;
            // colCreateDate
            colCreateDate.Caption = "Change Date";
            colCreateDate.DisplayFormat.FormatString = "G";
            colCreateDate.DisplayFormat.FormatType = FormatType.DateTime;
            colCreateDate.FieldName = "CreateDate";
            colCreateDate.Name = "colCreateDate";
            colCreateDate.OptionsColumn.AllowEdit = false;
            colCreateDate.Visible = true;
            colCreateDate.VisibleIndex = 0;
            colCreateDate.Width = 313;
            // colFieldModifier
            colFieldModifier.FieldName = "FieldModifier";
            colFieldModifier.Name = "colFieldModifier";
            colFieldModifier.OptionsColumn.AllowEdit = false;
            colFieldModifier.Width = 106;
            // colPercentUsed
            colPercentUsed.FieldName = "PercentUsed";
            colPercentUsed.Name = "colPercentUsed";
            colPercentUsed.OptionsColumn.AllowEdit = false;
            colPercentUsed.Width = 97;
            // colModifiedField
            colModifiedField.FieldName = "ModifiedField";
            colModifiedField.Name = "colModifiedField";
            colModifiedField.OptionsColumn.AllowEdit = false;
            colModifiedField.Visible = true;
            colModifiedField.VisibleIndex = 3;
            colModifiedField.Width = 204;
            // colOperator
            colOperator.FieldName = "Operator";
            colOperator.Name = "colOperator";
            colOperator.OptionsColumn.AllowEdit = false;
            colOperator.Width = 129;
            // colModifierFieldValue
            colModifierFieldValue.FieldName = "ModifierFieldValue";
            colModifierFieldValue.Name = "colModifierFieldValue";
            colModifierFieldValue.OptionsColumn.AllowEdit = false;
            colModifierFieldValue.Width = 127;
            // colOriginalModifiedFieldValue
            colOriginalModifiedFieldValue.Caption = "Original Value";
            colOriginalModifiedFieldValue.FieldName = "OriginalModifiedFieldValue";
            colOriginalModifiedFieldValue.Name = "colOriginalModifiedFieldValue";
            colOriginalModifiedFieldValue.OptionsColumn.AllowEdit = false;
            colOriginalModifiedFieldValue.Visible = true;
            colOriginalModifiedFieldValue.VisibleIndex = 4;
            colOriginalModifiedFieldValue.Width = 178;
            // colResultingFieldValue
            colResultingFieldValue.Caption = "Resulting Value";
            colResultingFieldValue.FieldName = "ResultingFieldValue";
            colResultingFieldValue.Name = "colResultingFieldValue";
            colResultingFieldValue.OptionsColumn.AllowEdit = false;
            colResultingFieldValue.Visible = true;
            colResultingFieldValue.VisibleIndex = 5;
            colResultingFieldValue.Width = 201;
            // colRounded
            colRounded.FieldName = "Rounded";
            colRounded.Name = "colRounded";
            colRounded.OptionsColumn.AllowEdit = false;
            colRounded.Width = 65;
            // colRoundedToValue
            colRoundedToValue.FieldName = "RoundedToValue";
            colRoundedToValue.Name = "colRoundedToValue";
            colRoundedToValue.OptionsColumn.AllowEdit = false;
            colRoundedToValue.Width = 100;
            // colRoundingDirection
            colRoundingDirection.FieldName = "RoundingDirection";
            colRoundingDirection.Name = "colRoundingDirection";
            colRoundingDirection.OptionsColumn.AllowEdit = false;
            colRoundingDirection.Width = 101;
            // colChangedByUser
            colChangedByUser.FieldName = "ChangedByUser";
            colChangedByUser.Name = "colChangedByUser";
            colChangedByUser.OptionsColumn.AllowEdit = false;
            colChangedByUser.Visible = true;
            colChangedByUser.VisibleIndex = 1;
            colChangedByUser.Width = 119;
            // colFirstName
            colFirstName.FieldName = "FirstName";
            colFirstName.Name = "colFirstName";
            colFirstName.OptionsColumn.AllowEdit = false;
            colFirstName.Width = 58;
            // colLastName
            colLastName.FieldName = "LastName";
            colLastName.Name = "colLastName";
            colLastName.OptionsColumn.AllowEdit = false;
            colLastName.Width = 68;
            // tabpageCaseProduct
            tabpageCaseProduct.Controls.Add(panelControl2);
            tabpageCaseProduct.Controls.Add(groupControl2);
            tabpageCaseProduct.Name = "tabpageCaseProduct";
            tabpageCaseProduct.Size = new Size(1300, 697);
            tabpageCaseProduct.Text = "Box Product Definition";
            // panelControl2
            panelControl2.Controls.Add(labelControl2);
            panelControl2.Location = new Point(413, 3);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new Size(449, 91);
            panelControl2.TabIndex = 1;
            // labelControl2
            labelControl2.Location = new Point(6, 6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(425, 68);
            labelControl2.TabIndex = 0;
            labelControl2.Text = resources.GetString("labelControl2.Text");
            // groupControl2
            groupControl2.Controls.Add(btnSetCaseUnitProduct);
            groupControl2.Controls.Add(spinCaseQty);
            groupControl2.Controls.Add(labelControl23);
            groupControl2.Controls.Add(lblUnitColor);
            groupControl2.Controls.Add(lblUnitSize2);
            groupControl2.Controls.Add(lblUnitSize1);
            groupControl2.Controls.Add(lblUnitDescription);
            groupControl2.Controls.Add(lblUnitSkuExtended);
            groupControl2.Controls.Add(labelControl22);
            groupControl2.Controls.Add(labelControl21);
            groupControl2.Controls.Add(labelControl20);
            groupControl2.Controls.Add(labelControl15);
            groupControl2.Controls.Add(labelControl14);
            groupControl2.Location = new Point(7, 3);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(400, 213);
            groupControl2.TabIndex = 0;
            groupControl2.Text = "Box Contains";
            // btnSetCaseUnitProduct
            btnSetCaseUnitProduct.Location = new Point(18, 175);
            btnSetCaseUnitProduct.Name = "btnSetCaseUnitProduct";
            btnSetCaseUnitProduct.Size = new Size(195, 23);
            btnSetCaseUnitProduct.TabIndex = 12;
            btnSetCaseUnitProduct.Text = "Set Box Unit Product";
            btnSetCaseUnitProduct.Click += new EventHandler(btnSetCaseUnitProduct_Click);
            // spinCaseQty
            spinCaseQty.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            spinCaseQty.Location = new Point(151, 145);
            spinCaseQty.Name = "spinCaseQty";
            spinCaseQty.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            spinCaseQty.Properties.IsFloatValue = false;
            spinCaseQty.Properties.MaskSettings.Set("mask", "N00");
            spinCaseQty.Properties.MaxValue = new decimal(new int[] { 10000, 0, 0, 0 });
            spinCaseQty.Size = new Size(100, 24);
            spinCaseQty.TabIndex = 11;
            // labelControl23
            labelControl23.Appearance.Options.UseTextOptions = true;
            labelControl23.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl23.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl23.Location = new Point(5, 148);
            labelControl23.Name = "labelControl23";
            labelControl23.Size = new Size(140, 17);
            labelControl23.TabIndex = 10;
            labelControl23.Text = "Qty In Box";
            // lblUnitColor
            lblUnitColor.Location = new Point(151, 120);
            lblUnitColor.Name = "lblUnitColor";
            lblUnitColor.Size = new Size(10, 17);
            lblUnitColor.TabIndex = 9;
            lblUnitColor.Text = "--";
            // lblUnitSize2
            lblUnitSize2.Location = new Point(151, 97);
            lblUnitSize2.Name = "lblUnitSize2";
            lblUnitSize2.Size = new Size(10, 17);
            lblUnitSize2.TabIndex = 8;
            lblUnitSize2.Text = "--";
            // lblUnitSize1
            lblUnitSize1.Location = new Point(151, 74);
            lblUnitSize1.Name = "lblUnitSize1";
            lblUnitSize1.Size = new Size(10, 17);
            lblUnitSize1.TabIndex = 7;
            lblUnitSize1.Text = "--";
            // lblUnitDescription
            lblUnitDescription.Location = new Point(151, 51);
            lblUnitDescription.Name = "lblUnitDescription";
            lblUnitDescription.Size = new Size(10, 17);
            lblUnitDescription.TabIndex = 6;
            lblUnitDescription.Text = "--";
            // lblUnitSkuExtended
            lblUnitSkuExtended.Location = new Point(151, 28);
            lblUnitSkuExtended.Name = "lblUnitSkuExtended";
            lblUnitSkuExtended.Size = new Size(10, 17);
            lblUnitSkuExtended.TabIndex = 5;
            lblUnitSkuExtended.Text = "--";
            // labelControl22
            labelControl22.Appearance.Options.UseTextOptions = true;
            labelControl22.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl22.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl22.Location = new Point(5, 120);
            labelControl22.Name = "labelControl22";
            labelControl22.Size = new Size(140, 17);
            labelControl22.TabIndex = 4;
            labelControl22.Text = "Color";
            // labelControl21
            labelControl21.Appearance.Options.UseTextOptions = true;
            labelControl21.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl21.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl21.Location = new Point(5, 97);
            labelControl21.Name = "labelControl21";
            labelControl21.Size = new Size(140, 17);
            labelControl21.TabIndex = 3;
            labelControl21.Text = "Size 2";
            // labelControl20
            labelControl20.Appearance.Options.UseTextOptions = true;
            labelControl20.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl20.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl20.Location = new Point(5, 74);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new Size(140, 17);
            labelControl20.TabIndex = 2;
            labelControl20.Text = "Size 1";
            // labelControl15
            labelControl15.Appearance.Options.UseTextOptions = true;
            labelControl15.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl15.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl15.Location = new Point(5, 51);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new Size(140, 17);
            labelControl15.TabIndex = 1;
            labelControl15.Text = "Description";
            // labelControl14
            labelControl14.Appearance.Options.UseTextOptions = true;
            labelControl14.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl14.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl14.Location = new Point(5, 28);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new Size(140, 17);
            labelControl14.TabIndex = 0;
            labelControl14.Text = "Sku Extended";
            // tabUomSubItems
            tabUomSubItems.Controls.Add(gcUomProducts);
            tabUomSubItems.Name = "tabUomSubItems";
            tabUomSubItems.Size = new Size(1300, 697);
            tabUomSubItems.Text = "UOM Sub Items";
            // gcUomProducts
            gcUomProducts.DataSource = bsUomProducts;
            gcUomProducts.Location = new Point(7, 3);
            gcUomProducts.MainView = gvUomProducts;
            gcUomProducts.Name = "gcUomProducts";
            gcUomProducts.ShowOnlyPredefinedDetails = true;
            gcUomProducts.Size = new Size(685, 339);
            gcUomProducts.TabIndex = 0;
            gcUomProducts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvUomProducts, gridView1 });
            // bsUomProducts
            bsUomProducts.DataSource = typeof(EntityServices.ViewModels.ProductBaseViewModel);
            // gvUomProducts
            gvUomProducts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colSkuExtended,
                colSize11,
                colUomBaseQtyMultiplier,
                colSelected});
            gvUomProducts.GridControl = gcUomProducts;
            gvUomProducts.Name = "gvUomProducts";
            gvUomProducts.OptionsFind.AlwaysVisible = true;
            gvUomProducts.ShowingEditor += new CancelEventHandler(gvUomProducts_ShowingEditor);
            // colSkuExtended
            colSkuExtended.FieldName = "SkuExtended";
            colSkuExtended.Name = "colSkuExtended";
            colSkuExtended.OptionsColumn.AllowEdit = false;
            colSkuExtended.OptionsColumn.AllowGroup = DefaultBoolean.False;
            colSkuExtended.OptionsColumn.AllowMove = false;
            colSkuExtended.OptionsColumn.AllowShowHide = false;
            colSkuExtended.OptionsColumn.AllowSize = false;
            colSkuExtended.OptionsColumn.AllowSort = DefaultBoolean.False;
            colSkuExtended.Visible = true;
            colSkuExtended.VisibleIndex = 1;
            // colSize11
            colSize11.FieldName = "Size1";
            colSize11.Name = "colSize11";
            colSize11.OptionsColumn.AllowGroup = DefaultBoolean.False;
            colSize11.OptionsColumn.AllowMove = false;
            colSize11.OptionsColumn.AllowShowHide = false;
            colSize11.OptionsColumn.AllowSize = false;
            colSize11.OptionsColumn.AllowSort = DefaultBoolean.False;
            colSize11.Visible = true;
            colSize11.VisibleIndex = 2;
            // colUomBaseQtyMultiplier
            colUomBaseQtyMultiplier.FieldName = "UomBaseQtyMultiplier";
            colUomBaseQtyMultiplier.Name = "colUomBaseQtyMultiplier";
            colUomBaseQtyMultiplier.OptionsColumn.AllowGroup = DefaultBoolean.False;
            colUomBaseQtyMultiplier.OptionsColumn.AllowMove = false;
            colUomBaseQtyMultiplier.OptionsColumn.AllowShowHide = false;
            colUomBaseQtyMultiplier.OptionsColumn.AllowSize = false;
            colUomBaseQtyMultiplier.OptionsColumn.AllowSort = DefaultBoolean.False;
            colUomBaseQtyMultiplier.Visible = true;
            colUomBaseQtyMultiplier.VisibleIndex = 3;
            // colSelected
            colSelected.Caption = "Linked";
            colSelected.FieldName = "Selected";
            colSelected.MaxWidth = 75;
            colSelected.MinWidth = 75;
            colSelected.Name = "colSelected";
            colSelected.OptionsColumn.AllowGroup = DefaultBoolean.False;
            colSelected.OptionsColumn.AllowMove = false;
            colSelected.OptionsColumn.AllowShowHide = false;
            colSelected.OptionsColumn.AllowSize = false;
            colSelected.OptionsColumn.AllowSort = DefaultBoolean.False;
            colSelected.Visible = true;
            colSelected.VisibleIndex = 0;
            // gridView1
            gridView1.GridControl = gcUomProducts;
            gridView1.Name = "gridView1";
            // bsColors
            bsColors.DataSource = typeof(EntityServices.ViewModels.ColorViewModel);
            // progressPanel1
            progressPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new Point(377, 7);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new Size(246, 40);
            progressPanel1.TabIndex = 81;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // btnSave
            btnSave.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSave.Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Appearance.Options.UseFont = true;
            btnSave.Location = new Point(1164, 5);
            btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(135, 38);
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.Click += new EventHandler(btnSave_Click);
            // bsMaterials
            bsMaterials.DataSource = typeof(HeadOffice2_5.ViewModels.MaterialViewModel);
            // bsVendors
            bsVendors.DataSource = typeof(EntityServices.ViewModels.VendorViewModel);
            // tablePanel1
            tablePanel1.Columns.AddRange(new TablePanelColumn[] {
                new TablePanelColumn(TablePanelEntityStyle.Relative, 46.47F),
                new TablePanelColumn(TablePanelEntityStyle.AutoSize, 13.53F)});
            tablePanel1.Controls.Add(stackPanel8);
            tablePanel1.Controls.Add(stackPanel4);
            tablePanel1.Controls.Add(tabControl);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new TablePanelRow[] {
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 36F),
                new TablePanelRow(TablePanelEntityStyle.Relative, 80F),
                new TablePanelRow(TablePanelEntityStyle.AutoSize, 30F)});
            tablePanel1.Size = new Size(1308, 845);
            tablePanel1.TabIndex = 1;
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Appearance.BackColor = DXSkinColors.FillColors.Danger;
            btnCancel.Appearance.Options.UseBackColor = true;
            btnCancel.Location = new Point(741, 5);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(135, 38);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // btnSaveMovePrev
            btnSaveMovePrev.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSaveMovePrev.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSaveMovePrev.Appearance.Options.UseBackColor = true;
            btnSaveMovePrev.Location = new Point(882, 5);
            btnSaveMovePrev.Name = "btnSaveMovePrev";
            btnSaveMovePrev.Size = new Size(135, 38);
            btnSaveMovePrev.TabIndex = 2;
            btnSaveMovePrev.Text = "Save and Move Prev";
            btnSaveMovePrev.Click += new EventHandler(btnSaveMovePrev_Click);
            // btnSaveMoveNext
            btnSaveMoveNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSaveMoveNext.Appearance.BackColor = DXSkinColors.FillColors.Success;
            btnSaveMoveNext.Appearance.Options.UseBackColor = true;
            btnSaveMoveNext.Location = new Point(1023, 5);
            btnSaveMoveNext.Name = "btnSaveMoveNext";
            btnSaveMoveNext.Size = new Size(135, 38);
            btnSaveMoveNext.TabIndex = 1;
            btnSaveMoveNext.Text = "Save and Move Next";
            btnSaveMoveNext.Click += new EventHandler(btnSaveMoveNext_Click);
            // stackPanel4
            tablePanel1.SetColumn(stackPanel4, 0);
            tablePanel1.SetColumnSpan(stackPanel4, 2);
            stackPanel4.Controls.Add(labelControl1);
            stackPanel4.Controls.Add(lblSkuTitle);
            stackPanel4.Controls.Add(labelControl6);
            stackPanel4.Controls.Add(lblSkuExtendedTitle);
            stackPanel4.Controls.Add(progressPanel1);
            stackPanel4.Location = new Point(3, 3);
            stackPanel4.Name = "stackPanel4";
            tablePanel1.SetRow(stackPanel4, 0);
            stackPanel4.Size = new Size(1302, 54);
            stackPanel4.TabIndex = 4;
            // labelControl1
            labelControl1.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            labelControl1.Location = new Point(3, 16);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(35, 21);
            labelControl1.TabIndex = 5;
            labelControl1.Text = "SKU:";
            // lblSkuTitle
            lblSkuTitle.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSkuTitle.Appearance.Options.UseFont = true;
            lblSkuTitle.Appearance.Options.UseTextOptions = true;
            lblSkuTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblSkuTitle.Location = new Point(44, 16);
            lblSkuTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblSkuTitle.Name = "lblSkuTitle";
            lblSkuTitle.Size = new Size(72, 21);
            lblSkuTitle.TabIndex = 3;
            lblSkuTitle.Text = "00000000";
            // labelControl6
            labelControl6.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Appearance.Options.UseTextOptions = true;
            labelControl6.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.Location = new Point(122, 16);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(129, 21);
            labelControl6.TabIndex = 7;
            labelControl6.Text = "SKU Extended:";
            // lblSkuExtendedTitle
            lblSkuExtendedTitle.Appearance.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblSkuExtendedTitle.Appearance.Options.UseFont = true;
            lblSkuExtendedTitle.Appearance.Options.UseTextOptions = true;
            lblSkuExtendedTitle.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            lblSkuExtendedTitle.Location = new Point(257, 16);
            lblSkuExtendedTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblSkuExtendedTitle.Name = "lblSkuExtendedTitle";
            lblSkuExtendedTitle.Size = new Size(114, 21);
            lblSkuExtendedTitle.TabIndex = 6;
            lblSkuExtendedTitle.Text = "00000000-1001";
            // bgwLoadData
            bgwLoadData.WorkerSupportsCancellation = true;
            bgwLoadData.DoWork += new DoWorkEventHandler(bgwLoadData_DoWork);
            bgwLoadData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadData_RunWorkerCompleted);
            // bgwLoadPricing
            bgwLoadPricing.WorkerSupportsCancellation = true;
            bgwLoadPricing.DoWork += new DoWorkEventHandler(bgwLoadPricing_DoWork);
            bgwLoadPricing.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadPricing_RunWorkerCompleted);
            // bgwLoadProductVendors
            bgwLoadProductVendors.WorkerSupportsCancellation = true;
            bgwLoadProductVendors.DoWork += new DoWorkEventHandler(bgwLoadProductVendors_DoWork);
            bgwLoadProductVendors.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwLoadProductVendors_RunWorkerCompleted);
            // stackPanel8
            tablePanel1.SetColumn(stackPanel8, 0);
            tablePanel1.SetColumnSpan(stackPanel8, 2);
            stackPanel8.Controls.Add(btnSave);
            stackPanel8.Controls.Add(btnSaveMoveNext);
            stackPanel8.Controls.Add(btnSaveMovePrev);
            stackPanel8.Controls.Add(btnCancel);
            stackPanel8.LayoutDirection = StackPanelLayoutDirection.RightToLeft;
            stackPanel8.Location = new Point(3, 794);
            stackPanel8.Name = "stackPanel8";
            tablePanel1.SetRow(stackPanel8, 2);
            stackPanel8.Size = new Size(1302, 48);
            stackPanel8.TabIndex = 1004;
            // ProductEdit
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(1308, 845);
            ControlBox = false;
            Controls.Add(tablePanel1);
            IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("ProductEdit.IconOptions.Icon");
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MinimumSize = new Size(947, 611);
            Name = "ProductEdit";
            ShowInTaskbar = false;
            Text = "Edit Product";
            WindowState = FormWindowState.Maximized;
            FormClosing += new FormClosingEventHandler(ProductEdit_FormClosing);
            Load += new EventHandler(ProductEdit_Load);
            ((ISupportInitialize)tabControl).EndInit();
            tabControl.ResumeLayout(false);
            tabPageGeneral.ResumeLayout(false);
            tabPageGeneral.PerformLayout();
            ((ISupportInitialize)txtMfgPartNum.Properties).EndInit();
            ((ISupportInitialize)lookupPromoTag.Properties).EndInit();
            ((ISupportInitialize)bsTags).EndInit();
            ((ISupportInitialize)groupUserDefinedFields).EndInit();
        }
    }
}
