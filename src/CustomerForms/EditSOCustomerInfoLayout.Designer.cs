namespace HeadOffice2_5.CustomerForms
{
    partial class EditSOCustomerInfoLayout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditSOCustomerInfoLayout));
            this.groupControl16 = new DevExpress.XtraEditors.GroupControl();
            this.tablePanel7 = new DevExpress.Utils.Layout.TablePanel();
            this.lookupFieldCCR2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupFieldCCR1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtColCRow2Label = new DevExpress.XtraEditors.TextEdit();
            this.txtColCRow1Label = new DevExpress.XtraEditors.TextEdit();
            this.labelControl62 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl60 = new DevExpress.XtraEditors.LabelControl();
            this.lookupFieldCBR2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupFieldCBR1 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupFieldCAR2 = new DevExpress.XtraEditors.LookUpEdit();
            this.lookupFieldCAR1 = new DevExpress.XtraEditors.LookUpEdit();
            this.txtColBRow2Label = new DevExpress.XtraEditors.TextEdit();
            this.txtColBRow1Label = new DevExpress.XtraEditors.TextEdit();
            this.txtColARow2Label = new DevExpress.XtraEditors.TextEdit();
            this.txtColARow1Label = new DevExpress.XtraEditors.TextEdit();
            this.labelControl57 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl56 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl53 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl52 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bsAvailableCustFields = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).BeginInit();
            this.groupControl16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).BeginInit();
            this.tablePanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCCR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCCR1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCRow2Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCRow1Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCBR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCBR1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCAR2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCAR1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColBRow2Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColBRow1Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColARow2Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColARow1Label.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailableCustFields)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl16
            // 
            this.tablePanel1.SetColumn(this.groupControl16, 0);
            this.groupControl16.Controls.Add(this.tablePanel7);
            this.groupControl16.Location = new System.Drawing.Point(3, 3);
            this.groupControl16.Name = "groupControl16";
            this.tablePanel1.SetRow(this.groupControl16, 0);
            this.groupControl16.Size = new System.Drawing.Size(748, 143);
            this.groupControl16.TabIndex = 39;
            this.groupControl16.Text = "Sales Order Customer Control";
            // 
            // tablePanel7
            // 
            this.tablePanel7.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel7.Controls.Add(this.lookupFieldCCR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCCR1);
            this.tablePanel7.Controls.Add(this.txtColCRow2Label);
            this.tablePanel7.Controls.Add(this.txtColCRow1Label);
            this.tablePanel7.Controls.Add(this.labelControl62);
            this.tablePanel7.Controls.Add(this.labelControl60);
            this.tablePanel7.Controls.Add(this.lookupFieldCBR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCBR1);
            this.tablePanel7.Controls.Add(this.lookupFieldCAR2);
            this.tablePanel7.Controls.Add(this.lookupFieldCAR1);
            this.tablePanel7.Controls.Add(this.txtColBRow2Label);
            this.tablePanel7.Controls.Add(this.txtColBRow1Label);
            this.tablePanel7.Controls.Add(this.txtColARow2Label);
            this.tablePanel7.Controls.Add(this.txtColARow1Label);
            this.tablePanel7.Controls.Add(this.labelControl57);
            this.tablePanel7.Controls.Add(this.labelControl56);
            this.tablePanel7.Controls.Add(this.labelControl53);
            this.tablePanel7.Controls.Add(this.labelControl52);
            this.tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel7.Location = new System.Drawing.Point(2, 24);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel7.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel7.Size = new System.Drawing.Size(744, 117);
            this.tablePanel7.TabIndex = 0;
            // 
            // lookupFieldCCR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCCR2, 5);
            this.lookupFieldCCR2.Location = new System.Drawing.Point(623, 87);
            this.lookupFieldCCR2.Name = "lookupFieldCCR2";
            this.lookupFieldCCR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCCR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCCR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCCR2.Properties.DisplayMember = "Display";
            this.lookupFieldCCR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCCR2.Properties.ValueMember = "Id";
            this.lookupFieldCCR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCCR2, 3);
            this.lookupFieldCCR2.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCCR2.TabIndex = 24;
            // 
            // lookupFieldCCR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCCR1, 5);
            this.lookupFieldCCR1.Location = new System.Drawing.Point(623, 29);
            this.lookupFieldCCR1.Name = "lookupFieldCCR1";
            this.lookupFieldCCR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCCR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCCR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCCR1.Properties.DisplayMember = "Display";
            this.lookupFieldCCR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCCR1.Properties.ValueMember = "Id";
            this.lookupFieldCCR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCCR1, 1);
            this.lookupFieldCCR1.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCCR1.TabIndex = 23;
            // 
            // txtColCRow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColCRow2Label, 4);
            this.txtColCRow2Label.Location = new System.Drawing.Point(499, 87);
            this.txtColCRow2Label.Name = "txtColCRow2Label";
            this.tablePanel7.SetRow(this.txtColCRow2Label, 3);
            this.txtColCRow2Label.Size = new System.Drawing.Size(118, 24);
            this.txtColCRow2Label.TabIndex = 22;
            // 
            // txtColCRow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColCRow1Label, 4);
            this.txtColCRow1Label.Location = new System.Drawing.Point(499, 29);
            this.txtColCRow1Label.Name = "txtColCRow1Label";
            this.tablePanel7.SetRow(this.txtColCRow1Label, 1);
            this.txtColCRow1Label.Size = new System.Drawing.Size(118, 24);
            this.txtColCRow1Label.TabIndex = 21;
            // 
            // labelControl62
            // 
            this.tablePanel7.SetColumn(this.labelControl62, 4);
            this.labelControl62.Location = new System.Drawing.Point(499, 60);
            this.labelControl62.Name = "labelControl62";
            this.tablePanel7.SetRow(this.labelControl62, 2);
            this.labelControl62.Size = new System.Drawing.Size(71, 17);
            this.labelControl62.TabIndex = 18;
            this.labelControl62.Text = "Col C Row 2";
            // 
            // labelControl60
            // 
            this.tablePanel7.SetColumn(this.labelControl60, 4);
            this.labelControl60.Location = new System.Drawing.Point(499, 4);
            this.labelControl60.Name = "labelControl60";
            this.tablePanel7.SetRow(this.labelControl60, 0);
            this.labelControl60.Size = new System.Drawing.Size(71, 17);
            this.labelControl60.TabIndex = 16;
            this.labelControl60.Text = "Col C Row 1";
            // 
            // lookupFieldCBR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCBR2, 3);
            this.lookupFieldCBR2.Location = new System.Drawing.Point(375, 87);
            this.lookupFieldCBR2.Name = "lookupFieldCBR2";
            this.lookupFieldCBR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCBR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCBR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCBR2.Properties.DisplayMember = "Display";
            this.lookupFieldCBR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCBR2.Properties.ValueMember = "Id";
            this.lookupFieldCBR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCBR2, 3);
            this.lookupFieldCBR2.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCBR2.TabIndex = 15;
            // 
            // lookupFieldCBR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCBR1, 3);
            this.lookupFieldCBR1.Location = new System.Drawing.Point(375, 29);
            this.lookupFieldCBR1.Name = "lookupFieldCBR1";
            this.lookupFieldCBR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCBR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCBR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCBR1.Properties.DisplayMember = "Display";
            this.lookupFieldCBR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCBR1.Properties.ValueMember = "Id";
            this.lookupFieldCBR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCBR1, 1);
            this.lookupFieldCBR1.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCBR1.TabIndex = 14;
            // 
            // lookupFieldCAR2
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCAR2, 1);
            this.lookupFieldCAR2.Location = new System.Drawing.Point(127, 87);
            this.lookupFieldCAR2.Name = "lookupFieldCAR2";
            this.lookupFieldCAR2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCAR2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCAR2.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCAR2.Properties.DisplayMember = "Display";
            this.lookupFieldCAR2.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCAR2.Properties.ValueMember = "Id";
            this.lookupFieldCAR2.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCAR2, 3);
            this.lookupFieldCAR2.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCAR2.TabIndex = 11;
            // 
            // lookupFieldCAR1
            // 
            this.tablePanel7.SetColumn(this.lookupFieldCAR1, 1);
            this.lookupFieldCAR1.Location = new System.Drawing.Point(127, 29);
            this.lookupFieldCAR1.Name = "lookupFieldCAR1";
            this.lookupFieldCAR1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close)});
            this.lookupFieldCAR1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupFieldCAR1.Properties.DataSource = this.bsAvailableCustFields;
            this.lookupFieldCAR1.Properties.DisplayMember = "Display";
            this.lookupFieldCAR1.Properties.NullText = "[Select Field To Show]";
            this.lookupFieldCAR1.Properties.ValueMember = "Id";
            this.lookupFieldCAR1.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpValue_Properties_ButtonClick);
            this.tablePanel7.SetRow(this.lookupFieldCAR1, 1);
            this.lookupFieldCAR1.Size = new System.Drawing.Size(118, 24);
            this.lookupFieldCAR1.TabIndex = 10;
            // 
            // txtColBRow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColBRow2Label, 2);
            this.txtColBRow2Label.Location = new System.Drawing.Point(251, 87);
            this.txtColBRow2Label.Name = "txtColBRow2Label";
            this.tablePanel7.SetRow(this.txtColBRow2Label, 3);
            this.txtColBRow2Label.Size = new System.Drawing.Size(118, 24);
            this.txtColBRow2Label.TabIndex = 9;
            // 
            // txtColBRow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColBRow1Label, 2);
            this.txtColBRow1Label.Location = new System.Drawing.Point(251, 29);
            this.txtColBRow1Label.Name = "txtColBRow1Label";
            this.tablePanel7.SetRow(this.txtColBRow1Label, 1);
            this.txtColBRow1Label.Size = new System.Drawing.Size(118, 24);
            this.txtColBRow1Label.TabIndex = 8;
            // 
            // txtColARow2Label
            // 
            this.tablePanel7.SetColumn(this.txtColARow2Label, 0);
            this.txtColARow2Label.Location = new System.Drawing.Point(3, 87);
            this.txtColARow2Label.Name = "txtColARow2Label";
            this.tablePanel7.SetRow(this.txtColARow2Label, 3);
            this.txtColARow2Label.Size = new System.Drawing.Size(118, 24);
            this.txtColARow2Label.TabIndex = 7;
            // 
            // txtColARow1Label
            // 
            this.tablePanel7.SetColumn(this.txtColARow1Label, 0);
            this.txtColARow1Label.Location = new System.Drawing.Point(3, 29);
            this.txtColARow1Label.Name = "txtColARow1Label";
            this.tablePanel7.SetRow(this.txtColARow1Label, 1);
            this.txtColARow1Label.Size = new System.Drawing.Size(118, 24);
            this.txtColARow1Label.TabIndex = 6;
            // 
            // labelControl57
            // 
            this.tablePanel7.SetColumn(this.labelControl57, 2);
            this.labelControl57.Location = new System.Drawing.Point(251, 60);
            this.labelControl57.Name = "labelControl57";
            this.tablePanel7.SetRow(this.labelControl57, 2);
            this.labelControl57.Size = new System.Drawing.Size(70, 17);
            this.labelControl57.TabIndex = 5;
            this.labelControl57.Text = "Col B Row 2";
            // 
            // labelControl56
            // 
            this.tablePanel7.SetColumn(this.labelControl56, 2);
            this.labelControl56.Location = new System.Drawing.Point(251, 4);
            this.labelControl56.Name = "labelControl56";
            this.tablePanel7.SetRow(this.labelControl56, 0);
            this.labelControl56.Size = new System.Drawing.Size(70, 17);
            this.labelControl56.TabIndex = 4;
            this.labelControl56.Text = "Col B Row 1";
            // 
            // labelControl53
            // 
            this.tablePanel7.SetColumn(this.labelControl53, 0);
            this.labelControl53.Location = new System.Drawing.Point(3, 60);
            this.labelControl53.Name = "labelControl53";
            this.tablePanel7.SetRow(this.labelControl53, 2);
            this.labelControl53.Size = new System.Drawing.Size(71, 17);
            this.labelControl53.TabIndex = 1;
            this.labelControl53.Text = "Col A Row 2";
            // 
            // labelControl52
            // 
            this.tablePanel7.SetColumn(this.labelControl52, 0);
            this.labelControl52.Location = new System.Drawing.Point(3, 4);
            this.labelControl52.Name = "labelControl52";
            this.tablePanel7.SetRow(this.labelControl52, 0);
            this.labelControl52.Size = new System.Drawing.Size(71, 17);
            this.labelControl52.TabIndex = 0;
            this.labelControl52.Text = "Col A Row 1";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.groupControl16);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 204F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(754, 184);
            this.tablePanel1.TabIndex = 40;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(3, 152);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(748, 29);
            this.stackPanel1.TabIndex = 41;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(653, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(92, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(555, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bsAvailableCustFields
            // 
            this.bsAvailableCustFields.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // EditSOCustomerInfoLayout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(754, 184);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("EditSOCustomerInfoLayout.IconOptions.Icon")));
            this.MaximumSize = new System.Drawing.Size(762, 214);
            this.MinimumSize = new System.Drawing.Size(762, 214);
            this.Name = "EditSOCustomerInfoLayout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit SO Customer Info Layout";
            this.Load += new System.EventHandler(this.EditSOCustomerInfoLayout_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl16)).EndInit();
            this.groupControl16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel7)).EndInit();
            this.tablePanel7.ResumeLayout(false);
            this.tablePanel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCCR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCCR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCRow2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColCRow1Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCBR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCBR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCAR2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupFieldCAR1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColBRow2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColBRow1Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColARow2Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColARow1Label.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsAvailableCustFields)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl16;
        private DevExpress.Utils.Layout.TablePanel tablePanel7;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCCR2;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCCR1;
        private DevExpress.XtraEditors.TextEdit txtColCRow2Label;
        private DevExpress.XtraEditors.TextEdit txtColCRow1Label;
        private DevExpress.XtraEditors.LabelControl labelControl62;
        private DevExpress.XtraEditors.LabelControl labelControl60;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCBR2;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCBR1;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCAR2;
        private DevExpress.XtraEditors.LookUpEdit lookupFieldCAR1;
        private DevExpress.XtraEditors.TextEdit txtColBRow2Label;
        private DevExpress.XtraEditors.TextEdit txtColBRow1Label;
        private DevExpress.XtraEditors.TextEdit txtColARow2Label;
        private DevExpress.XtraEditors.TextEdit txtColARow1Label;
        private DevExpress.XtraEditors.LabelControl labelControl57;
        private DevExpress.XtraEditors.LabelControl labelControl56;
        private DevExpress.XtraEditors.LabelControl labelControl53;
        private DevExpress.XtraEditors.LabelControl labelControl52;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.Windows.Forms.BindingSource bsAvailableCustFields;
    }
}
