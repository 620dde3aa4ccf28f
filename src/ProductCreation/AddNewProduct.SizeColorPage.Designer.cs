using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPivotGrid;

namespace HeadOffice2_5.ProductCreation
{
    partial class AddNewProduct
    {
        private void InitializeComponentPart5()
        {
			DevExpress.XtraPivotGrid.PivotGridFormatRule pivotGridFormatRule1 = new DevExpress.XtraPivotGrid.PivotGridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
			DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings formatRuleTotalTypeSettings1 = new DevExpress.XtraPivotGrid.FormatRuleTotalTypeSettings();
			// 
			// chkUseSupplementalTax
			// 
			this.chkUseSupplementalTax.Size = new System.Drawing.Size(174, 21);
			this.chkUseSupplementalTax.TabIndex = 5;
			this.chkUseSupplementalTax.ToolTip = "This should only be checked for products that need the Supplemental Tax Rate appl" +
    "ied.";
			this.chkUseSupplementalTax.CheckedChanged += new System.EventHandler(this.chkUseSupplementalTax_CheckedChanged);
			// 
			// chkAlternateTaxRate
			// 
			this.chkAlternateTaxRate.Location = new System.Drawing.Point(569, 315);
			this.chkAlternateTaxRate.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkAlternateTaxRate.Name = "chkAlternateTaxRate";
			this.chkAlternateTaxRate.Properties.Appearance.Options.UseTextOptions = true;
			this.chkAlternateTaxRate.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.chkAlternateTaxRate.Properties.Caption = "Use Alternate Tax Rate";
			this.chkAlternateTaxRate.Size = new System.Drawing.Size(174, 21);
			this.chkAlternateTaxRate.TabIndex = 46;
			this.chkAlternateTaxRate.CheckedChanged += new System.EventHandler(this.chkAlternateTaxRate_CheckedChanged);
			// 
			// chkDiscountable
			// 
			this.chkDiscountable.EditValue = true;
			this.chkDiscountable.Location = new System.Drawing.Point(569, 343);
			this.chkDiscountable.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkDiscountable.Name = "chkDiscountable";
			this.chkDiscountable.Properties.Caption = "Discountable";
			this.chkDiscountable.Size = new System.Drawing.Size(174, 21);
			this.chkDiscountable.TabIndex = 48;
			this.chkDiscountable.Tag = "2";
			this.chkDiscountable.ToolTip = "This should only be checked for products that are Discountable";
			this.chkDiscountable.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
			// 
			// chkEnableSN
			// 
			this.chkEnableSN.Location = new System.Drawing.Point(569, 371);
			this.chkEnableSN.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkEnableSN.Name = "chkEnableSN";
			this.chkEnableSN.Properties.Caption = "Enable Serial Number";
			this.chkEnableSN.Size = new System.Drawing.Size(174, 21);
			this.chkEnableSN.TabIndex = 45;
			this.chkEnableSN.Tag = "3";
			this.chkEnableSN.ToolTip = "Enable SN tracking, prompts but will allow bypass";
			this.chkEnableSN.CheckedChanged += new System.EventHandler(this.chkEnableSN_CheckedChanged);
			// 
			// chkEnforceSn
			// 
			this.chkEnforceSn.Location = new System.Drawing.Point(569, 399);
			this.chkEnforceSn.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkEnforceSn.Name = "chkEnforceSn";
			this.chkEnforceSn.Properties.Caption = "Enforce Serial Number";
			this.chkEnforceSn.Size = new System.Drawing.Size(174, 21);
			this.chkEnforceSn.TabIndex = 43;
			this.chkEnforceSn.Tag = "3";
			this.chkEnforceSn.ToolTip = "Check to Enforce that SN\'s are captured or the item wont be added,";
			this.chkEnforceSn.Visible = false;
			this.chkEnforceSn.CheckedChanged += new System.EventHandler(this.chkEnforceSn_CheckedChanged);
			// 
			// chkIsWebItem
			// 
			this.chkIsWebItem.Location = new System.Drawing.Point(569, 427);
			this.chkIsWebItem.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkIsWebItem.Name = "chkIsWebItem";
			this.chkIsWebItem.Properties.Caption = "Web Item";
			this.chkIsWebItem.Size = new System.Drawing.Size(174, 21);
			this.chkIsWebItem.TabIndex = 44;
			this.chkIsWebItem.Tag = "2";
			this.chkIsWebItem.CheckedChanged += new System.EventHandler(this.chkIsWebItem_CheckedChanged);
			// 
			// chkCommission
			// 
			this.chkCommission.Location = new System.Drawing.Point(569, 455);
			this.chkCommission.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkCommission.Name = "chkCommission";
			this.chkCommission.Properties.Caption = "Commissionable";
			this.chkCommission.Size = new System.Drawing.Size(174, 21);
			this.chkCommission.TabIndex = 2;
			this.chkCommission.Tag = "2";
			this.chkCommission.ToolTip = "This should only be checked for products that are Commissionable";
			// 
			// chkPriceLevels
			// 
			this.chkPriceLevels.Location = new System.Drawing.Point(569, 483);
			this.chkPriceLevels.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkPriceLevels.Name = "chkPriceLevels";
			this.chkPriceLevels.Properties.Caption = "Price Levels";
			this.chkPriceLevels.Size = new System.Drawing.Size(174, 21);
			this.chkPriceLevels.TabIndex = 4;
			this.chkPriceLevels.Tag = "2";
			this.chkPriceLevels.ToolTip = "This should only be checked for products that allow Price Levels.";
			this.chkPriceLevels.CheckedChanged += new System.EventHandler(this.chkPriceLevels_CheckedChanged);
			// 
			// chkReturnable
			// 
			this.chkReturnable.EditValue = true;
			this.chkReturnable.Location = new System.Drawing.Point(852, 3);
			this.chkReturnable.Margin = new System.Windows.Forms.Padding(1, 3, 1, 4);
			this.chkReturnable.Name = "chkReturnable";
			this.chkReturnable.Properties.Caption = "Returnable";
			this.chkReturnable.Size = new System.Drawing.Size(174, 21);
			this.chkReturnable.TabIndex = 3;
			this.chkReturnable.Tag = "2";
			this.chkReturnable.ToolTip = "This should only be checked for products that are Returnable";
			// 
			// pageSizeAndColor
			// 
			this.pageSizeAndColor.Controls.Add(this.splitContainerControl1);
			this.pageSizeAndColor.DescriptionText = "Enter Size and Color information below";
			this.pageSizeAndColor.Name = "pageSizeAndColor";
			this.pageSizeAndColor.Size = new System.Drawing.Size(1046, 560);
			this.pageSizeAndColor.Text = "Size and Color Info";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.splitContainerControl2);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.panelControl8);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1046, 560);
			this.splitContainerControl1.SplitterPosition = 604;
			this.splitContainerControl1.TabIndex = 100002;
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl2.Name = "splitContainerControl2";
			// 
			// splitContainerControl2.Panel1
			// 
			this.splitContainerControl2.Panel1.Controls.Add(this.groupNested_Colors);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			// 
			// splitContainerControl2.Panel2
			// 
			this.splitContainerControl2.Panel2.Controls.Add(this.tablePanel1);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(604, 560);
			this.splitContainerControl2.SplitterPosition = 200;
			this.splitContainerControl2.TabIndex = 100006;
			// 
			// groupNested_Colors
			// 
			this.groupNested_Colors.Controls.Add(this.tablePanel6);
			this.groupNested_Colors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupNested_Colors.Location = new System.Drawing.Point(0, 0);
			this.groupNested_Colors.Name = "groupNested_Colors";
			this.groupNested_Colors.Size = new System.Drawing.Size(200, 560);
			this.groupNested_Colors.TabIndex = 99998;
			this.groupNested_Colors.Text = "Colors In SKU";
			// 
			// tablePanel6
			// 
			this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel6.Controls.Add(this.btnRemoveColor);
			this.tablePanel6.Controls.Add(this.splitContainerControl5);
			this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel6.Location = new System.Drawing.Point(2, 25);
			this.tablePanel6.Name = "tablePanel6";
			this.tablePanel6.Padding = new System.Windows.Forms.Padding(0, 1, 0, 2);
			this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 35F)});
			this.tablePanel6.Size = new System.Drawing.Size(196, 533);
			this.tablePanel6.TabIndex = 999;
			// 
			// btnRemoveColor
			// 
			this.btnRemoveColor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.btnRemoveColor.Appearance.Options.UseBackColor = true;
			this.btnRemoveColor.AutoSize = true;
			this.tablePanel6.SetColumn(this.btnRemoveColor, 0);
			this.btnRemoveColor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveColor.Location = new System.Drawing.Point(3, 504);
			this.btnRemoveColor.Name = "btnRemoveColor";
			this.tablePanel6.SetRow(this.btnRemoveColor, 1);
			this.btnRemoveColor.Size = new System.Drawing.Size(190, 24);
			this.btnRemoveColor.TabIndex = 13;
			this.btnRemoveColor.Text = "Remove Selected";
			// 
			// splitContainerControl5
			// 
			this.tablePanel6.SetColumn(this.splitContainerControl5, 0);
			this.splitContainerControl5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl5.Horizontal = false;
			this.splitContainerControl5.Location = new System.Drawing.Point(3, 4);
			this.splitContainerControl5.Name = "splitContainerControl5";
			// 
			// splitContainerControl5.Panel1
			// 
			this.splitContainerControl5.Panel1.Controls.Add(this.tablePanel7);
			this.splitContainerControl5.Panel1.Text = "Panel1";
			// 
			// splitContainerControl5.Panel2
			// 
			this.splitContainerControl5.Panel2.Controls.Add(this.gcAddedColors);
			this.splitContainerControl5.Panel2.Text = "Panel2";
			this.tablePanel6.SetRow(this.splitContainerControl5, 0);
			this.splitContainerControl5.Size = new System.Drawing.Size(190, 494);
			this.splitContainerControl5.SplitterPosition = 93;
			this.splitContainerControl5.TabIndex = 998;
			// 
			// tablePanel7
			// 
			this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel7.Controls.Add(this.txtColor);
			this.tablePanel7.Controls.Add(this.labelControl22);
			this.tablePanel7.Controls.Add(this.flowLayoutPanel4);
			this.tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel7.Location = new System.Drawing.Point(0, 0);
			this.tablePanel7.Name = "tablePanel7";
			this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
			this.tablePanel7.Size = new System.Drawing.Size(190, 93);
			this.tablePanel7.TabIndex = 0;
			// 
			// txtColor
			// 
			this.txtColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tablePanel7.SetColumn(this.txtColor, 1);
			this.txtColor.Location = new System.Drawing.Point(41, 3);
			this.txtColor.Name = "txtColor";
			this.tablePanel7.SetRow(this.txtColor, 0);
			this.txtColor.Size = new System.Drawing.Size(146, 24);
			this.txtColor.TabIndex = 996;
			// 
			// labelControl22
			// 
			this.tablePanel7.SetColumn(this.labelControl22, 0);
			this.labelControl22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl22.Location = new System.Drawing.Point(3, 4);
			this.labelControl22.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.labelControl22.Name = "labelControl22";
			this.tablePanel7.SetRow(this.labelControl22, 0);
			this.labelControl22.Size = new System.Drawing.Size(32, 22);
			this.labelControl22.TabIndex = 2;
			this.labelControl22.Text = "Color";
			// 
			// flowLayoutPanel4
			// 
			this.flowLayoutPanel4.AutoSize = true;
			this.flowLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePanel7.SetColumn(this.flowLayoutPanel4, 0);
			this.tablePanel7.SetColumnSpan(this.flowLayoutPanel4, 2);
			this.flowLayoutPanel4.Controls.Add(this.btnColorTemplates);
			this.flowLayoutPanel4.Controls.Add(this.btnAddColor);
			this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 33);
			this.flowLayoutPanel4.Name = "flowLayoutPanel4";
			this.tablePanel7.SetRow(this.flowLayoutPanel4, 1);
			this.flowLayoutPanel4.Size = new System.Drawing.Size(184, 57);
			this.flowLayoutPanel4.TabIndex = 997;
			// 
			// btnColorTemplates
			// 
			this.btnColorTemplates.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnColorTemplates.Appearance.Options.UseBackColor = true;
			this.btnColorTemplates.Location = new System.Drawing.Point(3, 3);
			this.btnColorTemplates.Name = "btnColorTemplates";
			this.btnColorTemplates.Size = new System.Drawing.Size(83, 24);
			this.btnColorTemplates.TabIndex = 14;
			this.btnColorTemplates.Text = "Templates";
			this.btnColorTemplates.Click += new System.EventHandler(this.btnColorTemplates_Click);
			// 
			// btnAddColor
			// 
			this.btnAddColor.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnAddColor.Appearance.Options.UseBackColor = true;
			this.btnAddColor.Location = new System.Drawing.Point(92, 3);
			this.btnAddColor.Name = "btnAddColor";
			this.btnAddColor.Size = new System.Drawing.Size(83, 24);
			this.btnAddColor.TabIndex = 12;
			this.btnAddColor.Text = "Add Color";
			this.btnAddColor.Click += new System.EventHandler(this.btnAddColor_Click);
			// 
			// gcAddedColors
			// 
			this.gcAddedColors.DataSource = this.bsColors;
			this.gcAddedColors.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcAddedColors.Location = new System.Drawing.Point(0, 0);
			this.gcAddedColors.MainView = this.gvAddedColors;
			this.gcAddedColors.Name = "gcAddedColors";
			this.gcAddedColors.Size = new System.Drawing.Size(190, 394);
			this.gcAddedColors.TabIndex = 995;
			this.gcAddedColors.TabStop = false;
			this.gcAddedColors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAddedColors,
            this.gridView3});
			this.gcAddedColors.Click += new System.EventHandler(this.gcAddedColors_Click);
			// 
			// bsColors
			// 
			this.bsColors.DataSource = typeof(ViewModels.ColorViewModel);
			// 
			// gvAddedColors
			// 
			this.gvAddedColors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
			this.gvAddedColors.GridControl = this.gcAddedColors;
			this.gvAddedColors.Name = "gvAddedColors";
			this.gvAddedColors.OptionsBehavior.Editable = false;
			this.gvAddedColors.OptionsCustomization.AllowFilter = false;
			this.gvAddedColors.OptionsCustomization.AllowGroup = false;
			this.gvAddedColors.OptionsView.ShowColumnHeaders = false;
			this.gvAddedColors.OptionsView.ShowGroupPanel = false;
			// 
			// colName
			// 
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			// 
			// gridView3
			// 
			this.gridView3.GridControl = this.gcAddedColors;
			this.gridView3.Name = "gridView3";
			// 
			// tablePanel1
			// 
			this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			this.tablePanel1.Controls.Add(this.groupControl2);
			this.tablePanel1.Controls.Add(this.groupSizeColorCombo);
			this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel1.Location = new System.Drawing.Point(0, 0);
			this.tablePanel1.Name = "tablePanel1";
			this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
			this.tablePanel1.Size = new System.Drawing.Size(397, 560);
			this.tablePanel1.TabIndex = 0;
			// 
			// groupControl2
			// 
			this.groupControl2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePanel1.SetColumn(this.groupControl2, 1);
			this.groupControl2.Controls.Add(this.tablePanel4);
			this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl2.Location = new System.Drawing.Point(202, 3);
			this.groupControl2.Name = "groupControl2";
			this.tablePanel1.SetRow(this.groupControl2, 0);
			this.groupControl2.Size = new System.Drawing.Size(193, 554);
			this.groupControl2.TabIndex = 100000;
			this.groupControl2.Text = "Size 2 Options";
			// 
			// tablePanel4
			// 
			this.tablePanel4.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel4.Controls.Add(this.splitContainerControl4);
			this.tablePanel4.Controls.Add(this.btnRemoveSize2);
			this.tablePanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel4.Location = new System.Drawing.Point(2, 25);
			this.tablePanel4.Name = "tablePanel4";
			this.tablePanel4.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel4.Size = new System.Drawing.Size(189, 527);
			this.tablePanel4.TabIndex = 100006;
			// 
			// splitContainerControl4
			// 
			this.tablePanel4.SetColumn(this.splitContainerControl4, 0);
			this.splitContainerControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl4.Horizontal = false;
			this.splitContainerControl4.Location = new System.Drawing.Point(3, 3);
			this.splitContainerControl4.Name = "splitContainerControl4";
			// 
			// splitContainerControl4.Panel1
			// 
			this.splitContainerControl4.Panel1.Controls.Add(this.tablePanel5);
			this.splitContainerControl4.Panel1.Text = "Panel1";
			// 
			// splitContainerControl4.Panel2
			// 
			this.splitContainerControl4.Panel2.Controls.Add(this.gcSize2Items);
			this.splitContainerControl4.Panel2.Text = "Panel2";
			this.tablePanel4.SetRow(this.splitContainerControl4, 0);
			this.splitContainerControl4.Size = new System.Drawing.Size(183, 491);
			this.splitContainerControl4.SplitterPosition = 91;
			this.splitContainerControl4.TabIndex = 100003;
			// 
			// tablePanel5
			// 
			this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel5.Controls.Add(this.flowLayoutPanel6);
			this.tablePanel5.Controls.Add(this.txtNested_Size2);
			this.tablePanel5.Controls.Add(this.lblNestedS2Desc);
			this.tablePanel5.Controls.Add(this.lblSize2);
			this.tablePanel5.Controls.Add(this.txtSize2Description_Nested);
			this.tablePanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel5.Location = new System.Drawing.Point(0, 0);
			this.tablePanel5.Name = "tablePanel5";
			this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
			this.tablePanel5.Size = new System.Drawing.Size(183, 91);
			this.tablePanel5.TabIndex = 2;
			// 
			// flowLayoutPanel6
			// 
			this.tablePanel5.SetColumn(this.flowLayoutPanel6, 0);
			this.tablePanel5.SetColumnSpan(this.flowLayoutPanel6, 2);
			this.flowLayoutPanel6.Controls.Add(this.btnTemplate2);
			this.flowLayoutPanel6.Controls.Add(this.btnAddToSize2);
			this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel6.Location = new System.Drawing.Point(0, 60);
			this.flowLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel6.Name = "flowLayoutPanel6";
			this.tablePanel5.SetRow(this.flowLayoutPanel6, 2);
			this.flowLayoutPanel6.Size = new System.Drawing.Size(183, 31);
			this.flowLayoutPanel6.TabIndex = 100005;
			// 
			// btnTemplate2
			// 
			this.btnTemplate2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnTemplate2.Appearance.Options.UseBackColor = true;
			this.btnTemplate2.Location = new System.Drawing.Point(3, 3);
			this.btnTemplate2.Name = "btnTemplate2";
			this.btnTemplate2.Size = new System.Drawing.Size(83, 24);
			this.btnTemplate2.TabIndex = 5;
			this.btnTemplate2.Text = "Templates";
			this.btnTemplate2.Click += new System.EventHandler(this.btnTemplate2_Click);
			// 
			// btnAddToSize2
			// 
			this.btnAddToSize2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnAddToSize2.Appearance.Options.UseBackColor = true;
			this.btnAddToSize2.Location = new System.Drawing.Point(92, 3);
			this.btnAddToSize2.Name = "btnAddToSize2";
			this.btnAddToSize2.Size = new System.Drawing.Size(83, 24);
			this.btnAddToSize2.TabIndex = 3;
			this.btnAddToSize2.Text = "Add Size ";
			this.btnAddToSize2.Click += new System.EventHandler(this.btnAddToSize2_Click);
			// 
			// txtNested_Size2
			// 
			this.txtNested_Size2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tablePanel5.SetColumn(this.txtNested_Size2, 1);
			this.txtNested_Size2.Location = new System.Drawing.Point(74, 33);
			this.txtNested_Size2.Name = "txtNested_Size2";
			this.tablePanel5.SetRow(this.txtNested_Size2, 1);
			this.txtNested_Size2.Size = new System.Drawing.Size(106, 24);
			this.txtNested_Size2.TabIndex = 2;
			// 
			// lblNestedS2Desc
			// 
			this.tablePanel5.SetColumn(this.lblNestedS2Desc, 0);
			this.lblNestedS2Desc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblNestedS2Desc.Location = new System.Drawing.Point(3, 4);
			this.lblNestedS2Desc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblNestedS2Desc.Name = "lblNestedS2Desc";
			this.tablePanel5.SetRow(this.lblNestedS2Desc, 0);
			this.lblNestedS2Desc.Size = new System.Drawing.Size(65, 22);
			this.lblNestedS2Desc.TabIndex = 17;
			this.lblNestedS2Desc.Text = "Size2 Label";
			// 
			// lblSize2
			// 
			this.tablePanel5.SetColumn(this.lblSize2, 0);
			this.lblSize2.Location = new System.Drawing.Point(3, 36);
			this.lblSize2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblSize2.Name = "lblSize2";
			this.tablePanel5.SetRow(this.lblSize2, 1);
			this.lblSize2.Size = new System.Drawing.Size(30, 17);
			this.lblSize2.TabIndex = 2;
			this.lblSize2.Text = "Size2";
			// 
			// txtSize2Description_Nested
			// 
			this.tablePanel5.SetColumn(this.txtSize2Description_Nested, 1);
			this.txtSize2Description_Nested.Location = new System.Drawing.Point(74, 3);
			this.txtSize2Description_Nested.Name = "txtSize2Description_Nested";
			this.tablePanel5.SetRow(this.txtSize2Description_Nested, 0);
			this.txtSize2Description_Nested.Size = new System.Drawing.Size(106, 24);
			this.txtSize2Description_Nested.TabIndex = 1;
			this.txtSize2Description_Nested.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSize2Description_Nested_EditValueChanging);
			// 
			// gcSize2Items
			// 
			this.gcSize2Items.DataSource = this.bsSize2Items;
			this.gcSize2Items.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSize2Items.Location = new System.Drawing.Point(0, 0);
			this.gcSize2Items.MainView = this.gvSize2List;
			this.gcSize2Items.Name = "gcSize2Items";
			this.gcSize2Items.Size = new System.Drawing.Size(183, 393);
			this.gcSize2Items.TabIndex = 99996;
			this.gcSize2Items.TabStop = false;
			this.gcSize2Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize2List,
            this.gridView4});
			// 
			// bsSize2Items
			// 
			this.bsSize2Items.DataSource = typeof(ViewModels.SizeTemplateItemViewModel);
			// 
			// gvSize2List
			// 
			this.gvSize2List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
			this.gvSize2List.GridControl = this.gcSize2Items;
			this.gvSize2List.Name = "gvSize2List";
			this.gvSize2List.OptionsBehavior.Editable = false;
			this.gvSize2List.OptionsCustomization.AllowFilter = false;
			this.gvSize2List.OptionsCustomization.AllowGroup = false;
			this.gvSize2List.OptionsView.ShowColumnHeaders = false;
			this.gvSize2List.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumn1
			// 
			this.gridColumn1.FieldName = "Description";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			// 
			// gridView4
			// 
			this.gridView4.GridControl = this.gcSize2Items;
			this.gridView4.Name = "gridView4";
			// 
			// btnRemoveSize2
			// 
			this.btnRemoveSize2.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.btnRemoveSize2.Appearance.Options.UseBackColor = true;
			this.btnRemoveSize2.AutoSize = true;
			this.tablePanel4.SetColumn(this.btnRemoveSize2, 0);
			this.btnRemoveSize2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveSize2.Location = new System.Drawing.Point(3, 500);
			this.btnRemoveSize2.Name = "btnRemoveSize2";
			this.tablePanel4.SetRow(this.btnRemoveSize2, 1);
			this.btnRemoveSize2.Size = new System.Drawing.Size(183, 24);
			this.btnRemoveSize2.TabIndex = 4;
			this.btnRemoveSize2.Text = "Remove Selected";
			this.btnRemoveSize2.Click += new System.EventHandler(this.btnRemoveSize2_Click);
			// 
			// groupSizeColorCombo
			// 
			this.groupSizeColorCombo.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tablePanel1.SetColumn(this.groupSizeColorCombo, 0);
			this.groupSizeColorCombo.Controls.Add(this.tablePanel2);
			this.groupSizeColorCombo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupSizeColorCombo.Location = new System.Drawing.Point(3, 3);
			this.groupSizeColorCombo.Name = "groupSizeColorCombo";
			this.tablePanel1.SetRow(this.groupSizeColorCombo, 0);
			this.groupSizeColorCombo.Size = new System.Drawing.Size(193, 554);
			this.groupSizeColorCombo.TabIndex = 99999;
			this.groupSizeColorCombo.Text = "Size 1 Options";
			// 
			// tablePanel2
			// 
			this.tablePanel2.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel2.Controls.Add(this.splitContainerControl3);
			this.tablePanel2.Controls.Add(this.btnRemoveSize1);
			this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel2.Location = new System.Drawing.Point(2, 25);
			this.tablePanel2.Name = "tablePanel2";
			this.tablePanel2.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
			this.tablePanel2.Size = new System.Drawing.Size(189, 527);
			this.tablePanel2.TabIndex = 100006;
			// 
			// splitContainerControl3
			// 
			this.tablePanel2.SetColumn(this.splitContainerControl3, 0);
			this.splitContainerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl3.Horizontal = false;
			this.splitContainerControl3.Location = new System.Drawing.Point(3, 3);
			this.splitContainerControl3.Name = "splitContainerControl3";
			// 
			// splitContainerControl3.Panel1
			// 
			this.splitContainerControl3.Panel1.Controls.Add(this.tablePanel3);
			this.splitContainerControl3.Panel1.Text = "Panel1";
			// 
			// splitContainerControl3.Panel2
			// 
			this.splitContainerControl3.Panel2.Controls.Add(this.gcSize1Items);
			this.splitContainerControl3.Panel2.Text = "Panel2";
			this.tablePanel2.SetRow(this.splitContainerControl3, 0);
			this.splitContainerControl3.Size = new System.Drawing.Size(183, 491);
			this.splitContainerControl3.SplitterPosition = 91;
			this.splitContainerControl3.TabIndex = 100003;
			// 
			// tablePanel3
			// 
			this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 5F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F)});
			this.tablePanel3.Controls.Add(this.flowLayoutPanel5);
			this.tablePanel3.Controls.Add(this.txtNested_Size1);
			this.tablePanel3.Controls.Add(this.lblNestedS1Desc);
			this.tablePanel3.Controls.Add(this.lblSize1);
			this.tablePanel3.Controls.Add(this.txtSize1Description_Nested);
			this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tablePanel3.Location = new System.Drawing.Point(0, 0);
			this.tablePanel3.Name = "tablePanel3";
			this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
			this.tablePanel3.Size = new System.Drawing.Size(183, 91);
			this.tablePanel3.TabIndex = 2;
			// 
			// flowLayoutPanel5
			// 
			this.tablePanel3.SetColumn(this.flowLayoutPanel5, 0);
			this.tablePanel3.SetColumnSpan(this.flowLayoutPanel5, 2);
			this.flowLayoutPanel5.Controls.Add(this.btnTemplate1);
			this.flowLayoutPanel5.Controls.Add(this.btnAddToSize1);
			this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 60);
			this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
			this.flowLayoutPanel5.Name = "flowLayoutPanel5";
			this.tablePanel3.SetRow(this.flowLayoutPanel5, 2);
			this.flowLayoutPanel5.Size = new System.Drawing.Size(183, 31);
			this.flowLayoutPanel5.TabIndex = 100005;
			this.flowLayoutPanel5.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel5_Paint);
			// 
			// btnTemplate1
			// 
			this.btnTemplate1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
			this.btnTemplate1.Appearance.Options.UseBackColor = true;
			this.btnTemplate1.Location = new System.Drawing.Point(3, 3);
			this.btnTemplate1.Name = "btnTemplate1";
			this.btnTemplate1.Size = new System.Drawing.Size(83, 24);
			this.btnTemplate1.TabIndex = 5;
			this.btnTemplate1.Text = "Templates";
			this.btnTemplate1.Click += new System.EventHandler(this.btnTemplate1_Click);
			// 
			// btnAddToSize1
			// 
			this.btnAddToSize1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnAddToSize1.Appearance.Options.UseBackColor = true;
			this.btnAddToSize1.Location = new System.Drawing.Point(92, 3);
			this.btnAddToSize1.Name = "btnAddToSize1";
			this.btnAddToSize1.Size = new System.Drawing.Size(83, 24);
			this.btnAddToSize1.TabIndex = 3;
			this.btnAddToSize1.Text = "Add Size ";
			this.btnAddToSize1.Click += new System.EventHandler(this.btnAddToSize1_Click);
			// 
			// txtNested_Size1
			// 
			this.txtNested_Size1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tablePanel3.SetColumn(this.txtNested_Size1, 1);
			this.txtNested_Size1.Location = new System.Drawing.Point(74, 33);
			this.txtNested_Size1.Name = "txtNested_Size1";
			this.tablePanel3.SetRow(this.txtNested_Size1, 1);
			this.txtNested_Size1.Size = new System.Drawing.Size(106, 24);
			this.txtNested_Size1.TabIndex = 2;
			// 
			// lblNestedS1Desc
			// 
			this.tablePanel3.SetColumn(this.lblNestedS1Desc, 0);
			this.lblNestedS1Desc.Location = new System.Drawing.Point(3, 6);
			this.lblNestedS1Desc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblNestedS1Desc.Name = "lblNestedS1Desc";
			this.tablePanel3.SetRow(this.lblNestedS1Desc, 0);
			this.lblNestedS1Desc.Size = new System.Drawing.Size(65, 17);
			this.lblNestedS1Desc.TabIndex = 17;
			this.lblNestedS1Desc.Text = "Size1 Label";
			// 
			// lblSize1
			// 
			this.tablePanel3.SetColumn(this.lblSize1, 0);
			this.lblSize1.Location = new System.Drawing.Point(3, 36);
			this.lblSize1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.lblSize1.Name = "lblSize1";
			this.tablePanel3.SetRow(this.lblSize1, 1);
			this.lblSize1.Size = new System.Drawing.Size(30, 17);
			this.lblSize1.TabIndex = 2;
			this.lblSize1.Text = "Size1";
			// 
			// txtSize1Description_Nested
			// 
			this.tablePanel3.SetColumn(this.txtSize1Description_Nested, 1);
			this.txtSize1Description_Nested.Location = new System.Drawing.Point(74, 3);
			this.txtSize1Description_Nested.Name = "txtSize1Description_Nested";
			this.tablePanel3.SetRow(this.txtSize1Description_Nested, 0);
			this.txtSize1Description_Nested.Size = new System.Drawing.Size(106, 24);
			this.txtSize1Description_Nested.TabIndex = 1;
			this.txtSize1Description_Nested.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtSize1Description_Nested_EditValueChanging);
			// 
			// gcSize1Items
			// 
			this.gcSize1Items.DataSource = this.bsSize1Items;
			this.gcSize1Items.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gcSize1Items.Location = new System.Drawing.Point(0, 0);
			this.gcSize1Items.MainView = this.gvSize1List;
			this.gcSize1Items.Name = "gcSize1Items";
			this.gcSize1Items.Size = new System.Drawing.Size(183, 393);
			this.gcSize1Items.TabIndex = 99996;
			this.gcSize1Items.TabStop = false;
			this.gcSize1Items.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSize1List,
            this.gridView1});
			this.gcSize1Items.Click += new System.EventHandler(this.gcSize1Items_Click);
			// 
			// bsSize1Items
			// 
			this.bsSize1Items.DataSource = typeof(ViewModels.SizeTemplateItemViewModel);
			// 
			// gvSize1List
			// 
			this.gvSize1List.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription});
			this.gvSize1List.GridControl = this.gcSize1Items;
			this.gvSize1List.Name = "gvSize1List";
			this.gvSize1List.OptionsBehavior.Editable = false;
			this.gvSize1List.OptionsCustomization.AllowFilter = false;
			this.gvSize1List.OptionsCustomization.AllowGroup = false;
			this.gvSize1List.OptionsView.ShowColumnHeaders = false;
			this.gvSize1List.OptionsView.ShowGroupPanel = false;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 0;
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gcSize1Items;
			this.gridView1.Name = "gridView1";
			// 
			// btnRemoveSize1
			// 
			this.btnRemoveSize1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.btnRemoveSize1.Appearance.Options.UseBackColor = true;
			this.btnRemoveSize1.AutoSize = true;
			this.tablePanel2.SetColumn(this.btnRemoveSize1, 0);
			this.btnRemoveSize1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btnRemoveSize1.Location = new System.Drawing.Point(3, 500);
			this.btnRemoveSize1.Name = "btnRemoveSize1";
			this.tablePanel2.SetRow(this.btnRemoveSize1, 1);
			this.btnRemoveSize1.Size = new System.Drawing.Size(183, 24);
			this.btnRemoveSize1.TabIndex = 4;
			this.btnRemoveSize1.Text = "Remove Selected";
			this.btnRemoveSize1.Click += new System.EventHandler(this.btnRemoveSize1_Click);
			// 
			// panelControl8
			// 
			this.panelControl8.Controls.Add(this.pivotBuildStyles);
			this.panelControl8.Controls.Add(this.btnBuildStyle);
			this.panelControl8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl8.Location = new System.Drawing.Point(0, 0);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new System.Drawing.Size(435, 560);
			this.panelControl8.TabIndex = 100001;
			// 
			// pivotBuildStyles
			// 
			this.pivotBuildStyles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pivotBuildStyles.DataSource = this.bsStyles;
			this.pivotBuildStyles.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldSize1,
            this.fieldSize2,
            this.fieldColor,
            this.fieldCost,
            this.fieldPrice,
            this.fieldVendorStyleGroup,
            this.fieldCreateCombination,
            this.fieldMAP,
            this.fieldMSRP,
            this.fieldSkuExt,
            this.fieldSkuExtIsAvailable});
			pivotGridFormatRule1.Measure = this.fieldSkuExt;
			pivotGridFormatRule1.Name = "Format0";
			formatConditionRuleExpression1.Appearance.Options.HighPriority = true;
			formatConditionRuleExpression1.Expression = "[fieldSkuExtIsAvailable] <> True";
			formatConditionRuleExpression1.PredefinedName = "Red Fill";
			pivotGridFormatRule1.Rule = formatConditionRuleExpression1;
			formatRuleTotalTypeSettings1.ApplyToCustomTotalCell = false;
			formatRuleTotalTypeSettings1.ApplyToGrandTotalCell = false;
			formatRuleTotalTypeSettings1.ApplyToTotalCell = false;
			pivotGridFormatRule1.Settings = formatRuleTotalTypeSettings1;
			this.pivotBuildStyles.FormatRules.Add(pivotGridFormatRule1);
			this.pivotBuildStyles.Location = new System.Drawing.Point(2, 37);
			this.pivotBuildStyles.Name = "pivotBuildStyles";
			this.pivotBuildStyles.OptionsBehavior.ApplyBestFitOnFieldDragging = true;
			this.pivotBuildStyles.OptionsView.RowTotalsLocation = DevExpress.XtraPivotGrid.PivotRowTotalsLocation.Tree;
			this.pivotBuildStyles.OptionsView.ShowColumnGrandTotalHeader = false;
			this.pivotBuildStyles.OptionsView.ShowColumnGrandTotals = false;
			this.pivotBuildStyles.OptionsView.ShowColumnTotals = false;
			this.pivotBuildStyles.OptionsView.ShowRowGrandTotalHeader = false;
			this.pivotBuildStyles.OptionsView.ShowRowGrandTotals = false;
			this.pivotBuildStyles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSkuExt,
            this.repositoryItemMSRP,
            this.repositoryItemMAP});
			this.pivotBuildStyles.Size = new System.Drawing.Size(431, 520);
			this.pivotBuildStyles.TabIndex = 1;
			this.pivotBuildStyles.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler(this.pivotBuildStyles_CustomSummary);
			this.pivotBuildStyles.EditValueChanged += new DevExpress.XtraPivotGrid.EditValueChangedEventHandler(this.pivotBuildStyles_EditValueChanged);
			// 
			// bsStyles
			// 
			this.bsStyles.DataSource = typeof(ViewModels.Size1Size2ColorViewModel);
			// 
			// fieldSize1
			// 
			this.fieldSize1.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldSize1.AreaIndex = 1;
			this.fieldSize1.FieldName = "Size1";
			this.fieldSize1.Name = "fieldSize1";
			this.fieldSize1.Options.AllowEdit = false;
			this.fieldSize1.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			// 
			// fieldSize2
			// 
			this.fieldSize2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
			this.fieldSize2.AreaIndex = 0;
			this.fieldSize2.FieldName = "Size2";
			this.fieldSize2.Name = "fieldSize2";
			this.fieldSize2.Options.AllowEdit = false;
			this.fieldSize2.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			// 
			// fieldColor
			// 
			this.fieldColor.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
			this.fieldColor.AreaIndex = 0;
			this.fieldColor.FieldName = "Color";
			this.fieldColor.Name = "fieldColor";
			this.fieldColor.Options.AllowEdit = false;
			this.fieldColor.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			this.fieldColor.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Custom;
			// 
			// fieldCost
			// 
			this.fieldCost.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldCost.AreaIndex = 1;
			this.fieldCost.FieldEdit = this.repositoryItemCost;
			this.fieldCost.FieldName = "Cost";
			this.fieldCost.Name = "fieldCost";
			this.fieldCost.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			this.fieldCost.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
			this.fieldCost.Width = 64;
			// 
			// fieldPrice
			// 
			this.fieldPrice.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldPrice.AreaIndex = 2;
			this.fieldPrice.FieldEdit = this.repositoryItemPrice;
			this.fieldPrice.FieldName = "Price";
			this.fieldPrice.Name = "fieldPrice";
			this.fieldPrice.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
			this.fieldPrice.SummaryType = DevExpress.Data.PivotGrid.PivotSummaryType.Min;
			this.fieldPrice.Width = 64;
			// 
			// fieldVendorStyleGroup
			// 
			this.fieldVendorStyleGroup.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
			this.fieldVendorStyleGroup.AreaIndex = 3;
			this.fieldVendorStyleGroup.Caption = "Vendor ItemNum";
			this.fieldVendorStyleGroup.FieldEdit = this.repositoryItemVendorItemNum;
			this.fieldVendorStyleGroup.FieldName = "VendorStyleGroup";
			this.fieldVendorStyleGroup.Name = "fieldVendorStyleGroup";
		}
    }
}
