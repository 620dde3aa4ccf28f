using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Device;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class ProductEdit : XtraForm
    {

        /// <summary>
        /// The Store Pricing and Store Quantities grids both bind bsStoreQuantities, so they share
        /// the same rows and an edit in one shows in the other.
        /// </summary>
        void InitializeComponentPart3()
        {
            bsCategories.DataSource = typeof(EntityServices.ViewModels.CategoryViewModel);
            lookupSubCategory.Location = new System.Drawing.Point(90, 210);
            lookupSubCategory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookupSubCategory.Name = "lookupSubCategory";
            lookupSubCategory.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookupSubCategory.Properties.Appearance.Options.UseFont = true;
            lookupSubCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.lookupSubCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 93, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lookupSubCategory.Properties.DataSource = bsSubCategory;
            lookupSubCategory.Properties.DisplayMember = "Description";
            lookupSubCategory.Properties.NullText = "";
            lookupSubCategory.Properties.ValueMember = "Id";
            lookupSubCategory.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookupSubCategory_Properties_ButtonClick);
            lookupSubCategory.Size = new System.Drawing.Size(244, 24);
            lookupSubCategory.TabIndex = 23;
            lookupSubCategory.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupSubCategory_CloseUp);
            bsSubCategory.DataSource = typeof(EntityServices.ViewModels.SubCategoryViewModel);
            lookupBrand.Location = new System.Drawing.Point(90, 243);
            lookupBrand.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookupBrand.Name = "lookupBrand";
            lookupBrand.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookupBrand.Properties.Appearance.Options.UseFont = true;
            lookupBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            lookupBrand.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Display Name", 105, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            lookupBrand.Properties.DataSource = bsBrand;
            lookupBrand.Properties.DisplayMember = "DisplayName";
            lookupBrand.Properties.NullText = "";
            lookupBrand.Properties.ValueMember = "BrandCode";
            lookupBrand.Size = new System.Drawing.Size(244, 24);
            lookupBrand.TabIndex = 26;
            lookupBrand.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupBrand_CloseUp);
            bsBrand.DataSource = typeof(EntityServices.ViewModels.BrandViewModel);
            txtSize1Description.Location = new System.Drawing.Point(90, 276);
            txtSize1Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSize1Description.Name = "txtSize1Description";
            txtSize1Description.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSize1Description.Properties.Appearance.Options.UseFont = true;
            txtSize1Description.Size = new System.Drawing.Size(244, 24);
            txtSize1Description.TabIndex = 32;
            txtSize1.Location = new System.Drawing.Point(90, 310);
            txtSize1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSize1.Name = "txtSize1";
            txtSize1.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSize1.Properties.Appearance.Options.UseFont = true;
            txtSize1.Size = new System.Drawing.Size(244, 24);
            txtSize1.TabIndex = 34;
            txtSize1.EditValueChanged += new System.EventHandler(this.txtSize1_EditValueChanged);
            txtSize2.Location = new System.Drawing.Point(90, 374);
            txtSize2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSize2.Name = "txtSize2";
            txtSize2.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSize2.Properties.Appearance.Options.UseFont = true;
            txtSize2.Size = new System.Drawing.Size(244, 24);
            txtSize2.TabIndex = 38;
            txtSize2Description.Location = new System.Drawing.Point(90, 341);
            txtSize2Description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtSize2Description.Name = "txtSize2Description";
            txtSize2Description.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtSize2Description.Properties.Appearance.Options.UseFont = true;
            txtSize2Description.Size = new System.Drawing.Size(244, 24);
            txtSize2Description.TabIndex = 36;
            lookupColor.Location = new System.Drawing.Point(90, 407);
            lookupColor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lookupColor.Name = "lookupColor";
            lookupColor.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lookupColor.Properties.Appearance.Options.UseFont = true;
            lookupColor.Size = new System.Drawing.Size(244, 24);
            lookupColor.TabIndex = 40;
            tabPagePricing.Controls.Add(this.progressPricing);
            tabPagePricing.Controls.Add(this.txtMarkupPerc);
            tabPagePricing.Controls.Add(this.labelControl28);
            tabPagePricing.Controls.Add(this.txtMarginPerc);
            tabPagePricing.Controls.Add(this.labelControl27);
            tabPagePricing.Controls.Add(this.txtMargin);
            tabPagePricing.Controls.Add(this.labelControl26);
            tabPagePricing.Controls.Add(this.spinPreferredMargin);
            tabPagePricing.Controls.Add(this.groupControl1);
            tabPagePricing.Controls.Add(this.spinSpiffAmount);
            tabPagePricing.Controls.Add(this.labelControl19);
            tabPagePricing.Controls.Add(this.spinAverageCost);
            tabPagePricing.Controls.Add(this.groupPriceLevels);
            tabPagePricing.Controls.Add(this.spinWholesale);
            tabPagePricing.Controls.Add(this.lblPrice);
            tabPagePricing.Controls.Add(this.labelControl18);
            tabPagePricing.Controls.Add(this.txtMSRP);
            tabPagePricing.Controls.Add(this.lblCost);
            tabPagePricing.Controls.Add(this.txtLastCost);
            tabPagePricing.Controls.Add(this.labelControl16);
            tabPagePricing.Controls.Add(this.txtMinAdvertisedPrice);
            tabPagePricing.Controls.Add(this.lblMinAdvertisedPrice);
            tabPagePricing.Controls.Add(this.txtPrice);
            tabPagePricing.Controls.Add(this.labelControl10);
            tabPagePricing.Controls.Add(this.lblMSRP);
            tabPagePricing.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPagePricing.Name = "tabPagePricing";
            tabPagePricing.Size = new System.Drawing.Size(1300, 697);
            tabPagePricing.Text = "Pricing";
            progressPricing.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            progressPricing.Appearance.BackColor = Color.Transparent;
            progressPricing.Appearance.Options.UseBackColor = true;
            progressPricing.Location = new Point(9, 657);
            progressPricing.Name = "progressPricing";
            progressPricing.Size = new Size(195, 40);
            progressPricing.TabIndex = 82;
            progressPricing.Text = "progressPanel2";
            progressPricing.Visible = false;
            txtMarkupPerc.Enabled = false;
            txtMarkupPerc.Location = new Point(104, 397);
            txtMarkupPerc.Name = "txtMarkupPerc";
            txtMarkupPerc.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtMarkupPerc.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtMarkupPerc.Size = new System.Drawing.Size(100, 24);
            txtMarkupPerc.TabIndex = 39;
            labelControl28.Location = new System.Drawing.Point(38, 400);
            labelControl28.Name = "labelControl28";
            labelControl28.Size = new System.Drawing.Size(60, 17);
            labelControl28.TabIndex = 38;
            labelControl28.Text = "Markup %";
            txtMarginPerc.Enabled = false;
            txtMarginPerc.Location = new Point(104, 367);
            txtMarginPerc.Name = "txtMarginPerc";
            txtMarginPerc.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtMarginPerc.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtMarginPerc.Size = new System.Drawing.Size(100, 24);
            txtMarginPerc.TabIndex = 37;
            labelControl27.Location = new System.Drawing.Point(41, 370);
            labelControl27.Name = "labelControl27";
            labelControl27.Size = new System.Drawing.Size(57, 17);
            labelControl27.TabIndex = 36;
            labelControl27.Text = "Margin %";
            txtMargin.Enabled = false;
            txtMargin.Location = new Point(104, 337);
            txtMargin.Name = "txtMargin";
            txtMargin.Properties.AppearanceDisabled.Options.UseTextOptions = true;
            txtMargin.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            txtMargin.Size = new System.Drawing.Size(100, 24);
            txtMargin.TabIndex = 35;
            labelControl26.Location = new System.Drawing.Point(9, 340);
            labelControl26.Name = "labelControl26";
            labelControl26.Size = new System.Drawing.Size(89, 17);
            labelControl26.TabIndex = 34;
            labelControl26.Text = "Current Margin";
            this.spinPreferredMargin.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinPreferredMargin.Location = new System.Drawing.Point(110, 231);
            this.spinPreferredMargin.Name = "spinPreferredMargin";
            this.spinPreferredMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinPreferredMargin.Properties.MaskSettings.Set("mask", "p0");
            this.spinPreferredMargin.Properties.MaskSettings.Set("hideInsignificantZeros", true);
            this.spinPreferredMargin.Properties.UseMaskAsDisplayFormat = true;
            this.spinPreferredMargin.Size = new System.Drawing.Size(94, 24);
            this.spinPreferredMargin.TabIndex = 33;
            groupControl1.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            groupControl1.Controls.Add(this.tablePanel9);
            groupControl1.Location = new Point(724, 17);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(364, 636);
            groupControl1.TabIndex = 23;
            groupControl1.Text = "Store Pricing";
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.13F)});
            this.tablePanel9.Controls.Add(this.gcStorePricing);
            this.tablePanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel9.Location = new System.Drawing.Point(2, 24);
            this.tablePanel9.Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel9.Size = new System.Drawing.Size(360, 610);
            this.tablePanel9.TabIndex = 0;
            this.tablePanel9.SetColumn(this.gcStorePricing, 0);
            this.gcStorePricing.DataSource = this.bsStoreQuantities;
            this.gcStorePricing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStorePricing.Location = new System.Drawing.Point(3, 3);
            this.gcStorePricing.MainView = this.gcPOS_StorePricing;
            this.gcStorePricing.Name = "gcStorePricing";
            this.gcStorePricing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit1});
            this.tablePanel9.SetRow(this.gcStorePricing, 0);
            this.gcStorePricing.Size = new System.Drawing.Size(354, 604);
            this.gcStorePricing.TabIndex = 0;
            this.gcStorePricing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gcPOS_StorePricing});
            this.bsStoreQuantities.DataSource = typeof(EntityServices.ViewModels.InvStoreQtyViewModel);
            this.gcPOS_StorePricing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName1,
            this.colUseStorePrice1,
            this.colStorePrice1});
            this.gcPOS_StorePricing.GridControl = this.gcStorePricing;
            this.gcPOS_StorePricing.Name = "gcPOS_StorePricing";
            this.colInvGroupName1.FieldName = "InvGroupName";
            this.colInvGroupName1.Name = "colInvGroupName1";
            this.colInvGroupName1.OptionsColumn.AllowEdit = false;
            this.colInvGroupName1.Visible = true;
            this.colInvGroupName1.VisibleIndex = 0;
            this.colUseStorePrice1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colUseStorePrice1.FieldName = "UseStorePrice";
            this.colUseStorePrice1.Name = "colUseStorePrice1";
            this.colUseStorePrice1.Visible = true;
            this.colUseStorePrice1.VisibleIndex = 1;
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.colStorePrice1.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStorePrice1.FieldName = "StorePrice";
            this.colStorePrice1.Name = "colStorePrice1";
            this.colStorePrice1.Visible = true;
            this.colStorePrice1.VisibleIndex = 2;
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.spinSpiffAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinSpiffAmount.Location = new System.Drawing.Point(110, 201);
            this.spinSpiffAmount.Name = "spinSpiffAmount";
            this.spinSpiffAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSpiffAmount.Properties.MaskSettings.Set("mask", "c");
            this.spinSpiffAmount.Properties.UseMaskAsDisplayFormat = true;
            this.spinSpiffAmount.Size = new System.Drawing.Size(94, 24);
            this.spinSpiffAmount.TabIndex = 31;
            labelControl19.Location = new System.Drawing.Point(3, 234);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(101, 17);
            labelControl19.TabIndex = 32;
            labelControl19.Text = "Preferred Margin";
            this.spinAverageCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinAverageCost.Location = new System.Drawing.Point(110, 77);
            this.spinAverageCost.Name = "spinAverageCost";
            this.spinAverageCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAverageCost.Properties.MaskSettings.Set("mask", "c");
            this.spinAverageCost.Properties.ReadOnly = true;
            this.spinAverageCost.Properties.UseMaskAsDisplayFormat = true;
            this.spinAverageCost.Size = new System.Drawing.Size(94, 24);
            this.spinAverageCost.TabIndex = 29;
            groupPriceLevels.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            groupPriceLevels.AutoSize = true;
            groupPriceLevels.Controls.Add(this.stackPanel7);
            groupPriceLevels.Location = new Point(211, 17);
            groupPriceLevels.Name = "groupPriceLevels";
            groupPriceLevels.Size = new System.Drawing.Size(507, 636);
            groupPriceLevels.TabIndex = 27;
            groupPriceLevels.Text = "Price Levels";
            this.stackPanel7.Controls.Add(this.priceLevelFormulaEditor1);
            this.stackPanel7.Controls.Add(this.priceLevelFormulaEditor2);
            this.stackPanel7.Controls.Add(this.priceLevelFormulaEditor3);
            this.stackPanel7.Controls.Add(this.priceLevelFormulaEditor4);
            this.stackPanel7.Controls.Add(this.priceLevelFormulaEditor5);
            this.stackPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel7.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel7.Location = new System.Drawing.Point(2, 24);
            this.stackPanel7.Name = "stackPanel7";
            this.stackPanel7.Size = new System.Drawing.Size(503, 610);
            this.stackPanel7.TabIndex = 1;
            this.priceLevelFormulaEditor1.Location = new System.Drawing.Point(2, 3);
            this.priceLevelFormulaEditor1.Name = "priceLevelFormulaEditor1";
            this.priceLevelFormulaEditor1.Size = new System.Drawing.Size(499, 88);
            this.priceLevelFormulaEditor1.TabIndex = 0;
            this.priceLevelFormulaEditor1.UsePriceLevelFormula = false;
            this.priceLevelFormulaEditor2.Location = new System.Drawing.Point(2, 97);
            this.priceLevelFormulaEditor2.Name = "priceLevelFormulaEditor2";
            this.priceLevelFormulaEditor2.Size = new System.Drawing.Size(499, 88);
            this.priceLevelFormulaEditor2.TabIndex = 1;
            this.priceLevelFormulaEditor2.UsePriceLevelFormula = false;
            this.priceLevelFormulaEditor3.Location = new System.Drawing.Point(2, 191);
            this.priceLevelFormulaEditor3.Name = "priceLevelFormulaEditor3";
            this.priceLevelFormulaEditor3.Size = new System.Drawing.Size(499, 88);
            this.priceLevelFormulaEditor3.TabIndex = 2;
            this.priceLevelFormulaEditor3.UsePriceLevelFormula = false;
            this.priceLevelFormulaEditor4.Location = new System.Drawing.Point(2, 285);
            this.priceLevelFormulaEditor4.Name = "priceLevelFormulaEditor4";
            this.priceLevelFormulaEditor4.Size = new System.Drawing.Size(499, 88);
            this.priceLevelFormulaEditor4.TabIndex = 3;
            this.priceLevelFormulaEditor4.UsePriceLevelFormula = false;
            this.priceLevelFormulaEditor5.Location = new System.Drawing.Point(2, 379);
            this.priceLevelFormulaEditor5.Name = "priceLevelFormulaEditor5";
            this.priceLevelFormulaEditor5.Size = new System.Drawing.Size(499, 88);
            this.priceLevelFormulaEditor5.TabIndex = 4;
            this.priceLevelFormulaEditor5.UsePriceLevelFormula = false;
            this.spinWholesale.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spinWholesale.Location = new System.Drawing.Point(110, 139);
            this.spinWholesale.Name = "spinWholesale";
            this.spinWholesale.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWholesale.Properties.MaskSettings.Set("mask", "c");
            this.spinWholesale.Properties.UseMaskAsDisplayFormat = true;
            this.spinWholesale.Size = new System.Drawing.Size(94, 24);
            this.spinWholesale.TabIndex = 26;
            lblPrice.Location = new System.Drawing.Point(27, 21);
            lblPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPrice.Name = "lblPrice";
            lblPrice.Size = new System.Drawing.Size(77, 17);
            lblPrice.TabIndex = 2;
            lblPrice.Text = "Catalog Price";
            labelControl18.Location = new System.Drawing.Point(29, 204);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(75, 17);
            labelControl18.TabIndex = 30;
            labelControl18.Text = "Spiff Amount";
            this.txtMSRP.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMSRP.Location = new System.Drawing.Point(110, 170);
            this.txtMSRP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMSRP.Name = "txtMSRP";
            this.txtMSRP.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMSRP.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMSRP.Properties.MaskSettings.Set("mask", "c");
            this.txtMSRP.Properties.UseMaskAsDisplayFormat = true;
            this.txtMSRP.Size = new System.Drawing.Size(94, 24);
            this.txtMSRP.TabIndex = 4;
            this.txtMSRP.EditValueChanged += new System.EventHandler(this.txtMSRP_EditValueChanged);
            lblCost.Location = new System.Drawing.Point(51, 48);
            lblCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblCost.Name = "lblCost";
            lblCost.Size = new System.Drawing.Size(53, 17);
            lblCost.TabIndex = 3;
            lblCost.Text = "Last Cost";
            this.txtLastCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLastCost.Enabled = false;
            this.txtLastCost.Location = new System.Drawing.Point(110, 46);
            this.txtLastCost.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtLastCost.Name = "txtLastCost";
            this.txtLastCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLastCost.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLastCost.Properties.MaskSettings.Set("mask", "c");
            this.txtLastCost.Properties.ReadOnly = true;
            this.txtLastCost.Properties.UseMaskAsDisplayFormat = true;
            this.txtLastCost.Size = new System.Drawing.Size(94, 24);
            this.txtLastCost.TabIndex = 5;
            labelControl16.Location = new System.Drawing.Point(26, 80);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(78, 17);
            labelControl16.TabIndex = 28;
            labelControl16.Text = "Average Cost";
            this.txtMinAdvertisedPrice.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMinAdvertisedPrice.Location = new System.Drawing.Point(110, 109);
            this.txtMinAdvertisedPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMinAdvertisedPrice.Name = "txtMinAdvertisedPrice";
            this.txtMinAdvertisedPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtMinAdvertisedPrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtMinAdvertisedPrice.Properties.MaskSettings.Set("mask", "c");
            this.txtMinAdvertisedPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtMinAdvertisedPrice.Size = new System.Drawing.Size(94, 24);
            this.txtMinAdvertisedPrice.TabIndex = 6;
            lblMinAdvertisedPrice.Location = new System.Drawing.Point(12, 111);
            lblMinAdvertisedPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblMinAdvertisedPrice.Name = "lblMinAdvertisedPrice";
            lblMinAdvertisedPrice.Size = new System.Drawing.Size(92, 17);
            lblMinAdvertisedPrice.TabIndex = 1;
            lblMinAdvertisedPrice.Text = "Min Advrt. Price";
            this.txtPrice.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtPrice.Location = new System.Drawing.Point(110, 17);
            this.txtPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrice.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrice.Properties.MaskSettings.Set("mask", "c");
            this.txtPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtPrice.Size = new System.Drawing.Size(94, 24);
            this.txtPrice.TabIndex = 7;
            labelControl10.Location = new System.Drawing.Point(12, 143);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(92, 17);
            labelControl10.TabIndex = 25;
            labelControl10.Text = "Wholesale Price";
            lblMSRP.Location = new System.Drawing.Point(70, 173);
            lblMSRP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblMSRP.Name = "lblMSRP";
            lblMSRP.Size = new System.Drawing.Size(34, 17);
            lblMSRP.TabIndex = 0;
            lblMSRP.Text = "MSRP";
            lblMSRP.Click += new System.EventHandler(this.lblMSRP_Click);
            tabProductVendors.Controls.Add(this.tablePanel3);
            tabProductVendors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabProductVendors.Name = "tabProductVendors";
            tabProductVendors.Size = new System.Drawing.Size(1300, 697);
            tabProductVendors.Text = "Product Vendors";
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 79F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 22.83F)});
            this.tablePanel3.Controls.Add(this.stackPanel3);
            this.tablePanel3.Controls.Add(this.gcProductVendors);
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Location = new System.Drawing.Point(0, 0);
            this.tablePanel3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel3.Size = new System.Drawing.Size(1300, 697);
            this.tablePanel3.TabIndex = 0;
            this.stackPanel3.AutoSize = true;
            this.tablePanel3.SetColumn(this.stackPanel3, 1);
            this.stackPanel3.Controls.Add(this.btnAddProductVendor);
            this.stackPanel3.Controls.Add(this.btnUpdateProductVendor);
            this.stackPanel3.Controls.Add(this.btnRemoveProductVendor);
            this.stackPanel3.Controls.Add(this.progressProductVendors);
            this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(1094, 3);
            this.stackPanel3.Name = "stackPanel3";
            this.tablePanel3.SetRow(this.stackPanel3, 0);
            this.stackPanel3.Size = new System.Drawing.Size(203, 691);
            this.stackPanel3.TabIndex = 1;
            this.btnAddProductVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddProductVendor.Appearance.Options.UseBackColor = true;
            this.btnAddProductVendor.Location = new System.Drawing.Point(3, 3);
            this.btnAddProductVendor.Name = "btnAddProductVendor";
            this.btnAddProductVendor.Size = new System.Drawing.Size(197, 44);
            this.btnAddProductVendor.TabIndex = 0;
            this.btnAddProductVendor.Text = "Add Product Vendor";
            this.btnAddProductVendor.Click += new System.EventHandler(this.btnAddProductVendor_Click);
            this.btnUpdateProductVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateProductVendor.Appearance.Options.UseBackColor = true;
            this.btnUpdateProductVendor.Location = new System.Drawing.Point(3, 53);
            this.btnUpdateProductVendor.Name = "btnUpdateProductVendor";
            this.btnUpdateProductVendor.Size = new System.Drawing.Size(197, 44);
            this.btnUpdateProductVendor.TabIndex = 1;
            this.btnUpdateProductVendor.Text = "Update Product Vendor";
            this.btnUpdateProductVendor.Click += new System.EventHandler(this.btnUpdateProductVendor_Click);
            this.btnRemoveProductVendor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveProductVendor.Appearance.Options.UseBackColor = true;
            this.btnRemoveProductVendor.Location = new System.Drawing.Point(3, 103);
            this.btnRemoveProductVendor.Name = "btnRemoveProductVendor";
            this.btnRemoveProductVendor.Size = new System.Drawing.Size(197, 44);
            this.btnRemoveProductVendor.TabIndex = 2;
            this.btnRemoveProductVendor.Text = "Remove Product Vedor";
            this.btnRemoveProductVendor.Click += new System.EventHandler(this.btnRemoveProductVendor_Click);
            this.progressProductVendors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.progressProductVendors.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressProductVendors.Appearance.Options.UseBackColor = true;
            this.progressProductVendors.Location = new System.Drawing.Point(3, 153);
            this.progressProductVendors.Name = "progressProductVendors";
            this.progressProductVendors.Size = new System.Drawing.Size(197, 40);
            this.progressProductVendors.TabIndex = 82;
            this.progressProductVendors.Text = "progressPanel2";
            this.progressProductVendors.Visible = false;
            this.tablePanel3.SetColumn(this.gcProductVendors, 0);
            this.gcProductVendors.DataSource = this.bsProductVendors;
            this.gcProductVendors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcProductVendors.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductVendors.Location = new System.Drawing.Point(3, 4);
            this.gcProductVendors.MainView = this.gvProductVendors;
            this.gcProductVendors.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcProductVendors.Name = "gcProductVendors";
            this.tablePanel3.SetRow(this.gcProductVendors, 0);
            this.gcProductVendors.Size = new System.Drawing.Size(1085, 689);
            this.gcProductVendors.TabIndex = 0;
            this.gcProductVendors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvProductVendors});
            this.gcProductVendors.Click += new System.EventHandler(this.gcProductVendors_Click);
            this.bsProductVendors.DataSource = typeof(EntityServices.ViewModels.ProductVendorViewModel);
            this.gvProductVendors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSku2,
            this.colSkuExtended1,
            this.colDescription2,
            this.colSize12,
            this.colSize22,
            this.colCost,
            this.colColor,
            this.colDepartment,
            this.colSubCategory,
            this.colCategory,
            this.colVendor,
            this.colVendorItemNum});
            this.gvProductVendors.DetailHeight = 458;
            this.gvProductVendors.GridControl = this.gcProductVendors;
            this.gvProductVendors.Name = "gvProductVendors";
            this.gvProductVendors.OptionsBehavior.Editable = false;
            this.gvProductVendors.OptionsView.ShowAutoFilterRow = true;
            this.gvProductVendors.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvProductVendors_FocusedRowChanged);
            this.colSku2.FieldName = "Sku";
            this.colSku2.MinWidth = 23;
            this.colSku2.Name = "colSku2";
            this.colSku2.OptionsColumn.ReadOnly = true;
            this.colSku2.Width = 87;
            this.colSkuExtended1.FieldName = "SkuExtended";
            this.colSkuExtended1.MinWidth = 23;
            this.colSkuExtended1.Name = "colSkuExtended1";
            this.colSkuExtended1.OptionsColumn.ReadOnly = true;
            this.colSkuExtended1.Visible = true;
            this.colSkuExtended1.VisibleIndex = 0;
            this.colSkuExtended1.Width = 86;
            this.colDescription2.FieldName = "Description";
            this.colDescription2.MinWidth = 23;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.ReadOnly = true;
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 2;
            this.colDescription2.Width = 101;
            this.colSize12.FieldName = "Size1";
            this.colSize12.MinWidth = 23;
            this.colSize12.Name = "colSize12";
            this.colSize12.OptionsColumn.ReadOnly = true;
            this.colSize12.Visible = true;
            this.colSize12.VisibleIndex = 3;
            this.colSize12.Width = 44;
            this.colSize22.FieldName = "Size2";
            this.colSize22.MinWidth = 23;
            this.colSize22.Name = "colSize22";
            this.colSize22.OptionsColumn.ReadOnly = true;
            this.colSize22.Visible = true;
            this.colSize22.VisibleIndex = 4;
            this.colSize22.Width = 38;
            this.colCost.DisplayFormat.FormatString = "C4";
            this.colCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCost.FieldName = "Cost";
            this.colCost.MinWidth = 23;
            this.colCost.Name = "colCost";
            this.colCost.OptionsColumn.ReadOnly = true;
            this.colCost.Visible = true;
            this.colCost.VisibleIndex = 9;
            this.colCost.Width = 59;
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 23;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 5;
            this.colColor.Width = 44;
            this.colDepartment.FieldName = "Department";
            this.colDepartment.MinWidth = 23;
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.ReadOnly = true;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 6;
            this.colDepartment.Width = 61;
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.MinWidth = 23;
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.ReadOnly = true;
            this.colSubCategory.Visible = true;
            this.colSubCategory.VisibleIndex = 8;
            this.colSubCategory.Width = 41;
            this.colCategory.FieldName = "Category";
            this.colCategory.MinWidth = 23;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 7;
            this.colCategory.Width = 52;
            this.colVendor.FieldName = "Vendor";
            this.colVendor.Name = "colVendor";
            this.colVendor.OptionsColumn.ReadOnly = true;
            this.colVendor.Visible = true;
            this.colVendor.VisibleIndex = 1;
            this.colVendor.Width = 64;
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 10;
            tabPageStoreQty.Controls.Add(this.tablePanel6);
            tabPageStoreQty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tabPageStoreQty.Name = "tabPageStoreQty";
            tabPageStoreQty.Size = new System.Drawing.Size(1300, 697);
            tabPageStoreQty.Text = "Store Quantities";
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10F)});
            this.tablePanel6.Controls.Add(this.stackPanel6);
            this.tablePanel6.Controls.Add(this.gcStockQuantities);
            this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel6.Location = new System.Drawing.Point(0, 0);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel6.Size = new System.Drawing.Size(1300, 697);
            this.tablePanel6.TabIndex = 1;
            this.stackPanel6.AutoSize = true;
            this.tablePanel6.SetColumn(this.stackPanel6, 1);
            this.stackPanel6.Controls.Add(this.btnAddInvStoreQty);
            this.stackPanel6.Controls.Add(this.btnViewAuditHistory);
            this.stackPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel6.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel6.Location = new System.Drawing.Point(1117, 3);
            this.stackPanel6.Name = "stackPanel6";
            this.tablePanel6.SetRow(this.stackPanel6, 0);
            this.stackPanel6.Size = new System.Drawing.Size(180, 691);
            this.stackPanel6.TabIndex = 1;
            this.btnAddInvStoreQty.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddInvStoreQty.Appearance.Options.UseBackColor = true;
            this.btnAddInvStoreQty.Location = new System.Drawing.Point(3, 3);
            this.btnAddInvStoreQty.Name = "btnAddInvStoreQty";
            this.btnAddInvStoreQty.Size = new System.Drawing.Size(174, 27);
            this.btnAddInvStoreQty.TabIndex = 0;
            this.btnAddInvStoreQty.Text = "Add Store Quantity";
            this.btnAddInvStoreQty.Click += new System.EventHandler(this.btnAddInvStoreQty_Click);
            this.btnViewAuditHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewAuditHistory.Appearance.Options.UseBackColor = true;
            this.btnViewAuditHistory.Location = new System.Drawing.Point(3, 36);
            this.btnViewAuditHistory.Name = "btnViewAuditHistory";
            this.btnViewAuditHistory.Size = new System.Drawing.Size(174, 27);
            this.btnViewAuditHistory.TabIndex = 1;
            this.btnViewAuditHistory.Text = "View Audit History";
            this.btnViewAuditHistory.Click += new System.EventHandler(this.btnViewAuditHistory_Click);
            this.tablePanel6.SetColumn(this.gcStockQuantities, 0);
            this.gcStockQuantities.DataSource = this.bsStoreQuantities;
            this.gcStockQuantities.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStockQuantities.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcStockQuantities.Location = new System.Drawing.Point(3, 4);
            this.gcStockQuantities.MainView = this.gvInvStoreQty;
            this.gcStockQuantities.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcStockQuantities.Name = "gcStockQuantities";
            this.gcStockQuantities.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3});
            this.tablePanel6.SetRow(this.gcStockQuantities, 0);
            this.gcStockQuantities.Size = new System.Drawing.Size(1108, 689);
            this.gcStockQuantities.TabIndex = 0;
            this.gcStockQuantities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvInvStoreQty});
            this.gvInvStoreQty.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colSku,
            this.colSkuExtended2,
            this.colDescription,
            this.colSize1,
            this.colSize2,
            this.colColor1,
            this.colDepartment1,
            this.colCategory1,
            this.colStoreQuantity,
            this.colStorePrice,
            this.colDefective,
            this.colCatalogPrice,
            this.colLastCost,
            this.colLastPrice,
            this.colLastRcvd,
            this.colLastSold,
            this.colMax,
            this.colMin,
            this.colOnOrderQty,
            this.colUseStorePrice,
            this.colBinInfo});
            this.gvInvStoreQty.CustomizationFormBounds = new System.Drawing.Rectangle(1096, 594, 258, 327);
            this.gvInvStoreQty.DetailHeight = 458;
            this.gvInvStoreQty.GridControl = this.gcStockQuantities;
            this.gvInvStoreQty.Name = "gvInvStoreQty";
            this.gvInvStoreQty.OptionsView.ShowAutoFilterRow = true;
            this.gvInvStoreQty.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colLastSold, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvInvStoreQty.Tag = "gvInvStoreQtyProductEdit";
            this.colInvGroupName.FieldName = "InvGroupName";
        }
    }
}
