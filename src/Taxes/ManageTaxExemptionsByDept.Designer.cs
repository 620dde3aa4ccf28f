namespace HeadOffice2_5.Taxes
{
    partial class ManageTaxExemptionsByDept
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManageTaxExemptionsByDept));
            this.colValuesChanged = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gcExisting = new DevExpress.XtraGrid.GridControl();
            this.bsExistingINVTC = new System.Windows.Forms.BindingSource(this.components);
            this.gvExisting = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExemptUnder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExemptUnder = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colUseExemption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryUseExemption = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTaxWholeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryTaxWholeAmount = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colExemptLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExemptLocal = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colExemptState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryExemptState = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.multiSelectInvGroups1 = new HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups();
            this.groupDetails = new DevExpress.XtraEditors.GroupControl();
            this.btnCreateSelectedExemptions = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.chkLocalTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkStateTaxExempt = new DevExpress.XtraEditors.CheckEdit();
            this.chkTaxWholeAmount = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseExemption = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinExemptBelow = new DevExpress.XtraEditors.SpinEdit();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.selectCategoriesList = new RT_CoreUi.Widgets.GeneralListSelectWidget();
            this.groupDepartment = new DevExpress.XtraEditors.GroupControl();
            this.lookupDepartments = new DevExpress.XtraEditors.LookUpEdit();
            this.bsDepts = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.bgwLoadCategories = new System.ComponentModel.BackgroundWorker();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExistingINVTC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptUnder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUseExemption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTaxWholeAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptLocal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).BeginInit();
            this.groupDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateTaxExempt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxWholeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExemption.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinExemptBelow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDepartment)).BeginInit();
            this.groupDepartment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepts)).BeginInit();
            this.SuspendLayout();
            // 
            // colValuesChanged
            // 
            this.colValuesChanged.FieldName = "ValuesChanged";
            this.colValuesChanged.Name = "colValuesChanged";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 33F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 33F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 33F)});
            this.tablePanel1.Controls.Add(this.groupControl1);
            this.tablePanel1.Controls.Add(this.multiSelectInvGroups1);
            this.tablePanel1.Controls.Add(this.groupDetails);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.selectCategoriesList);
            this.tablePanel1.Controls.Add(this.groupDepartment);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 70F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1044, 630);
            this.tablePanel1.TabIndex = 0;
            // 
            // groupControl1
            // 
            this.tablePanel1.SetColumn(this.groupControl1, 0);
            this.tablePanel1.SetColumnSpan(this.groupControl1, 2);
            this.groupControl1.Controls.Add(this.gcExisting);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 346);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel1.SetRow(this.groupControl1, 2);
            this.groupControl1.Size = new System.Drawing.Size(853, 276);
            this.groupControl1.TabIndex = 5;
            this.groupControl1.Text = "Existing Category Tax Exemptions";
            // 
            // gcExisting
            // 
            this.gcExisting.DataSource = this.bsExistingINVTC;
            this.gcExisting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExisting.Location = new System.Drawing.Point(2, 25);
            this.gcExisting.MainView = this.gvExisting;
            this.gcExisting.Name = "gcExisting";
            this.gcExisting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryExemptUnder,
            this.repositoryUseExemption,
            this.repositoryTaxWholeAmount,
            this.repositoryExemptLocal,
            this.repositoryExemptState});
            this.gcExisting.Size = new System.Drawing.Size(849, 249);
            this.gcExisting.TabIndex = 0;
            this.gcExisting.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExisting});
            // 
            // bsExistingINVTC
            // 
            this.bsExistingINVTC.DataSource = typeof(EntityServices.ViewModels.InvGroupCategoryTaxRuleViewModel);
            // 
            // gvExisting
            // 
            this.gvExisting.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroup,
            this.colCategory,
            this.colExemptUnder,
            this.colUseExemption,
            this.colTaxWholeAmount,
            this.colExemptLocal,
            this.colExemptState,
            this.colValuesChanged});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colValuesChanged;
            gridFormatRule1.Name = "RowIsDirty";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvExisting.FormatRules.Add(gridFormatRule1);
            this.gvExisting.GridControl = this.gcExisting;
            this.gvExisting.Name = "gvExisting";
            // 
            // colInvGroup
            // 
            this.colInvGroup.FieldName = "InvGroup";
            this.colInvGroup.Name = "colInvGroup";
            this.colInvGroup.OptionsColumn.AllowEdit = false;
            this.colInvGroup.Visible = true;
            this.colInvGroup.VisibleIndex = 0;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 1;
            // 
            // colExemptUnder
            // 
            this.colExemptUnder.ColumnEdit = this.repositoryExemptUnder;
            this.colExemptUnder.FieldName = "ExemptUnder";
            this.colExemptUnder.Name = "colExemptUnder";
            this.colExemptUnder.Visible = true;
            this.colExemptUnder.VisibleIndex = 2;
            // 
            // repositoryExemptUnder
            // 
            this.repositoryExemptUnder.AutoHeight = false;
            this.repositoryExemptUnder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryExemptUnder.Name = "repositoryExemptUnder";
            // 
            // colUseExemption
            // 
            this.colUseExemption.ColumnEdit = this.repositoryUseExemption;
            this.colUseExemption.FieldName = "UseExemption";
            this.colUseExemption.Name = "colUseExemption";
            this.colUseExemption.Visible = true;
            this.colUseExemption.VisibleIndex = 3;
            // 
            // repositoryUseExemption
            // 
            this.repositoryUseExemption.AutoHeight = false;
            this.repositoryUseExemption.Name = "repositoryUseExemption";
            // 
            // colTaxWholeAmount
            // 
            this.colTaxWholeAmount.ColumnEdit = this.repositoryTaxWholeAmount;
            this.colTaxWholeAmount.FieldName = "TaxWholeAmount";
            this.colTaxWholeAmount.Name = "colTaxWholeAmount";
            this.colTaxWholeAmount.Visible = true;
            this.colTaxWholeAmount.VisibleIndex = 4;
            // 
            // repositoryTaxWholeAmount
            // 
            this.repositoryTaxWholeAmount.AutoHeight = false;
            this.repositoryTaxWholeAmount.Name = "repositoryTaxWholeAmount";
            // 
            // colExemptLocal
            // 
            this.colExemptLocal.ColumnEdit = this.repositoryExemptLocal;
            this.colExemptLocal.FieldName = "ExemptLocal";
            this.colExemptLocal.Name = "colExemptLocal";
            this.colExemptLocal.Visible = true;
            this.colExemptLocal.VisibleIndex = 5;
            // 
            // repositoryExemptLocal
            // 
            this.repositoryExemptLocal.AutoHeight = false;
            this.repositoryExemptLocal.Name = "repositoryExemptLocal";
            // 
            // colExemptState
            // 
            this.colExemptState.ColumnEdit = this.repositoryExemptState;
            this.colExemptState.FieldName = "ExemptState";
            this.colExemptState.Name = "colExemptState";
            this.colExemptState.Visible = true;
            this.colExemptState.VisibleIndex = 6;
            // 
            // repositoryExemptState
            // 
            this.repositoryExemptState.AutoHeight = false;
            this.repositoryExemptState.Name = "repositoryExemptState";
            // 
            // multiSelectInvGroups1
            // 
            this.tablePanel1.SetColumn(this.multiSelectInvGroups1, 1);
            this.multiSelectInvGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiSelectInvGroups1.Location = new System.Drawing.Point(617, 3);
            this.multiSelectInvGroups1.MinimumSize = new System.Drawing.Size(201, 222);
            this.multiSelectInvGroups1.Name = "multiSelectInvGroups1";
            this.tablePanel1.SetRow(this.multiSelectInvGroups1, 0);
            this.tablePanel1.SetRowSpan(this.multiSelectInvGroups1, 2);
            this.multiSelectInvGroups1.Size = new System.Drawing.Size(239, 337);
            this.multiSelectInvGroups1.TabIndex = 4;
            // 
            // groupDetails
            // 
            this.groupDetails.AutoSize = true;
            this.tablePanel1.SetColumn(this.groupDetails, 2);
            this.groupDetails.Controls.Add(this.btnCreateSelectedExemptions);
            this.groupDetails.Controls.Add(this.btnCancel);
            this.groupDetails.Controls.Add(this.btnSave);
            this.groupDetails.Controls.Add(this.progressPanel1);
            this.groupDetails.Controls.Add(this.chkLocalTaxExempt);
            this.groupDetails.Controls.Add(this.chkStateTaxExempt);
            this.groupDetails.Controls.Add(this.chkTaxWholeAmount);
            this.groupDetails.Controls.Add(this.chkUseExemption);
            this.groupDetails.Controls.Add(this.labelControl6);
            this.groupDetails.Controls.Add(this.spinExemptBelow);
            this.groupDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDetails.Location = new System.Drawing.Point(862, 3);
            this.groupDetails.Name = "groupDetails";
            this.tablePanel1.SetRow(this.groupDetails, 0);
            this.tablePanel1.SetRowSpan(this.groupDetails, 3);
            this.groupDetails.Size = new System.Drawing.Size(179, 619);
            this.groupDetails.TabIndex = 3;
            this.groupDetails.Text = "Exemption Details";
            // 
            // btnCreateSelectedExemptions
            // 
            this.btnCreateSelectedExemptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCreateSelectedExemptions.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateSelectedExemptions.Appearance.Options.UseBackColor = true;
            this.btnCreateSelectedExemptions.Location = new System.Drawing.Point(5, 187);
            this.btnCreateSelectedExemptions.Name = "btnCreateSelectedExemptions";
            this.btnCreateSelectedExemptions.Size = new System.Drawing.Size(171, 23);
            this.btnCreateSelectedExemptions.TabIndex = 33;
            this.btnCreateSelectedExemptions.Text = "Create Selected Exemptions";
            this.btnCreateSelectedExemptions.Click += new System.EventHandler(this.btnCreateSelectedExemptions_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(4, 591);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(90, 591);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(5, 216);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 46);
            this.progressPanel1.TabIndex = 32;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // chkLocalTaxExempt
            // 
            this.chkLocalTaxExempt.Location = new System.Drawing.Point(5, 106);
            this.chkLocalTaxExempt.Name = "chkLocalTaxExempt";
            this.chkLocalTaxExempt.Properties.Caption = "Local Tax Exempt";
            this.chkLocalTaxExempt.Size = new System.Drawing.Size(134, 21);
            this.chkLocalTaxExempt.TabIndex = 31;
            // 
            // chkStateTaxExempt
            // 
            this.chkStateTaxExempt.Location = new System.Drawing.Point(5, 133);
            this.chkStateTaxExempt.Name = "chkStateTaxExempt";
            this.chkStateTaxExempt.Properties.Caption = "State Tax Exempt";
            this.chkStateTaxExempt.Size = new System.Drawing.Size(134, 21);
            this.chkStateTaxExempt.TabIndex = 30;
            // 
            // chkTaxWholeAmount
            // 
            this.chkTaxWholeAmount.Location = new System.Drawing.Point(5, 160);
            this.chkTaxWholeAmount.Name = "chkTaxWholeAmount";
            this.chkTaxWholeAmount.Properties.Caption = "Tax Whole Amount";
            this.chkTaxWholeAmount.Size = new System.Drawing.Size(132, 21);
            this.chkTaxWholeAmount.TabIndex = 29;
            // 
            // chkUseExemption
            // 
            this.chkUseExemption.Location = new System.Drawing.Point(5, 79);
            this.chkUseExemption.Name = "chkUseExemption";
            this.chkUseExemption.Properties.Caption = "Use Exemption";
            this.chkUseExemption.Size = new System.Drawing.Size(111, 21);
            this.chkUseExemption.TabIndex = 28;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(5, 31);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(81, 17);
            this.labelControl6.TabIndex = 27;
            this.labelControl6.Text = "Exempt Below";
            // 
            // spinExemptBelow
            // 
            this.spinExemptBelow.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinExemptBelow.Location = new System.Drawing.Point(5, 49);
            this.spinExemptBelow.Name = "spinExemptBelow";
            this.spinExemptBelow.Properties.BeepOnError = false;
            this.spinExemptBelow.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinExemptBelow.Properties.MaskSettings.Set("mask", "c");
            this.spinExemptBelow.Properties.UseMaskAsDisplayFormat = true;
            this.spinExemptBelow.Size = new System.Drawing.Size(134, 24);
            this.spinExemptBelow.TabIndex = 26;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 3);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(0, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 3);
            this.stackPanel1.Size = new System.Drawing.Size(0, 0);
            this.stackPanel1.TabIndex = 2;
            // 
            // selectCategoriesList
            // 
            this.tablePanel1.SetColumn(this.selectCategoriesList, 0);
            this.selectCategoriesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectCategoriesList.Location = new System.Drawing.Point(3, 64);
            this.selectCategoriesList.Name = "selectCategoriesList";
            this.tablePanel1.SetRow(this.selectCategoriesList, 1);
            this.selectCategoriesList.Size = new System.Drawing.Size(608, 276);
            this.selectCategoriesList.TabIndex = 1;
            // 
            // groupDepartment
            // 
            this.tablePanel1.SetColumn(this.groupDepartment, 0);
            this.groupDepartment.Controls.Add(this.lookupDepartments);
            this.groupDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupDepartment.Location = new System.Drawing.Point(3, 3);
            this.groupDepartment.Name = "groupDepartment";
            this.tablePanel1.SetRow(this.groupDepartment, 0);
            this.groupDepartment.Size = new System.Drawing.Size(608, 55);
            this.groupDepartment.TabIndex = 0;
            this.groupDepartment.Text = "Department";
            // 
            // lookupDepartments
            // 
            this.lookupDepartments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookupDepartments.Location = new System.Drawing.Point(2, 25);
            this.lookupDepartments.Name = "lookupDepartments";
            this.lookupDepartments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupDepartments.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Description", "Description", 75, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupDepartments.Properties.DataSource = this.bsDepts;
            this.lookupDepartments.Properties.DisplayMember = "Description";
            this.lookupDepartments.Properties.NullText = "[Select Department]";
            this.lookupDepartments.Properties.ValueMember = "DepartmentCode";
            this.lookupDepartments.Size = new System.Drawing.Size(604, 24);
            this.lookupDepartments.TabIndex = 0;
            this.lookupDepartments.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupDepartments_CloseUp);
            // 
            // bsDepts
            // 
            this.bsDepts.DataSource = typeof(EntityServices.ViewModels.DepartmentViewModel);
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // bgwLoadCategories
            // 
            this.bgwLoadCategories.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadCategories_DoWork);
            this.bgwLoadCategories.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadCategories_RunWorkerCompleted);
            // 
            // bgwSave
            // 
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            // 
            // ManageTaxExemptionsByDept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 630);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ManageTaxExemptionsByDept.IconOptions.Icon")));
            this.Name = "ManageTaxExemptionsByDept";
            this.Text = "Manage Tax Exemptions By Dept";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExistingINVTC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptUnder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryUseExemption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryTaxWholeAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptLocal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryExemptState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDetails)).EndInit();
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocalTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStateTaxExempt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTaxWholeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseExemption.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinExemptBelow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDepartment)).EndInit();
            this.groupDepartment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookupDepartments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDepts)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupDepartment;
        private DevExpress.XtraEditors.LookUpEdit lookupDepartments;
        private DevExpress.XtraEditors.GroupControl groupDetails;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private RT_CoreUi.Widgets.GeneralListSelectWidget selectCategoriesList;
        private HeadOffice2_5.UserControls.Widgets.MultiSelectInvGroups multiSelectInvGroups1;
        private DevExpress.XtraEditors.CheckEdit chkLocalTaxExempt;
        private DevExpress.XtraEditors.CheckEdit chkStateTaxExempt;
        private DevExpress.XtraEditors.CheckEdit chkTaxWholeAmount;
        private DevExpress.XtraEditors.CheckEdit chkUseExemption;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinExemptBelow;
        private System.Windows.Forms.BindingSource bsDepts;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private System.ComponentModel.BackgroundWorker bgwLoadCategories;
        private System.ComponentModel.BackgroundWorker bgwSave;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gcExisting;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExisting;
        private System.Windows.Forms.BindingSource bsExistingINVTC;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptUnder;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryExemptUnder;
        private DevExpress.XtraGrid.Columns.GridColumn colUseExemption;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryUseExemption;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxWholeAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryTaxWholeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptLocal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryExemptLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colExemptState;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryExemptState;
        private DevExpress.XtraGrid.Columns.GridColumn colValuesChanged;
        private DevExpress.XtraEditors.SimpleButton btnCreateSelectedExemptions;
    }
}
