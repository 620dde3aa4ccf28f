namespace HeadOffice2_5.Taxes
{
    partial class BuildInvGroupCategoryExemption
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BuildInvGroupCategoryExemption));
            this.gcStateLuxuryDepts = new DevExpress.XtraGrid.GridControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteStateDepartmentPairToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bsInvGroupCategoryExemptions = new System.Windows.Forms.BindingSource(this.components);
            this.gvStateLuxuryDepts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colExemptUnder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxWholeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseExemption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemptLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemptState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFarmRule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.btnAddPair = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lookupInvGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.bsInvGroups = new System.Windows.Forms.BindingSource(this.components);
            this.lookupCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.bsCategories = new System.Windows.Forms.BindingSource(this.components);
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkFarmRule = new DevExpress.XtraEditors.CheckEdit();
            this.chkLocalTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkStateTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxWholeAmount = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseExemption = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinExemptBelow = new DevExpress.XtraEditors.SpinEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.hyperlinkClearFilter = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gcStateLuxuryDepts)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupCategoryExemptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStateLuxuryDepts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFarmRule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxWholeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinExemptBelow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcStateLuxuryDepts
            // 
            this.gcStateLuxuryDepts.ContextMenuStrip = this.contextMenuStrip1;
            this.gcStateLuxuryDepts.DataSource = this.bsInvGroupCategoryExemptions;
            this.gcStateLuxuryDepts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcStateLuxuryDepts.Location = new System.Drawing.Point(2, 25);
            this.gcStateLuxuryDepts.MainView = this.gvStateLuxuryDepts;
            this.gcStateLuxuryDepts.Name = "gcStateLuxuryDepts";
            this.gcStateLuxuryDepts.Size = new System.Drawing.Size(744, 297);
            this.gcStateLuxuryDepts.TabIndex = 0;
            this.gcStateLuxuryDepts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvStateLuxuryDepts});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteStateDepartmentPairToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(228, 26);
            // 
            // deleteStateDepartmentPairToolStripMenuItem
            // 
            this.deleteStateDepartmentPairToolStripMenuItem.Name = "deleteStateDepartmentPairToolStripMenuItem";
            this.deleteStateDepartmentPairToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
            this.deleteStateDepartmentPairToolStripMenuItem.Text = "Delete State/Department Pair";
            this.deleteStateDepartmentPairToolStripMenuItem.Click += new System.EventHandler(this.deleteStateDepartmentPairToolStripMenuItem_Click);
            // 
            // bsInvGroupCategoryExemptions
            // 
            this.bsInvGroupCategoryExemptions.DataSource = typeof(EntityServices.ViewModels.InvGroupCategoryTaxRuleViewModel);
            // 
            // gvStateLuxuryDepts
            // 
            this.gvStateLuxuryDepts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colExemptUnder,
            this.colTaxWholeAmount,
            this.colUseExemption,
            this.colInvGroup,
            this.colCategory,
            this.colExemptLocal,
            this.colExemptState,
            this.colIsFarmRule,
            this.colDepartment});
            this.gvStateLuxuryDepts.GridControl = this.gcStateLuxuryDepts;
            this.gvStateLuxuryDepts.Name = "gvStateLuxuryDepts";
            // 
            // colExemptUnder
            // 
            this.colExemptUnder.FieldName = "ExemptUnder";
            this.colExemptUnder.Name = "colExemptUnder";
            this.colExemptUnder.Visible = true;
            this.colExemptUnder.VisibleIndex = 4;
            this.colExemptUnder.Width = 125;
            // 
            // colTaxWholeAmount
            // 
            this.colTaxWholeAmount.FieldName = "TaxWholeAmount";
            this.colTaxWholeAmount.Name = "colTaxWholeAmount";
            this.colTaxWholeAmount.Visible = true;
            this.colTaxWholeAmount.VisibleIndex = 5;
            this.colTaxWholeAmount.Width = 103;
            // 
            // colUseExemption
            // 
            this.colUseExemption.FieldName = "UseExemption";
            this.colUseExemption.Name = "colUseExemption";
            this.colUseExemption.Visible = true;
            this.colUseExemption.VisibleIndex = 3;
            this.colUseExemption.Width = 117;
            // 
            // colInvGroup
            // 
            this.colInvGroup.FieldName = "InvGroup";
            this.colInvGroup.MaxWidth = 150;
            this.colInvGroup.Name = "colInvGroup";
            this.colInvGroup.OptionsColumn.AllowEdit = false;
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 0;
            this.colInvGroup.Width = 80;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.MaxWidth = 150;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 2;
            this.colCategory.Width = 93;
            // 
            // colExemptLocal
            // 
            this.colExemptLocal.FieldName = "ExemptLocal";
            this.colExemptLocal.Name = "colExemptLocal";
            this.colExemptLocal.Visible = true;
            this.colExemptLocal.VisibleIndex = 6;
            this.colExemptLocal.Width = 91;
            // 
            // colExemptState
            // 
            this.colExemptState.FieldName = "ExemptState";
            this.colExemptState.Name = "colExemptState";
            this.colExemptState.Visible = true;
            this.colExemptState.VisibleIndex = 7;
            this.colExemptState.Width = 113;
            // 
            // colIsFarmRule
            // 
            this.colIsFarmRule.FieldName = "IsFarmRule";
            this.colIsFarmRule.Name = "colIsFarmRule";
            this.colIsFarmRule.OptionsColumn.AllowEdit = false;
            this.colIsFarmRule.Visible = true;
            this.colIsFarmRule.VisibleIndex = 8;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(12, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(222, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Configure Category Tax Exemptions";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(662, 479);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 35);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(12, 481);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 35);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // btnAddPair
            // 
            this.btnAddPair.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddPair.Appearance.Options.UseBackColor = true;
            this.btnAddPair.Location = new System.Drawing.Point(607, 75);
            this.btnAddPair.Name = "btnAddPair";
            this.btnAddPair.Size = new System.Drawing.Size(134, 21);
            this.btnAddPair.TabIndex = 6;
            this.btnAddPair.Text = "Add New Pair";
            this.btnAddPair.Click += new System.EventHandler(this.btnAddPair_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(17, 29);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 17);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Location";
            this.labelControl3.Click += new System.EventHandler(this.labelControl3_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(187, 29);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(53, 17);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Category";
            this.labelControl4.Click += new System.EventHandler(this.labelControl4_Click);
            // 
            // lookupInvGroup
            // 
            this.lookupInvGroup.Location = new System.Drawing.Point(17, 48);
            this.lookupInvGroup.Name = "lookupInvGroup";
            this.lookupInvGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupInvGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupInvGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupInvGroup.Properties.DataSource = this.bsInvGroups;
            this.lookupInvGroup.Properties.DisplayMember = "Display";
            this.lookupInvGroup.Properties.NullText = "";
            this.lookupInvGroup.Properties.ValueMember = "Id";
            this.lookupInvGroup.Size = new System.Drawing.Size(164, 24);
            this.lookupInvGroup.TabIndex = 9;
            this.lookupInvGroup.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupInvGroup_CloseUp);
            this.lookupInvGroup.EditValueChanged += new System.EventHandler(this.lookupState_EditValueChanged);
            // 
            // bsInvGroups
            // 
            this.bsInvGroups.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookupCategory
            // 
            this.lookupCategory.Location = new System.Drawing.Point(187, 48);
            this.lookupCategory.Name = "lookupCategory";
            this.lookupCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lookupCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupCategory.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Category", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdString", "Department", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupCategory.Properties.DataSource = this.bsCategories;
            this.lookupCategory.Properties.DisplayMember = "Display";
            this.lookupCategory.Properties.NullText = "";
            this.lookupCategory.Properties.ValueMember = "Id";
            this.lookupCategory.Size = new System.Drawing.Size(171, 24);
            this.lookupCategory.TabIndex = 10;
            this.lookupCategory.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupCategory_CloseUp);
            this.lookupCategory.EditValueChanged += new System.EventHandler(this.lookupDepartments_EditValueChanged);
            // 
            // bsCategories
            // 
            this.bsCategories.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lblError
            // 
            this.lblError.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Options.UseFont = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Location = new System.Drawing.Point(17, 78);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(240, 13);
            this.lblError.TabIndex = 13;
            this.lblError.Text = "Combination Exists; Adjust Exemptions In Grid!";
            this.lblError.Visible = false;
            // 
            // groupControl1
            // 
            this.groupControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl1.Controls.Add(this.chkFarmRule);
            this.groupControl1.Controls.Add(this.chkLocalTaxExempt);
            this.groupControl1.Controls.Add(this.chkStateTaxExempt);
            this.groupControl1.Controls.Add(this.chkTaxWholeAmount);
            this.groupControl1.Controls.Add(this.chkUseExemption);
            this.groupControl1.Controls.Add(this.labelControl6);
            this.groupControl1.Controls.Add(this.spinExemptBelow);
            this.groupControl1.Controls.Add(this.btnAddPair);
            this.groupControl1.Controls.Add(this.lblError);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.labelControl4);
            this.groupControl1.Controls.Add(this.lookupInvGroup);
            this.groupControl1.Controls.Add(this.lookupCategory);
            this.groupControl1.Location = new System.Drawing.Point(12, 35);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(748, 102);
            this.groupControl1.TabIndex = 14;
            this.groupControl1.Text = "Create New Location/Category Pair";
            // 
            // chkFarmRule
            // 
            this.chkFarmRule.Location = new System.Drawing.Point(469, 75);
            this.chkFarmRule.Name = "chkFarmRule";
            this.chkFarmRule.Properties.Caption = "Farm Rule";
            this.chkFarmRule.Size = new System.Drawing.Size(132, 21);
            this.chkFarmRule.TabIndex = 20;
            this.chkFarmRule.CheckedChanged += new System.EventHandler(this.chkFarmRule_CheckedChanged);
            // 
            // chkLocalTaxExempt
            // 
            this.chkLocalTaxExempt.Location = new System.Drawing.Point(607, 27);
            this.chkLocalTaxExempt.Name = "chkLocalTaxExempt";
            this.chkLocalTaxExempt.Properties.Caption = "Local Tax Exempt";
            this.chkLocalTaxExempt.Size = new System.Drawing.Size(134, 21);
            this.chkLocalTaxExempt.TabIndex = 19;
            // 
            // chkStateTaxExempt
            // 
            this.chkStateTaxExempt.Location = new System.Drawing.Point(607, 51);
            this.chkStateTaxExempt.Name = "chkStateTaxExempt";
            this.chkStateTaxExempt.Properties.Caption = "State Tax Exempt";
            this.chkStateTaxExempt.Size = new System.Drawing.Size(134, 21);
            this.chkStateTaxExempt.TabIndex = 18;
            this.chkStateTaxExempt.CheckedChanged += new System.EventHandler(this.chkStateTaxExempt_CheckedChanged);
            // 
            // chkTaxWholeAmount
            // 
            this.chkTaxWholeAmount.Location = new System.Drawing.Point(469, 51);
            this.chkTaxWholeAmount.Name = "chkTaxWholeAmount";
            this.chkTaxWholeAmount.Properties.Caption = "Tax Whole Amount";
            this.chkTaxWholeAmount.Size = new System.Drawing.Size(132, 21);
            this.chkTaxWholeAmount.TabIndex = 17;
            // 
            // chkUseExemption
            // 
            this.chkUseExemption.Location = new System.Drawing.Point(469, 27);
            this.chkUseExemption.Name = "chkUseExemption";
            this.chkUseExemption.Properties.Caption = "Use Exemption";
            this.chkUseExemption.Size = new System.Drawing.Size(111, 21);
            this.chkUseExemption.TabIndex = 16;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(367, 30);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(81, 17);
            this.labelControl6.TabIndex = 15;
            this.labelControl6.Text = "Exempt Below";
            // 
            // spinExemptBelow
            // 
            this.spinExemptBelow.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinExemptBelow.Location = new System.Drawing.Point(367, 48);
            this.spinExemptBelow.Name = "spinExemptBelow";
            this.spinExemptBelow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinExemptBelow.Properties.MaskSettings.Set("mask", "c");
            this.spinExemptBelow.Properties.UseMaskAsDisplayFormat = true;
            this.spinExemptBelow.Size = new System.Drawing.Size(94, 24);
            this.spinExemptBelow.TabIndex = 14;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(285, 479);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(177, 37);
            this.progressPanel1.TabIndex = 15;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.hyperlinkClearFilter);
            this.groupControl2.Controls.Add(this.gcStateLuxuryDepts);
            this.groupControl2.Location = new System.Drawing.Point(12, 150);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(748, 324);
            this.groupControl2.TabIndex = 16;
            this.groupControl2.Text = "Existing Location/Category Pairs";
            // 
            // hyperlinkClearFilter
            // 
            this.hyperlinkClearFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperlinkClearFilter.Location = new System.Drawing.Point(675, 3);
            this.hyperlinkClearFilter.Name = "hyperlinkClearFilter";
            this.hyperlinkClearFilter.Size = new System.Drawing.Size(62, 17);
            this.hyperlinkClearFilter.TabIndex = 1;
            this.hyperlinkClearFilter.Text = "Clear Filter";
            this.hyperlinkClearFilter.Click += new System.EventHandler(this.hyperlinkClearFilter_Click);
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 1;
            // 
            // BuildInvGroupCategoryExemption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 525);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.labelControl2);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("BuildInvGroupCategoryExemption.IconOptions.Icon")));
            this.Name = "BuildInvGroupCategoryExemption";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.gcStateLuxuryDepts)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroupCategoryExemptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvStateLuxuryDepts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupInvGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsInvGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFarmRule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxWholeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinExemptBelow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gcStateLuxuryDepts;
        private DevExpress.XtraGrid.Views.Grid.GridView gvStateLuxuryDepts;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private System.Windows.Forms.BindingSource bsInvGroupCategoryExemptions;
        private DevExpress.XtraEditors.SimpleButton btnAddPair;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LookUpEdit lookupInvGroup;
        private DevExpress.XtraEditors.LookUpEdit lookupCategory;
        private System.Windows.Forms.BindingSource bsInvGroups;
        private System.Windows.Forms.BindingSource bsCategories;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit chkTaxWholeAmount;
        private DevExpress.XtraEditors.CheckEdit chkUseExemption;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinExemptBelow;
        private DevExpress.XtraEditors.HyperlinkLabelControl hyperlinkClearFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptUnder;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxWholeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colUseExemption;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteStateDepartmentPairToolStripMenuItem;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraEditors.CheckEdit chkLocalTaxExempt;
        private DevExpress.XtraEditors.CheckEdit chkStateTaxExempt;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptState;
        private DevExpress.XtraEditors.CheckEdit chkFarmRule;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFarmRule;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
    }
}
