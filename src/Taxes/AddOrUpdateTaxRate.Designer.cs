namespace HeadOffice2_5.Taxes
{
    partial class AddOrUpdateTaxRate
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateTaxRate));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.txtTaxSelectionName = new DevExpress.XtraEditors.TextEdit();
            this.chkShowInTaxSelection = new DevExpress.XtraEditors.CheckEdit();
            this.spinAltTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.spinVATRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.spinWholesaleTaxRate = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.spinSupplementalTax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lookupState = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtTaxRegionName = new DevExpress.XtraEditors.TextEdit();
            this.txtZipcode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtStateRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtEstCityRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtCountyRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtEstSpecialRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtCombinedRate = new DevExpress.XtraEditors.SpinEdit();
            this.txtFoodTax = new DevExpress.XtraEditors.SpinEdit();
            this.txtTobaccoTax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.bsStates = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxSelectionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInTaxSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAltTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVATRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholesaleTaxRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSupplementalTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegionName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstCityRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstSpecialRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCombinedRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTobaccoTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStates)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.AutoSize = true;
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 27.38F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 65.4F)});
            this.tablePanel1.Controls.Add(this.labelControl16);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.txtTaxSelectionName);
            this.tablePanel1.Controls.Add(this.chkShowInTaxSelection);
            this.tablePanel1.Controls.Add(this.spinAltTaxRate);
            this.tablePanel1.Controls.Add(this.labelControl15);
            this.tablePanel1.Controls.Add(this.spinVATRate);
            this.tablePanel1.Controls.Add(this.labelControl14);
            this.tablePanel1.Controls.Add(this.spinWholesaleTaxRate);
            this.tablePanel1.Controls.Add(this.labelControl13);
            this.tablePanel1.Controls.Add(this.spinSupplementalTax);
            this.tablePanel1.Controls.Add(this.labelControl12);
            this.tablePanel1.Controls.Add(this.lookupState);
            this.tablePanel1.Controls.Add(this.labelControl11);
            this.tablePanel1.Controls.Add(this.labelControl10);
            this.tablePanel1.Controls.Add(this.labelControl9);
            this.tablePanel1.Controls.Add(this.labelControl8);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.txtTaxRegionName);
            this.tablePanel1.Controls.Add(this.txtZipcode);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.txtStateRate);
            this.tablePanel1.Controls.Add(this.txtEstCityRate);
            this.tablePanel1.Controls.Add(this.txtCountyRate);
            this.tablePanel1.Controls.Add(this.txtEstSpecialRate);
            this.tablePanel1.Controls.Add(this.txtCombinedRate);
            this.tablePanel1.Controls.Add(this.txtFoodTax);
            this.tablePanel1.Controls.Add(this.txtTobaccoTax);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.MinimumSize = new System.Drawing.Size(478, 490);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 80F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 9.49F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 10.48F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 12.13F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 67.9F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 80F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(485, 567);
            this.tablePanel1.TabIndex = 4;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnCreate);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(3, 503);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 17);
            this.stackPanel1.Size = new System.Drawing.Size(479, 61);
            this.stackPanel1.TabIndex = 33;
            // 
            // btnCreate
            // 
            this.btnCreate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreate.Appearance.Options.UseBackColor = true;
            this.btnCreate.Location = new System.Drawing.Point(3, 13);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(140, 35);
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(149, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(140, 35);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTaxSelectionName
            // 
            this.tablePanel1.SetColumn(this.txtTaxSelectionName, 1);
            this.txtTaxSelectionName.Location = new System.Drawing.Point(142, 473);
            this.txtTaxSelectionName.Name = "txtTaxSelectionName";
            this.txtTaxSelectionName.Properties.NullText = "[Nickname]";
            this.tablePanel1.SetRow(this.txtTaxSelectionName, 16);
            this.txtTaxSelectionName.Size = new System.Drawing.Size(340, 24);
            this.txtTaxSelectionName.TabIndex = 32;
            // 
            // chkShowInTaxSelection
            // 
            this.tablePanel1.SetColumn(this.chkShowInTaxSelection, 0);
            this.chkShowInTaxSelection.Location = new System.Drawing.Point(15, 474);
            this.chkShowInTaxSelection.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkShowInTaxSelection.Name = "chkShowInTaxSelection";
            this.chkShowInTaxSelection.Properties.Caption = "Selectable in POS";
            this.tablePanel1.SetRow(this.chkShowInTaxSelection, 16);
            this.chkShowInTaxSelection.Size = new System.Drawing.Size(121, 21);
            this.chkShowInTaxSelection.TabIndex = 31;
            // 
            // spinAltTaxRate
            // 
            this.tablePanel1.SetColumn(this.spinAltTaxRate, 1);
            this.spinAltTaxRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinAltTaxRate.Location = new System.Drawing.Point(142, 420);
            this.spinAltTaxRate.Name = "spinAltTaxRate";
            this.spinAltTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinAltTaxRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinAltTaxRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.spinAltTaxRate.Properties.MaskSettings.Set("mask", "p3");
            this.spinAltTaxRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinAltTaxRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.spinAltTaxRate, 14);
            this.spinAltTaxRate.Size = new System.Drawing.Size(340, 24);
            this.spinAltTaxRate.TabIndex = 30;
            // 
            // labelControl15
            // 
            this.tablePanel1.SetColumn(this.labelControl15, 0);
            this.labelControl15.Location = new System.Drawing.Point(3, 423);
            this.labelControl15.Name = "labelControl15";
            this.tablePanel1.SetRow(this.labelControl15, 14);
            this.labelControl15.Size = new System.Drawing.Size(106, 17);
            this.labelControl15.TabIndex = 29;
            this.labelControl15.Text = "Alternate Tax Rate";
            // 
            // spinVATRate
            // 
            this.tablePanel1.SetColumn(this.spinVATRate, 1);
            this.spinVATRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinVATRate.Location = new System.Drawing.Point(142, 390);
            this.spinVATRate.Name = "spinVATRate";
            this.spinVATRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinVATRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinVATRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.spinVATRate.Properties.MaskSettings.Set("mask", "p3");
            this.spinVATRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinVATRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.spinVATRate, 13);
            this.spinVATRate.Size = new System.Drawing.Size(340, 24);
            this.spinVATRate.TabIndex = 28;
            // 
            // labelControl14
            // 
            this.tablePanel1.SetColumn(this.labelControl14, 0);
            this.labelControl14.Location = new System.Drawing.Point(3, 393);
            this.labelControl14.Name = "labelControl14";
            this.tablePanel1.SetRow(this.labelControl14, 13);
            this.labelControl14.Size = new System.Drawing.Size(53, 17);
            this.labelControl14.TabIndex = 27;
            this.labelControl14.Text = "VAT Rate";
            // 
            // spinWholesaleTaxRate
            // 
            this.tablePanel1.SetColumn(this.spinWholesaleTaxRate, 1);
            this.spinWholesaleTaxRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinWholesaleTaxRate.Location = new System.Drawing.Point(142, 360);
            this.spinWholesaleTaxRate.Name = "spinWholesaleTaxRate";
            this.spinWholesaleTaxRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinWholesaleTaxRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinWholesaleTaxRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.spinWholesaleTaxRate.Properties.MaskSettings.Set("mask", "p3");
            this.spinWholesaleTaxRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinWholesaleTaxRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.spinWholesaleTaxRate, 12);
            this.spinWholesaleTaxRate.Size = new System.Drawing.Size(340, 24);
            this.spinWholesaleTaxRate.TabIndex = 26;
            // 
            // labelControl13
            // 
            this.tablePanel1.SetColumn(this.labelControl13, 0);
            this.labelControl13.Location = new System.Drawing.Point(3, 363);
            this.labelControl13.Name = "labelControl13";
            this.tablePanel1.SetRow(this.labelControl13, 12);
            this.labelControl13.Size = new System.Drawing.Size(114, 17);
            this.labelControl13.TabIndex = 25;
            this.labelControl13.Text = "Wholesale Tax Rate";
            // 
            // spinSupplementalTax
            // 
            this.tablePanel1.SetColumn(this.spinSupplementalTax, 1);
            this.spinSupplementalTax.Dock = System.Windows.Forms.DockStyle.Top;
            this.spinSupplementalTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinSupplementalTax.Location = new System.Drawing.Point(142, 330);
            this.spinSupplementalTax.Name = "spinSupplementalTax";
            this.spinSupplementalTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinSupplementalTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.spinSupplementalTax.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.spinSupplementalTax.Properties.MaskSettings.Set("mask", "p3");
            this.spinSupplementalTax.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinSupplementalTax.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.spinSupplementalTax, 11);
            this.spinSupplementalTax.Size = new System.Drawing.Size(340, 24);
            this.spinSupplementalTax.TabIndex = 24;
            // 
            // labelControl12
            // 
            this.tablePanel1.SetColumn(this.labelControl12, 0);
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl12.Location = new System.Drawing.Point(3, 330);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel1.SetRow(this.labelControl12, 11);
            this.labelControl12.Size = new System.Drawing.Size(133, 17);
            this.labelControl12.TabIndex = 23;
            this.labelControl12.Text = "Supplemental Tax Rate";
            // 
            // lookupState
            // 
            this.tablePanel1.SetColumn(this.lookupState, 1);
            this.lookupState.Location = new System.Drawing.Point(142, 30);
            this.lookupState.Name = "lookupState";
            this.lookupState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Abbreviation", "Abbreviation", 83, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 44, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupState.Properties.DataSource = this.bsStates;
            this.lookupState.Properties.DisplayMember = "Name";
            this.lookupState.Properties.NullText = "";
            this.lookupState.Properties.ValueMember = "Abbreviation";
            this.tablePanel1.SetRow(this.lookupState, 1);
            this.lookupState.Size = new System.Drawing.Size(340, 24);
            this.lookupState.TabIndex = 22;
            // 
            // labelControl11
            // 
            this.tablePanel1.SetColumn(this.labelControl11, 0);
            this.labelControl11.Location = new System.Drawing.Point(3, 303);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel1.SetRow(this.labelControl11, 10);
            this.labelControl11.Size = new System.Drawing.Size(104, 17);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "Tobacco Tax Rate";
            // 
            // labelControl10
            // 
            this.tablePanel1.SetColumn(this.labelControl10, 0);
            this.labelControl10.Location = new System.Drawing.Point(3, 273);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel1.SetRow(this.labelControl10, 9);
            this.labelControl10.Size = new System.Drawing.Size(84, 17);
            this.labelControl10.TabIndex = 18;
            this.labelControl10.Text = "Food Tax Rate";
            // 
            // labelControl9
            // 
            this.tablePanel1.SetColumn(this.labelControl9, 0);
            this.labelControl9.Location = new System.Drawing.Point(3, 213);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel1.SetRow(this.labelControl9, 7);
            this.labelControl9.Size = new System.Drawing.Size(95, 17);
            this.labelControl9.TabIndex = 16;
            this.labelControl9.Text = "Est. Special Rate";
            // 
            // labelControl8
            // 
            this.tablePanel1.SetColumn(this.labelControl8, 0);
            this.labelControl8.Location = new System.Drawing.Point(3, 153);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel1.SetRow(this.labelControl8, 5);
            this.labelControl8.Size = new System.Drawing.Size(75, 17);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Est. City Rate";
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 0);
            this.labelControl7.Location = new System.Drawing.Point(3, 183);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 6);
            this.labelControl7.Size = new System.Drawing.Size(94, 17);
            this.labelControl7.TabIndex = 11;
            this.labelControl7.Text = "Est. County Rate";
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            this.labelControl6.Location = new System.Drawing.Point(3, 243);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 8);
            this.labelControl6.Size = new System.Drawing.Size(114, 17);
            this.labelControl6.TabIndex = 10;
            this.labelControl6.Text = "Est. Combined Rate";
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 0);
            this.labelControl5.Location = new System.Drawing.Point(3, 123);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 4);
            this.labelControl5.Size = new System.Drawing.Size(59, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "State Rate";
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Location = new System.Drawing.Point(3, 93);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 3);
            this.labelControl4.Size = new System.Drawing.Size(104, 17);
            this.labelControl4.TabIndex = 7;
            this.labelControl4.Text = "Tax Region Name";
            // 
            // txtTaxRegionName
            // 
            this.tablePanel1.SetColumn(this.txtTaxRegionName, 1);
            this.txtTaxRegionName.Location = new System.Drawing.Point(142, 90);
            this.txtTaxRegionName.Name = "txtTaxRegionName";
            this.tablePanel1.SetRow(this.txtTaxRegionName, 3);
            this.txtTaxRegionName.Size = new System.Drawing.Size(340, 24);
            this.txtTaxRegionName.TabIndex = 6;
            // 
            // txtZipcode
            // 
            this.tablePanel1.SetColumn(this.txtZipcode, 1);
            this.txtZipcode.Location = new System.Drawing.Point(142, 60);
            this.txtZipcode.Name = "txtZipcode";
            this.tablePanel1.SetRow(this.txtZipcode, 2);
            this.txtZipcode.Size = new System.Drawing.Size(340, 24);
            this.txtZipcode.TabIndex = 5;
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 0);
            this.labelControl3.Location = new System.Drawing.Point(3, 63);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 2);
            this.labelControl3.Size = new System.Drawing.Size(47, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Zipcode";
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 33);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 1);
            this.labelControl2.Size = new System.Drawing.Size(29, 17);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "State";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl1, 3);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(479, 21);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Add or UpdateTax Rate";
            // 
            // txtStateRate
            // 
            this.tablePanel1.SetColumn(this.txtStateRate, 1);
            this.txtStateRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtStateRate.Location = new System.Drawing.Point(142, 120);
            this.txtStateRate.Name = "txtStateRate";
            this.txtStateRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtStateRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtStateRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtStateRate.Properties.MaskSettings.Set("mask", "p3");
            this.txtStateRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtStateRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtStateRate, 4);
            this.txtStateRate.Size = new System.Drawing.Size(340, 24);
            this.txtStateRate.TabIndex = 9;
            // 
            // txtEstCityRate
            // 
            this.tablePanel1.SetColumn(this.txtEstCityRate, 1);
            this.txtEstCityRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEstCityRate.Location = new System.Drawing.Point(142, 150);
            this.txtEstCityRate.Name = "txtEstCityRate";
            this.txtEstCityRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEstCityRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtEstCityRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtEstCityRate.Properties.MaskSettings.Set("mask", "p3");
            this.txtEstCityRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtEstCityRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtEstCityRate, 5);
            this.txtEstCityRate.Size = new System.Drawing.Size(340, 24);
            this.txtEstCityRate.TabIndex = 14;
            // 
            // txtCountyRate
            // 
            this.tablePanel1.SetColumn(this.txtCountyRate, 1);
            this.txtCountyRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCountyRate.Location = new System.Drawing.Point(142, 180);
            this.txtCountyRate.Name = "txtCountyRate";
            this.txtCountyRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCountyRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCountyRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtCountyRate.Properties.MaskSettings.Set("mask", "p3");
            this.txtCountyRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCountyRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtCountyRate, 6);
            this.txtCountyRate.Size = new System.Drawing.Size(340, 24);
            this.txtCountyRate.TabIndex = 13;
            // 
            // txtEstSpecialRate
            // 
            this.tablePanel1.SetColumn(this.txtEstSpecialRate, 1);
            this.txtEstSpecialRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEstSpecialRate.Location = new System.Drawing.Point(142, 210);
            this.txtEstSpecialRate.Name = "txtEstSpecialRate";
            this.txtEstSpecialRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEstSpecialRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtEstSpecialRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtEstSpecialRate.Properties.MaskSettings.Set("mask", "p3");
            this.txtEstSpecialRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtEstSpecialRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtEstSpecialRate, 7);
            this.txtEstSpecialRate.Size = new System.Drawing.Size(340, 24);
            this.txtEstSpecialRate.TabIndex = 17;
            // 
            // txtCombinedRate
            // 
            this.tablePanel1.SetColumn(this.txtCombinedRate, 1);
            this.txtCombinedRate.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCombinedRate.Location = new System.Drawing.Point(142, 240);
            this.txtCombinedRate.Name = "txtCombinedRate";
            this.txtCombinedRate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCombinedRate.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtCombinedRate.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtCombinedRate.Properties.MaskSettings.Set("mask", "p3");
            this.txtCombinedRate.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtCombinedRate.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtCombinedRate, 8);
            this.txtCombinedRate.Size = new System.Drawing.Size(340, 24);
            this.txtCombinedRate.TabIndex = 12;
            // 
            // txtFoodTax
            // 
            this.tablePanel1.SetColumn(this.txtFoodTax, 1);
            this.txtFoodTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFoodTax.Location = new System.Drawing.Point(142, 270);
            this.txtFoodTax.Name = "txtFoodTax";
            this.txtFoodTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFoodTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtFoodTax.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtFoodTax.Properties.MaskSettings.Set("mask", "p3");
            this.txtFoodTax.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtFoodTax.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtFoodTax, 9);
            this.txtFoodTax.Size = new System.Drawing.Size(340, 24);
            this.txtFoodTax.TabIndex = 19;
            // 
            // txtTobaccoTax
            // 
            this.tablePanel1.SetColumn(this.txtTobaccoTax, 1);
            this.txtTobaccoTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTobaccoTax.Location = new System.Drawing.Point(142, 300);
            this.txtTobaccoTax.Name = "txtTobaccoTax";
            this.txtTobaccoTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTobaccoTax.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtTobaccoTax.Properties.Increment = new decimal(new int[] {
            5,
            0,
            0,
            262144});
            this.txtTobaccoTax.Properties.MaskSettings.Set("mask", "p3");
            this.txtTobaccoTax.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtTobaccoTax.Properties.UseMaskAsDisplayFormat = true;
            this.tablePanel1.SetRow(this.txtTobaccoTax, 10);
            this.txtTobaccoTax.Size = new System.Drawing.Size(340, 24);
            this.txtTobaccoTax.TabIndex = 21;
            // 
            // labelControl16
            // 
            this.tablePanel1.SetColumn(this.labelControl16, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl16, 2);
            this.labelControl16.Location = new System.Drawing.Point(3, 450);
            this.labelControl16.Name = "labelControl16";
            this.tablePanel1.SetRow(this.labelControl16, 15);
            this.labelControl16.Size = new System.Drawing.Size(280, 17);
            this.labelControl16.TabIndex = 34;
            this.labelControl16.Text = "Nickname for Manager Manual Selection In POS";
            // 
            // bsStates
            // 
            this.bsStates.DataSource = typeof(HeadOffice2_5.ViewModels.United_StateViewModel);
            // 
            // AddOrUpdateTaxRate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(485, 567);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateTaxRate.IconOptions.Icon")));
            this.Name = "AddOrUpdateTaxRate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.AddOrUpdateTaxRate_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxSelectionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInTaxSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinAltTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinVATRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinWholesaleTaxRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinSupplementalTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxRegionName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStateRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstCityRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountyRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstSpecialRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCombinedRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFoodTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTobaccoTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCreate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTaxRegionName;
        private DevExpress.XtraEditors.TextEdit txtZipcode;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LookUpEdit lookupState;
        private DevExpress.XtraEditors.SpinEdit txtStateRate;
        private DevExpress.XtraEditors.SpinEdit txtEstCityRate;
        private DevExpress.XtraEditors.SpinEdit txtCountyRate;
        private DevExpress.XtraEditors.SpinEdit txtEstSpecialRate;
        private DevExpress.XtraEditors.SpinEdit txtCombinedRate;
        private DevExpress.XtraEditors.SpinEdit txtFoodTax;
        private DevExpress.XtraEditors.SpinEdit txtTobaccoTax;
        private System.Windows.Forms.BindingSource bsStates;
        private DevExpress.XtraEditors.SpinEdit spinSupplementalTax;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.SpinEdit spinWholesaleTaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SpinEdit spinVATRate;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.SpinEdit spinAltTaxRate;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtTaxSelectionName;
        private DevExpress.XtraEditors.CheckEdit chkShowInTaxSelection;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl16;
    }
}
