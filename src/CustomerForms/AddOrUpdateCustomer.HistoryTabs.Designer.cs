using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.CustomerForms
{
    public partial class AddOrUpdateCustomer
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateCustomer));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            ((System.Windows.Forms.Control)this.labelControl10).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.labelControl10).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl10).Name = "labelControl10";
            this.tablePanel2.SetRow((System.Windows.Forms.Control)this.labelControl10, 0);
            ((System.Windows.Forms.Control)this.labelControl10).Size = new System.Drawing.Size(14, 16);
            ((System.Windows.Forms.Control)this.labelControl10).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelControl10).Text = "Start";
            ((System.Windows.Forms.Control)this.chkIncludeHeld).Location = new System.Drawing.Point(22, 262);
            ((System.Windows.Forms.Control)this.chkIncludeHeld).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.chkIncludeHeld).Name = "chkIncludeHeld";
            this.chkIncludeHeld.Properties.Caption = "Include Held Transactions";
            ((System.Windows.Forms.Control)this.chkIncludeHeld).Size = new System.Drawing.Size(168, 20);
            ((System.Windows.Forms.Control)this.chkIncludeHeld).TabIndex = 12;
            this.chkIncludeHeld.CheckedChanged += new System.EventHandler(this.chkIncludeHeld_CheckedChanged);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnApplyFiltersTransactions).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFiltersTransactions.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Location = new System.Drawing.Point(5, 286);
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Name = "btnApplyFiltersTransactions";
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Size = new System.Drawing.Size(202, 27);
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).TabIndex = 1;
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Text = "Apply Filters";
            ((System.Windows.Forms.Control)this.btnApplyFiltersTransactions).Click += new System.EventHandler(this.btnApplyFiltersTransactions_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnReprintTransaction).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnReprintTransaction.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Location = new System.Drawing.Point(5, 317);
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Name = "btnReprintTransaction";
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Size = new System.Drawing.Size(202, 27);
            ((System.Windows.Forms.Control)this.btnReprintTransaction).TabIndex = 9;
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Text = "Reprint Transaction";
            ((System.Windows.Forms.Control)this.btnReprintTransaction).Click += new System.EventHandler(this.btnReprintTransaction_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnEmailTransaction).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEmailTransaction.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Location = new System.Drawing.Point(5, 348);
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Name = "btnEmailTransaction";
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Size = new System.Drawing.Size(202, 27);
            ((System.Windows.Forms.Control)this.btnEmailTransaction).TabIndex = 23;
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Text = "Email Transaction";
            ((System.Windows.Forms.Control)this.btnEmailTransaction).Click += new System.EventHandler(this.btnEmailTransaction_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnPrintCustomerHistory).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintCustomerHistory.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Location = new System.Drawing.Point(5, 379);
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Name = "btnPrintCustomerHistory";
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Size = new System.Drawing.Size(202, 27);
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).TabIndex = 11;
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Text = "Print Customer History";
            ((System.Windows.Forms.Control)this.btnPrintCustomerHistory).Click += new System.EventHandler(this.btnPrintCustomerHistory_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.progressTransactions).Appearance.BackColor = Color.Transparent;
            this.progressTransactions.Appearance.Options.UseBackColor = true;
            this.progressTransactions.Description = "Loading Transactions";
            ((System.Windows.Forms.Control)this.progressTransactions).Location = new System.Drawing.Point(30, 410);
            ((System.Windows.Forms.Control)this.progressTransactions).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.progressTransactions).Name = "progressTransactions";
            ((System.Windows.Forms.Control)this.progressTransactions).Size = new System.Drawing.Size(152, 50);
            ((System.Windows.Forms.Control)this.progressTransactions).TabIndex = 22;
            ((System.Windows.Forms.Control)this.progressTransactions).Visible = false;
            ((System.Windows.Forms.Control)this.tabpageProducts).Controls.Add((System.Windows.Forms.Control)this.tablePanel5);
            ((System.Windows.Forms.Control)this.tabpageProducts).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tabpageProducts).Name = "tabpageProducts";
            this.tabpageProducts.Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tabpageProducts).Text = "Purchased Products";
            this.tablePanel5.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 45.68f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 250f)
            });
            ((System.Windows.Forms.Control)this.tablePanel5).Controls.Add((System.Windows.Forms.Control)this.stackPanel4);
            ((System.Windows.Forms.Control)this.tablePanel5).Controls.Add((System.Windows.Forms.Control)this.gcProducts);
            ((System.Windows.Forms.Control)this.tablePanel5).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel5).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.tablePanel5).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel5).Name = "tablePanel5";
            this.tablePanel5.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 50f)
            });
            ((System.Windows.Forms.Control)this.tablePanel5).Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tablePanel5).TabIndex = 1;
            ((System.Windows.Forms.Control)this.stackPanel4).AutoSize = true;
            this.tablePanel5.SetColumn((System.Windows.Forms.Control)this.stackPanel4, 1);
            ((System.Windows.Forms.Control)this.stackPanel4).Controls.Add((System.Windows.Forms.Control)this.customerTotalsWidget5);
            ((System.Windows.Forms.Control)this.stackPanel4).Controls.Add((System.Windows.Forms.Control)this.groupControl2);
            ((System.Windows.Forms.Control)this.stackPanel4).Controls.Add((System.Windows.Forms.Control)this.btnAplyFilters);
            ((System.Windows.Forms.Control)this.stackPanel4).Controls.Add((System.Windows.Forms.Control)this.btnReprintFromProducts);
            ((System.Windows.Forms.Control)this.stackPanel4).Controls.Add((System.Windows.Forms.Control)this.progressProducts);
            ((System.Windows.Forms.Control)this.stackPanel4).Dock = DockStyle.Fill;
            this.stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            ((System.Windows.Forms.Control)this.stackPanel4).Location = new System.Drawing.Point(746, 2);
            ((System.Windows.Forms.Control)this.stackPanel4).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.stackPanel4).Name = "stackPanel4";
            this.tablePanel5.SetRow((System.Windows.Forms.Control)this.stackPanel4, 0);
            ((System.Windows.Forms.Control)this.stackPanel4).Size = new System.Drawing.Size(225, 534);
            ((System.Windows.Forms.Control)this.stackPanel4).TabIndex = 1;
            ((System.Windows.Forms.Control)this.customerTotalsWidget5).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.customerTotalsWidget5).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.customerTotalsWidget5).Name = "customerTotalsWidget5";
            ((System.Windows.Forms.Control)this.customerTotalsWidget5).Size = new System.Drawing.Size(219, 178);
            ((System.Windows.Forms.Control)this.customerTotalsWidget5).TabIndex = 2;
            ((System.Windows.Forms.Control)this.groupControl2).Controls.Add((System.Windows.Forms.Control)this.tablePanel3);
            ((System.Windows.Forms.Control)this.groupControl2).Location = new System.Drawing.Point(10, 184);
            ((System.Windows.Forms.Control)this.groupControl2).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.groupControl2).Name = "groupControl2";
            ((System.Windows.Forms.Control)this.groupControl2).Size = new System.Drawing.Size(205, 74);
            ((System.Windows.Forms.Control)this.groupControl2).TabIndex = 23;
            ((System.Windows.Forms.Control)this.groupControl2).Text = "Date Range";
            this.tablePanel3.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 16.74f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 43.26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel3).Controls.Add((System.Windows.Forms.Control)this.dateEnd_Products);
            ((System.Windows.Forms.Control)this.tablePanel3).Controls.Add((System.Windows.Forms.Control)this.dateStart_Products);
            ((System.Windows.Forms.Control)this.tablePanel3).Controls.Add((System.Windows.Forms.Control)this.labelControl11);
            ((System.Windows.Forms.Control)this.tablePanel3).Controls.Add((System.Windows.Forms.Control)this.labelControl12);
            ((System.Windows.Forms.Control)this.tablePanel3).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel3).Location = new System.Drawing.Point(2, 23);
            ((System.Windows.Forms.Control)this.tablePanel3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel3).Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[2]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f),
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel3).Size = new System.Drawing.Size(201, 49);
            ((System.Windows.Forms.Control)this.tablePanel3).TabIndex = 1;
            this.tablePanel3.SetColumn((System.Windows.Forms.Control)this.dateEnd_Products, 1);
            ((System.Windows.Forms.Control)this.dateEnd_Products).Dock = DockStyle.Fill;
            this.dateEnd_Products.EditValue = ((object)null);
            ((System.Windows.Forms.Control)this.dateEnd_Products).Location = new System.Drawing.Point(33, 26);
            ((System.Windows.Forms.Control)this.dateEnd_Products).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.dateEnd_Products).Name = "dateEnd_Products";
            this.dateEnd_Products.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 10)
            });
            this.dateEnd_Products.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.tablePanel3.SetRow((System.Windows.Forms.Control)this.dateEnd_Products, 1);
            ((System.Windows.Forms.Control)this.dateEnd_Products).Size = new System.Drawing.Size(165, 20);
            ((System.Windows.Forms.Control)this.dateEnd_Products).TabIndex = 3;
            this.tablePanel3.SetColumn((System.Windows.Forms.Control)this.dateStart_Products, 1);
            ((System.Windows.Forms.Control)this.dateStart_Products).Dock = DockStyle.Fill;
            this.dateStart_Products.EditValue = ((object)null);
            ((System.Windows.Forms.Control)this.dateStart_Products).Location = new System.Drawing.Point(33, 2);
            ((System.Windows.Forms.Control)this.dateStart_Products).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.dateStart_Products).Name = "dateStart_Products";
            this.dateStart_Products.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 10)
            });
            this.dateStart_Products.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.tablePanel3.SetRow((System.Windows.Forms.Control)this.dateStart_Products, 0);
            ((System.Windows.Forms.Control)this.dateStart_Products).Size = new System.Drawing.Size(165, 20);
            ((System.Windows.Forms.Control)this.dateStart_Products).TabIndex = 2;
            this.tablePanel3.SetColumn((System.Windows.Forms.Control)this.labelControl11, 0);
            ((System.Windows.Forms.Control)this.labelControl11).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.labelControl11).Location = new System.Drawing.Point(3, 26);
            ((System.Windows.Forms.Control)this.labelControl11).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl11).Name = "labelControl11";
            this.tablePanel3.SetRow((System.Windows.Forms.Control)this.labelControl11, 1);
            ((System.Windows.Forms.Control)this.labelControl11).Size = new System.Drawing.Size(24, 21);
            ((System.Windows.Forms.Control)this.labelControl11).TabIndex = 1;
            ((System.Windows.Forms.Control)this.labelControl11).Text = "End";
            this.tablePanel3.SetColumn((System.Windows.Forms.Control)this.labelControl12, 0);
            ((System.Windows.Forms.Control)this.labelControl12).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.labelControl12).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.labelControl12).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl12).Name = "labelControl12";
            this.tablePanel3.SetRow((System.Windows.Forms.Control)this.labelControl12, 0);
            ((System.Windows.Forms.Control)this.labelControl12).Size = new System.Drawing.Size(24, 20);
            ((System.Windows.Forms.Control)this.labelControl12).TabIndex = 0;
            ((System.Windows.Forms.Control)this.labelControl12).Text = "Start";
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnAplyFilters).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAplyFilters.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnAplyFilters).Location = new System.Drawing.Point(8, 262);
            ((System.Windows.Forms.Control)this.btnAplyFilters).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnAplyFilters).Name = "btnAplyFilters";
            ((System.Windows.Forms.Control)this.btnAplyFilters).Size = new System.Drawing.Size(209, 23);
            ((System.Windows.Forms.Control)this.btnAplyFilters).TabIndex = 1;
            ((System.Windows.Forms.Control)this.btnAplyFilters).Text = "Apply Filters";
            ((System.Windows.Forms.Control)this.btnAplyFilters).Click += new System.EventHandler(this.btnAplyFilters_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnReprintFromProducts).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnReprintFromProducts.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Location = new System.Drawing.Point(8, 289);
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Name = "btnReprintFromProducts";
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Size = new System.Drawing.Size(209, 23);
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).TabIndex = 3;
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Text = "Reprint Selected Transaction";
            ((System.Windows.Forms.Control)this.btnReprintFromProducts).Click += new System.EventHandler(this.btnReprintFromProducts_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.progressProducts).Appearance.BackColor = Color.Transparent;
            this.progressProducts.Appearance.Options.UseBackColor = true;
            this.progressProducts.Description = "Loading Products";
            ((System.Windows.Forms.Control)this.progressProducts).Location = new System.Drawing.Point(36, 316);
            ((System.Windows.Forms.Control)this.progressProducts).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.progressProducts).Name = "progressProducts";
            ((System.Windows.Forms.Control)this.progressProducts).Size = new System.Drawing.Size(152, 50);
            ((System.Windows.Forms.Control)this.progressProducts).TabIndex = 22;
            ((System.Windows.Forms.Control)this.progressProducts).Visible = false;
            ((System.Windows.Forms.Control)this.tabPageEstimates).Controls.Add((System.Windows.Forms.Control)this.tablePanel6);
            ((System.Windows.Forms.Control)this.tabPageEstimates).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tabPageEstimates).Name = "tabPageEstimates";
            this.tabPageEstimates.Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tabPageEstimates).Text = "Estimates";
            this.tablePanel6.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 46.15f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 13.85f)
            });
            ((System.Windows.Forms.Control)this.tablePanel6).Controls.Add((System.Windows.Forms.Control)this.gcEstimates);
            ((System.Windows.Forms.Control)this.tablePanel6).Controls.Add((System.Windows.Forms.Control)this.stackPanel5);
            ((System.Windows.Forms.Control)this.tablePanel6).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel6).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.tablePanel6).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel6).Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel6).Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tablePanel6).TabIndex = 0;
            ((System.Windows.Forms.Control)this.stackPanel5).AutoSize = true;
            this.tablePanel6.SetColumn((System.Windows.Forms.Control)this.stackPanel5, 1);
            ((System.Windows.Forms.Control)this.stackPanel5).Controls.Add((System.Windows.Forms.Control)this.btnCreateEstimate);
            ((System.Windows.Forms.Control)this.stackPanel5).Controls.Add((System.Windows.Forms.Control)this.btnUpdateEstimate);
            ((System.Windows.Forms.Control)this.stackPanel5).Controls.Add((System.Windows.Forms.Control)this.btnVoid);
            ((System.Windows.Forms.Control)this.stackPanel5).Dock = DockStyle.Fill;
            this.stackPanel5.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            ((System.Windows.Forms.Control)this.stackPanel5).Location = new System.Drawing.Point(957, 2);
            ((System.Windows.Forms.Control)this.stackPanel5).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.stackPanel5).Name = "stackPanel5";
            this.tablePanel6.SetRow((System.Windows.Forms.Control)this.stackPanel5, 0);
            ((System.Windows.Forms.Control)this.stackPanel5).Size = new System.Drawing.Size(14, 534);
            ((System.Windows.Forms.Control)this.stackPanel5).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnCreateEstimate).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateEstimate.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnCreateEstimate).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.btnCreateEstimate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnCreateEstimate).Name = "btnCreateEstimate";
            ((System.Windows.Forms.Control)this.btnCreateEstimate).Size = new System.Drawing.Size(160, 27);
            ((System.Windows.Forms.Control)this.btnCreateEstimate).TabIndex = 24;
            ((System.Windows.Forms.Control)this.btnCreateEstimate).Text = "Create Estimate";
            this.btnCreateEstimate.Click += new System.EventHandler(this.btnCreateEstimate_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnUpdateEstimate).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateEstimate.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).Location = new System.Drawing.Point(3, 33);
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).Name = "btnUpdateEstimate";
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).Size = new System.Drawing.Size(160, 27);
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).TabIndex = 25;
            ((System.Windows.Forms.Control)this.btnUpdateEstimate).Text = "Update Estimate";
            this.btnUpdateEstimate.Click += new System.EventHandler(this.btnUpdateEstimate_Click);
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnVoid).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnVoid.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnVoid).Location = new System.Drawing.Point(3, 64);
            ((System.Windows.Forms.Control)this.btnVoid).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnVoid).Name = "btnVoid";
            ((System.Windows.Forms.Control)this.btnVoid).Size = new System.Drawing.Size(160, 27);
            ((System.Windows.Forms.Control)this.btnVoid).TabIndex = 26;
            ((System.Windows.Forms.Control)this.btnVoid).Text = "Void Estimate";
            this.btnVoid.Click += new System.EventHandler(this.btnVoid_Click);
            ((System.Windows.Forms.Control)this.tabPageCustomerPriceBook).Controls.Add((System.Windows.Forms.Control)this.tablePanel7);
            ((System.Windows.Forms.Control)this.tabPageCustomerPriceBook).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tabPageCustomerPriceBook).Name = "tabPageCustomerPriceBook";
            this.tabPageCustomerPriceBook.Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tabPageCustomerPriceBook).Text = "Customer Price Book";
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 46.15f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 13.85f)
            });
            ((System.Windows.Forms.Control)this.tablePanel7).Controls.Add((System.Windows.Forms.Control)this.gcPriceBook);
            ((System.Windows.Forms.Control)this.tablePanel7).Controls.Add((System.Windows.Forms.Control)this.stackPanel6);
            ((System.Windows.Forms.Control)this.tablePanel7).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel7).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.tablePanel7).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel7).Name = "tablePanel7";
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 1, 26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel7).Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tablePanel7).TabIndex = 22;
            this.tablePanel7.SetColumn((System.Windows.Forms.Control)this.gcPriceBook, 0);
            ((System.Windows.Forms.Control)this.gcPriceBook).ContextMenuStrip = this.contextMenuStrip1;
            this.gcPriceBook.DataSource = ((object)this.bsPriceBook);
            ((System.Windows.Forms.Control)this.gcPriceBook).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.gcPriceBook.EmbeddedNavigator).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.gcPriceBook).Location = new System.Drawing.Point(3, 2);
            this.gcPriceBook.MainView = ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook);
            ((System.Windows.Forms.Control)this.gcPriceBook).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.gcPriceBook).Name = "gcPriceBook";
            ((DevExpress.XtraEditors.Container.EditorContainer)this.gcPriceBook).RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[5]
            {
                (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemSpinEdit1,
                (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemButtonEdit1,
                (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemRemove,
                (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemUsePercentCalc,
                (DevExpress.XtraEditors.Repository.RepositoryItem) this.repositoryItemPercentOff
            });
            this.tablePanel7.SetRow((System.Windows.Forms.Control)this.gcPriceBook, 0);
            ((System.Windows.Forms.Control)this.gcPriceBook).Size = new System.Drawing.Size(948, 534);
            ((System.Windows.Forms.Control)this.gcPriceBook).TabIndex = 1;
            this.gcPriceBook.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[1]
            {
                (DevExpress.XtraGrid.Views.Base.BaseView) this.gvPriceBook
            });
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[1]
            {
                (System.Windows.Forms.ToolStripItem) this.selectedToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(119, 26);
            this.selectedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[1]
            {
                (System.Windows.Forms.ToolStripItem) this.setAllToFirstInSelectedListToolStripMenuItem
            });
            this.selectedToolStripMenuItem.Name = "selectedToolStripMenuItem";
            this.selectedToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.selectedToolStripMenuItem.Text = "Selected";
            this.setAllToFirstInSelectedListToolStripMenuItem.Name = "setAllToFirstInSelectedListToolStripMenuItem";
            this.setAllToFirstInSelectedListToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setAllToFirstInSelectedListToolStripMenuItem.Text = "Set Price Book Value";
            this.setAllToFirstInSelectedListToolStripMenuItem.Click += new System.EventHandler(this.setAllToFirstInSelectedListToolStripMenuItem_Click);
            this.bsPriceBook.DataSource = (Type)(typeof(EntityServices.ViewModels.PriceBookEntryViewModel));
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gvPriceBook).Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[23]
            {
                this.colSku,
                this.colSkuExtended,
                this.colDescription,
                this.colDescription2,
                this.colDescription3,
                this.colDescription4,
                this.colSize1,
                this.colSize2,
                this.colColor,
                this.colPrimaryVendorItemNum,
                this.colLastCostMargin,
                this.colAverageCostMargin,
                this.colLastCost,
                this.colAverageCost,
                this.colRemove,
                this.colAverageCostMarginPerc,
                this.colAverageCostMarkupPerc,
                this.colCatalogPrice,
                this.colLastCostMarginPerc,
                this.colLastCostMarkupPerc,
                this.colCalculatedPrice,
                this.colPercentOffCatalog,
                this.colUsePercentCalc
            });
            this.gvPriceBook.CustomizationFormBounds = new Rectangle(0, 617, 221, 209);
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).DetailHeight = 268;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colRemove;
            gridFormatRule2.Name = "Format0";
            ((DevExpress.Utils.AppearanceObject)((DevExpress.XtraEditors.FormatConditionRuleAppearanceBase)formatConditionRuleValue5).Appearance).BackColor = Color.FromArgb(byte.MaxValue, 128, 128);
            ((DevExpress.XtraEditors.FormatConditionRuleAppearanceBase)formatConditionRuleValue5).Appearance.Options.HighPriority = true;
            ((DevExpress.Utils.AppearanceOptions)((DevExpress.XtraEditors.FormatConditionRuleAppearanceBase)formatConditionRuleValue5).Appearance.Options).UseBackColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue5.Value1 = ((object)true);
            gridFormatRule2.Rule = (DevExpress.XtraEditors.FormatConditionRuleBase)formatConditionRuleValue5;
            ((DevExpress.Utils.DXCollectionBase<DevExpress.XtraGrid.GridFormatRule>)((DevExpress.XtraGrid.Views.Base.ColumnView)this.gvPriceBook).FormatRules).Add(gridFormatRule2);
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).GridControl = this.gcPriceBook;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).Name = "gvPriceBook";
            this.gvPriceBook.OptionsCustomization.AllowGroup = false;
            this.gvPriceBook.OptionsEditForm.PopupEditFormWidth = 686;
            ((DevExpress.XtraGrid.Views.Base.ColumnView)this.gvPriceBook).OptionsLayout.StoreAppearance = true;
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)this.gvPriceBook.OptionsSelection).MultiSelect = true;
            this.gvPriceBook.OptionsView.ShowGroupPanel = false;
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).MouseDown += new MouseEventHandler(this.gvPriceBook_MouseDown);
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).MouseUp += new MouseEventHandler(this.gvPriceBook_MouseUp);
            ((DevExpress.XtraGrid.Views.Base.BaseView)this.gvPriceBook).MouseMove += new MouseEventHandler(this.gvPriceBook_MouseMove);
            this.colSku.FieldName = "Sku";
            this.colSku.MinWidth = 17;
            this.colSku.Name = "colSku";
            this.colSku.OptionsColumn.AllowEdit = false;
            this.colSku.Visible = true;
            this.colSku.VisibleIndex = 0;
            this.colSku.Width = 56;
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.MinWidth = 17;
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.OptionsColumn.AllowEdit = false;
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 66;
            this.colDescription.FieldName = "Description";
            this.colDescription.MinWidth = 17;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 123;
            this.colDescription2.FieldName = "Description2";
            this.colDescription2.MinWidth = 17;
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.OptionsColumn.AllowEdit = false;
            this.colDescription2.Width = 72;
            this.colDescription3.FieldName = "Description3";
            this.colDescription3.MinWidth = 17;
            this.colDescription3.Name = "colDescription3";
            this.colDescription3.OptionsColumn.AllowEdit = false;
            this.colDescription3.Width = 72;
            this.colDescription4.FieldName = "Description4";
            this.colDescription4.MinWidth = 17;
            this.colDescription4.Name = "colDescription4";
            this.colDescription4.OptionsColumn.AllowEdit = false;
            this.colDescription4.Width = 72;
            this.colSize1.FieldName = "Size1";
            this.colSize1.MinWidth = 17;
            this.colSize1.Name = "colSize1";
            this.colSize1.OptionsColumn.AllowEdit = false;
            this.colSize1.Width = 72;
            this.colSize2.FieldName = "Size2";
            this.colSize2.MinWidth = 17;
            this.colSize2.Name = "colSize2";
            this.colSize2.OptionsColumn.AllowEdit = false;
            this.colSize2.Width = 72;
            this.colColor.FieldName = "Color";
            this.colColor.MinWidth = 17;
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Width = 72;
            this.colPrimaryVendorItemNum.FieldName = "PrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.MinWidth = 17;
            this.colPrimaryVendorItemNum.Name = "colPrimaryVendorItemNum";
            this.colPrimaryVendorItemNum.OptionsColumn.AllowEdit = false;
            this.colPrimaryVendorItemNum.Width = 72;
            ((DevExpress.Utils.AppearanceOptions)this.colLastCostMargin.AppearanceCell.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.colLastCostMargin.AppearanceCell).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colLastCostMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastCostMargin.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colLastCostMargin.Caption = "Margin (Last Cost)";
            this.colLastCostMargin.DisplayFormat.FormatString = "C";
            this.colLastCostMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastCostMargin.FieldName = "LastCostMargin";
            this.colLastCostMargin.MinWidth = 17;
            this.colLastCostMargin.Name = "colLastCostMargin";
            this.colLastCostMargin.OptionsColumn.AllowEdit = false;
            this.colLastCostMargin.Width = 63;
            ((DevExpress.Utils.AppearanceOptions)this.colAverageCostMargin.AppearanceCell.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.colAverageCostMargin.AppearanceCell).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colAverageCostMargin.AppearanceHeader.Options.UseTextOptions = true;
            this.colAverageCostMargin.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colAverageCostMargin.Caption = "Margin (Avg. Cost)";
            this.colAverageCostMargin.DisplayFormat.FormatString = "C";
            this.colAverageCostMargin.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageCostMargin.FieldName = "AverageCostMargin";
            this.colAverageCostMargin.MinWidth = 17;
            this.colAverageCostMargin.Name = "colAverageCostMargin";
            this.colAverageCostMargin.OptionsColumn.AllowEdit = false;
            this.colAverageCostMargin.Visible = true;
            this.colAverageCostMargin.VisibleIndex = 5;
            this.colAverageCostMargin.Width = 57;
            ((DevExpress.Utils.AppearanceOptions)this.colLastCost.AppearanceCell.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.colLastCost.AppearanceCell).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colLastCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastCost.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colLastCost.DisplayFormat.FormatString = "C";
            this.colLastCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastCost.FieldName = "LastCost";
            this.colLastCost.MinWidth = 17;
            this.colLastCost.Name = "colLastCost";
            this.colLastCost.OptionsColumn.AllowEdit = false;
            this.colLastCost.Width = 40;
            ((DevExpress.Utils.AppearanceOptions)this.colAverageCost.AppearanceCell.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.colAverageCost.AppearanceCell).TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colAverageCost.AppearanceHeader.Options.UseTextOptions = true;
            this.colAverageCost.AppearanceHeader.TextOptions.HAlignment = (DevExpress.Utils.HorzAlignment)2;
            this.colAverageCost.DisplayFormat.FormatString = "C";
            this.colAverageCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageCost.FieldName = "AverageCost";
            this.colAverageCost.MinWidth = 17;
            this.colAverageCost.Name = "colAverageCost";
            this.colAverageCost.OptionsColumn.AllowEdit = false;
            this.colAverageCost.Width = 51;
            this.colAverageCostMarginPerc.Caption = "Margin % (Avg. Cost)";
            this.colAverageCostMarginPerc.DisplayFormat.FormatString = "P0";
            this.colAverageCostMarginPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageCostMarginPerc.FieldName = "AverageCostMarginPerc";
            this.colAverageCostMarginPerc.MinWidth = 17;
            this.colAverageCostMarginPerc.Name = "colAverageCostMarginPerc";
            this.colAverageCostMarginPerc.OptionsColumn.AllowEdit = false;
            this.colAverageCostMarginPerc.Visible = true;
            this.colAverageCostMarginPerc.VisibleIndex = 6;
            this.colAverageCostMarginPerc.Width = 64;
            this.colAverageCostMarkupPerc.Caption = "Markup % (Avg. Cost)";
            this.colAverageCostMarkupPerc.DisplayFormat.FormatString = "P0";
            this.colAverageCostMarkupPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAverageCostMarkupPerc.FieldName = "AverageCostMarkupPerc";
            this.colAverageCostMarkupPerc.MinWidth = 17;
            this.colAverageCostMarkupPerc.Name = "colAverageCostMarkupPerc";
            this.colAverageCostMarkupPerc.OptionsColumn.AllowEdit = false;
            this.colAverageCostMarkupPerc.Visible = true;
            this.colAverageCostMarkupPerc.VisibleIndex = 7;
            this.colAverageCostMarkupPerc.Width = 34;
            this.colCatalogPrice.FieldName = "CatalogPrice";
            this.colCatalogPrice.MinWidth = 17;
            this.colCatalogPrice.Name = "colCatalogPrice";
            this.colCatalogPrice.OptionsColumn.AllowEdit = false;
            this.colCatalogPrice.Visible = true;
            this.colCatalogPrice.VisibleIndex = 3;
            this.colCatalogPrice.Width = 74;
            this.colLastCostMarginPerc.Caption = "Margin % (Last Cost)";
            this.colLastCostMarginPerc.DisplayFormat.FormatString = "P0";
            this.colLastCostMarginPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastCostMarginPerc.FieldName = "LastCostMarginPerc";
            this.colLastCostMarginPerc.MinWidth = 17;
            this.colLastCostMarginPerc.Name = "colLastCostMarginPerc";
            this.colLastCostMarginPerc.OptionsColumn.AllowEdit = false;
            this.colLastCostMarginPerc.Width = 37;
            this.colLastCostMarkupPerc.Caption = "Markup % (Last Cost)";
            this.colLastCostMarkupPerc.DisplayFormat.FormatString = "P0";
            this.colLastCostMarkupPerc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colLastCostMarkupPerc.FieldName = "LastCostMarkupPerc";
            this.colLastCostMarkupPerc.MinWidth = 17;
            this.colLastCostMarkupPerc.Name = "colLastCostMarkupPerc";
            this.colLastCostMarkupPerc.OptionsColumn.AllowEdit = false;
            this.colLastCostMarkupPerc.Width = 49;
            this.colCalculatedPrice.Caption = "CustomerPrice";
            this.colCalculatedPrice.FieldName = "CalculatedPrice";
            this.colCalculatedPrice.MinWidth = 17;
            this.colCalculatedPrice.Name = "colCalculatedPrice";
            this.colCalculatedPrice.Visible = true;
            this.colCalculatedPrice.VisibleIndex = 4;
            this.colCalculatedPrice.Width = 70;
            this.colPercentOffCatalog.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemPercentOff;
            this.colPercentOffCatalog.FieldName = "PercentOffCatalog";
            this.colPercentOffCatalog.MinWidth = 17;
            this.colPercentOffCatalog.Name = "colPercentOffCatalog";
            this.colPercentOffCatalog.Visible = true;
            this.colPercentOffCatalog.VisibleIndex = 9;
            this.colPercentOffCatalog.Width = 47;
            this.repositoryItemPercentOff.AutoHeight = false;
            this.repositoryItemPercentOff.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemPercentOff.DisplayFormat.FormatString = "p0";
            this.repositoryItemPercentOff.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemPercentOff.EditFormat.FormatString = "p0";
            this.repositoryItemPercentOff.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemPercentOff.Increment = new Decimal(new int[4]
            {
                1,
                0,
                0,
                131072
            });
            ((DevExpress.Data.Mask.Internal.MaskSettings<DevExpress.XtraEditors.Mask.MaskType>)this.repositoryItemPercentOff.MaskSettings).Set("mask", (object)"p0");
            this.repositoryItemPercentOff.MaxValue = new Decimal(new int[4]
            {
                1,
                0,
                0,
                0
            });
            this.repositoryItemPercentOff.Name = "repositoryItemPercentOff";
            this.repositoryItemPercentOff.UseMaskAsDisplayFormat = true;
            this.repositoryItemPercentOff.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemPercentOff_EditValueChanging);
            this.repositoryItemPercentOff.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.repositoryItemPercentOff_ParseEditValue);
            this.repositoryItemPercentOff.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.repositoryItemPercentOff_CustomDisplayText);
            this.colUsePercentCalc.ColumnEdit = (DevExpress.XtraEditors.Repository.RepositoryItem)this.repositoryItemUsePercentCalc;
            this.colUsePercentCalc.FieldName = "UsePercentCalc";
            this.colUsePercentCalc.MinWidth = 17;
            this.colUsePercentCalc.Name = "colUsePercentCalc";
            this.colUsePercentCalc.Visible = true;
            this.colUsePercentCalc.VisibleIndex = 8;
            this.colUsePercentCalc.Width = 47;
            this.repositoryItemUsePercentCalc.AutoHeight = false;
            this.repositoryItemUsePercentCalc.Name = "repositoryItemUsePercentCalc";
            this.repositoryItemUsePercentCalc.CheckedChanged += new System.EventHandler(this.repositoryItemUsePercentCalc_CheckedChanged);
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit1.DisplayFormat.FormatString = "C";
            this.repositoryItemSpinEdit1.DisplayFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.EditFormat.FormatString = "C";
            this.repositoryItemSpinEdit1.EditFormat.FormatType = FormatType.Numeric;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit1_EditValueChanging);
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions2.AllowGlyphSkinning = DefaultBoolean.True;
            editorButtonImageOptions2.Image = (Image)resources.GetObject("editorButtonImageOptions2.Image");
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, true, (DevExpress.XtraEditors.Controls.ButtonImageOptions) editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), (DevExpress.Utils.AppearanceObject) serializableAppearanceObject7, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject8, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject9, (DevExpress.Utils.AppearanceObject) serializableAppearanceObject10, "", (object) null, (DevExpress.Utils.SuperToolTip) null, DevExpress.Utils.ToolTipAnchor.Default)
            });
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            ((System.Windows.Forms.Control)this.stackPanel6).AutoSize = true;
            this.tablePanel7.SetColumn((System.Windows.Forms.Control)this.stackPanel6, 1);
            ((System.Windows.Forms.Control)this.stackPanel6).Controls.Add((System.Windows.Forms.Control)this.btnSearchProducts);
            ((System.Windows.Forms.Control)this.stackPanel6).Controls.Add((System.Windows.Forms.Control)this.barcodeScan1);
            ((System.Windows.Forms.Control)this.stackPanel6).Controls.Add((System.Windows.Forms.Control)this.labelControl13);
            ((System.Windows.Forms.Control)this.stackPanel6).Dock = DockStyle.Fill;
            this.stackPanel6.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            ((System.Windows.Forms.Control)this.stackPanel6).Location = new System.Drawing.Point(957, 2);
            ((System.Windows.Forms.Control)this.stackPanel6).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.stackPanel6).Name = "stackPanel6";
            this.tablePanel7.SetRow((System.Windows.Forms.Control)this.stackPanel6, 0);
            ((System.Windows.Forms.Control)this.stackPanel6).Size = new System.Drawing.Size(14, 534);
            ((System.Windows.Forms.Control)this.stackPanel6).TabIndex = 0;
            ((DevExpress.XtraEditors.BaseStyleControl)this.btnSearchProducts).Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSearchProducts.Appearance.Options.UseBackColor = true;
            ((System.Windows.Forms.Control)this.btnSearchProducts).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.btnSearchProducts).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.btnSearchProducts).Name = "btnSearchProducts";
            ((System.Windows.Forms.Control)this.btnSearchProducts).Size = new System.Drawing.Size(174, 27);
            ((System.Windows.Forms.Control)this.btnSearchProducts).TabIndex = 24;
            ((System.Windows.Forms.Control)this.btnSearchProducts).Text = "Search Products";
            this.btnSearchProducts.Click += new System.EventHandler(this.btnSearchProducts_Click);
            ((System.Windows.Forms.Control)this.barcodeScan1).Location = new System.Drawing.Point(5, 33);
            ((System.Windows.Forms.Control)this.barcodeScan1).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.barcodeScan1).Name = "barcodeScan1";
            ((System.Windows.Forms.Control)this.barcodeScan1).Size = new System.Drawing.Size(169, 69);
            ((System.Windows.Forms.Control)this.barcodeScan1).TabIndex = 27;
            ((DevExpress.Utils.AppearanceOptions)this.labelControl13.Appearance.Options).UseTextOptions = true;
            ((DevExpress.Utils.AppearanceObject)this.labelControl13.Appearance).TextOptions.WordWrap = (DevExpress.Utils.WordWrap)2;
            this.labelControl13.AutoSizeMode = (DevExpress.XtraEditors.LabelAutoSizeMode)1;
            ((System.Windows.Forms.Control)this.labelControl13).Location = new System.Drawing.Point(7, 106);
            ((System.Windows.Forms.Control)this.labelControl13).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.labelControl13).Name = "labelControl13";
            ((System.Windows.Forms.Control)this.labelControl13).Size = new System.Drawing.Size(165, 65);
            ((System.Windows.Forms.Control)this.labelControl13).TabIndex = 28;
            ((System.Windows.Forms.Control)this.labelControl13).Text = "Any changes made to the Customer Price in the grid will need to be saved before it will modify the database.\r\n(See below)\r\n";
            ((System.Windows.Forms.Control)this.tabPageWorkOrders).Controls.Add((System.Windows.Forms.Control)this.tablePanel8);
            ((System.Windows.Forms.Control)this.tabPageWorkOrders).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tabPageWorkOrders).Name = "tabPageWorkOrders";
            this.tabPageWorkOrders.Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tabPageWorkOrders).Text = "Work Order History";
            this.tablePanel8.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 45.68f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 250f)
            });
            ((System.Windows.Forms.Control)this.tablePanel8).Controls.Add((System.Windows.Forms.Control)this.gcWOHistory);
            ((System.Windows.Forms.Control)this.tablePanel8).Controls.Add((System.Windows.Forms.Control)this.stackPanel7);
            ((System.Windows.Forms.Control)this.tablePanel8).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel8).Location = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)this.tablePanel8).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel8).Name = "tablePanel8";
            this.tablePanel8.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[1]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 50f)
            });
            ((System.Windows.Forms.Control)this.tablePanel8).Size = new System.Drawing.Size(974, 538);
            ((System.Windows.Forms.Control)this.tablePanel8).TabIndex = 21;
            ((System.Windows.Forms.Control)this.stackPanel7).AutoSize = true;
            this.tablePanel8.SetColumn((System.Windows.Forms.Control)this.stackPanel7, 1);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.customerTotalsWidget3);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.groupControl3);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.chkIncludeVoided);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.btnWOHistory_ApplyFilters);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.simpleButton_Question2);
            ((System.Windows.Forms.Control)this.stackPanel7).Controls.Add((System.Windows.Forms.Control)this.progressWOHistory);
            ((System.Windows.Forms.Control)this.stackPanel7).Dock = DockStyle.Fill;
            this.stackPanel7.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            ((System.Windows.Forms.Control)this.stackPanel7).Location = new System.Drawing.Point(957, 2);
            ((System.Windows.Forms.Control)this.stackPanel7).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.stackPanel7).Name = "stackPanel7";
            this.tablePanel8.SetRow((System.Windows.Forms.Control)this.stackPanel7, 0);
            ((System.Windows.Forms.Control)this.stackPanel7).Size = new System.Drawing.Size(14, 534);
            ((System.Windows.Forms.Control)this.stackPanel7).TabIndex = 1;
            ((System.Windows.Forms.Control)this.customerTotalsWidget3).Location = new System.Drawing.Point(3, 2);
            ((System.Windows.Forms.Control)this.customerTotalsWidget3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.customerTotalsWidget3).Name = "customerTotalsWidget3";
            ((System.Windows.Forms.Control)this.customerTotalsWidget3).Size = new System.Drawing.Size(219, 178);
            ((System.Windows.Forms.Control)this.customerTotalsWidget3).TabIndex = 2;
            ((System.Windows.Forms.Control)this.groupControl3).Controls.Add((System.Windows.Forms.Control)this.tablePanel9);
            ((System.Windows.Forms.Control)this.groupControl3).Location = new System.Drawing.Point(10, 184);
            ((System.Windows.Forms.Control)this.groupControl3).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.groupControl3).Name = "groupControl3";
            ((System.Windows.Forms.Control)this.groupControl3).Size = new System.Drawing.Size(205, 74);
            ((System.Windows.Forms.Control)this.groupControl3).TabIndex = 23;
            ((System.Windows.Forms.Control)this.groupControl3).Text = "Date Range";
            this.tablePanel9.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[2]
            {
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 16.74f),
                new DevExpress.Utils.Layout.TablePanelColumn((DevExpress.Utils.Layout.TablePanelEntityStyle) 2, 43.26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel9).Controls.Add((System.Windows.Forms.Control)this.dateEditWOHistory_End);
            ((System.Windows.Forms.Control)this.tablePanel9).Controls.Add((System.Windows.Forms.Control)this.dateEditWOHistory_Start);
            ((System.Windows.Forms.Control)this.tablePanel9).Controls.Add((System.Windows.Forms.Control)this.labelControl16);
            ((System.Windows.Forms.Control)this.tablePanel9).Controls.Add((System.Windows.Forms.Control)this.labelControl17);
            ((System.Windows.Forms.Control)this.tablePanel9).Dock = DockStyle.Fill;
            ((System.Windows.Forms.Control)this.tablePanel9).Location = new System.Drawing.Point(2, 23);
            ((System.Windows.Forms.Control)this.tablePanel9).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.tablePanel9).Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[2]
            {
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f),
                new DevExpress.Utils.Layout.TablePanelRow((DevExpress.Utils.Layout.TablePanelEntityStyle) 0, 26f)
            });
            ((System.Windows.Forms.Control)this.tablePanel9).Size = new System.Drawing.Size(201, 49);
            ((System.Windows.Forms.Control)this.tablePanel9).TabIndex = 1;
            this.tablePanel9.SetColumn((System.Windows.Forms.Control)this.dateEditWOHistory_End, 1);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).Dock = DockStyle.Fill;
            this.dateEditWOHistory_End.EditValue = ((object)null);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).Location = new System.Drawing.Point(23, 22);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).Name = "dateEditWOHistory_End";
            this.dateEditWOHistory_End.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[2]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines) 10)
            });
            this.dateEditWOHistory_End.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.tablePanel9.SetRow((System.Windows.Forms.Control)this.dateEditWOHistory_End, 1);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).Size = new System.Drawing.Size(175, 20);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_End).TabIndex = 3;
            this.tablePanel9.SetColumn((System.Windows.Forms.Control)this.dateEditWOHistory_Start, 1);
            ((System.Windows.Forms.Control)this.dateEditWOHistory_Start).Dock = DockStyle.Fill;
        }
    }
}
