namespace HeadOffice2_5.OpenToBuy
{
    partial class AddOrUpdateOpenToBuyPlan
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
            if (disposing && components != null)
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
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateOpenToBuyPlan));
            this.gvDepartments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBudgetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPercentOfPlanShard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcShards = new DevExpress.XtraGrid.GridControl();
            this.bsShard = new System.Windows.Forms.BindingSource(this.components);
            this.gvShards = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOTBDollars = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlannedBegInv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPlannedEndInv = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPlannedMarkdowns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colPlannedSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApproved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApprovedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkedForDeletion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.spinTotalBudget = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtPlanName = new DevExpress.XtraEditors.TextEdit();
            this.lblPlanName = new DevExpress.XtraEditors.LabelControl();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.btnAddRow = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnRemoveYearMonth = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnRemoveSelectedDepts = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnAddDeptToSelected = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnAddDeptToAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnApproveSelected = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcShards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShards)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // gvDepartments
            // 
            this.gvDepartments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepartment,
            this.colBudgetAmount,
            this.colPercentOfPlanShard,
            this.colSelected1});
            this.gvDepartments.GridControl = this.gcShards;
            this.gvDepartments.Name = "gvDepartments";
            this.gvDepartments.OptionsCustomization.AllowGroup = false;
            this.gvDepartments.OptionsView.ShowGroupPanel = false;
            this.gvDepartments.RowHeight = 30;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 0;
            this.colDepartment.Width = 694;
            // 
            // colBudgetAmount
            // 
            this.colBudgetAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colBudgetAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBudgetAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colBudgetAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colBudgetAmount.ColumnEdit = this.repositoryItemSpinEdit5;
            this.colBudgetAmount.FieldName = "BudgetAmount";
            this.colBudgetAmount.Name = "colBudgetAmount";
            this.colBudgetAmount.Visible = true;
            this.colBudgetAmount.VisibleIndex = 1;
            this.colBudgetAmount.Width = 230;
            // 
            // repositoryItemSpinEdit5
            // 
            this.repositoryItemSpinEdit5.AutoHeight = false;
            this.repositoryItemSpinEdit5.BeepOnError = false;
            this.repositoryItemSpinEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit5.MaskSettings.Set("mask", "c");
            this.repositoryItemSpinEdit5.Name = "repositoryItemSpinEdit5";
            this.repositoryItemSpinEdit5.UseMaskAsDisplayFormat = true;
            // 
            // colPercentOfPlanShard
            // 
            this.colPercentOfPlanShard.AppearanceCell.Options.UseTextOptions = true;
            this.colPercentOfPlanShard.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPercentOfPlanShard.AppearanceHeader.Options.UseTextOptions = true;
            this.colPercentOfPlanShard.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPercentOfPlanShard.ColumnEdit = this.repositoryItemSpinEdit6;
            this.colPercentOfPlanShard.FieldName = "PercentOfPlanShard";
            this.colPercentOfPlanShard.Name = "colPercentOfPlanShard";
            this.colPercentOfPlanShard.Visible = true;
            this.colPercentOfPlanShard.VisibleIndex = 2;
            this.colPercentOfPlanShard.Width = 178;
            // 
            // repositoryItemSpinEdit6
            // 
            this.repositoryItemSpinEdit6.AutoHeight = false;
            this.repositoryItemSpinEdit6.BeepOnError = false;
            this.repositoryItemSpinEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit6.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.repositoryItemSpinEdit6.MaskSettings.Set("mask", "p");
            this.repositoryItemSpinEdit6.MaskSettings.Set("autoHideDecimalSeparator", true);
            this.repositoryItemSpinEdit6.MaskSettings.Set("hideInsignificantZeros", true);
            this.repositoryItemSpinEdit6.MaxLength = 0;
            this.repositoryItemSpinEdit6.Name = "repositoryItemSpinEdit6";
            this.repositoryItemSpinEdit6.UseMaskAsDisplayFormat = true;
            // 
            // gcShards
            // 
            this.tablePanel1.SetColumn(this.gcShards, 0);
            this.tablePanel1.SetColumnSpan(this.gcShards, 2);
            this.gcShards.DataSource = this.bsShard;
            this.gcShards.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDepartments;
            gridLevelNode1.RelationName = "DepartmentAllotments";
            this.gcShards.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcShards.Location = new System.Drawing.Point(3, 3);
            this.gcShards.MainView = this.gvShards;
            this.gcShards.Name = "gcShards";
            this.gcShards.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemSpinEdit3,
            this.repositoryItemSpinEdit4,
            this.repositoryItemSpinEdit5,
            this.repositoryItemSpinEdit6,
            this.repositoryItemCheckEdit1});
            this.tablePanel1.SetRow(this.gcShards, 0);
            this.tablePanel1.SetRowSpan(this.gcShards, 2);
            this.gcShards.Size = new System.Drawing.Size(1230, 620);
            this.gcShards.TabIndex = 4;
            this.gcShards.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvShards,
            this.gvDepartments});
            this.gcShards.Click += new System.EventHandler(this.gcShards_Click);
            // 
            // bsShard
            // 
            this.bsShard.DataSource = typeof(EntityServices.ViewModels.OpenToBuyPlanShardViewModel);
            // 
            // gvShards
            // 
            this.gvShards.ActiveFilterString = "[MarkedForDeletion] = False";
            this.gvShards.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOTBDollars,
            this.colPlannedBegInv,
            this.colPlannedEndInv,
            this.colPlannedMarkdowns,
            this.colPlannedSales,
            this.colYear,
            this.colMonth,
            this.colApproved,
            this.colApprovedBy,
            this.colCreateDate,
            this.colSelected,
            this.colMarkedForDeletion});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colApproved;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Green Fill";
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvShards.FormatRules.Add(gridFormatRule1);
            this.gvShards.GridControl = this.gcShards;
            this.gvShards.Name = "gvShards";
            this.gvShards.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvShards.RowHeight = 30;
            // 
            // colOTBDollars
            // 
            this.colOTBDollars.AppearanceCell.Options.UseTextOptions = true;
            this.colOTBDollars.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOTBDollars.AppearanceHeader.Options.UseTextOptions = true;
            this.colOTBDollars.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOTBDollars.FieldName = "OTBDollars";
            this.colOTBDollars.Name = "colOTBDollars";
            this.colOTBDollars.OptionsColumn.AllowEdit = false;
            this.colOTBDollars.Visible = true;
            this.colOTBDollars.VisibleIndex = 6;
            this.colOTBDollars.Width = 98;
            // 
            // colPlannedBegInv
            // 
            this.colPlannedBegInv.AppearanceCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.colPlannedBegInv.AppearanceCell.Options.UseBackColor = true;
            this.colPlannedBegInv.AppearanceCell.Options.UseTextOptions = true;
            this.colPlannedBegInv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedBegInv.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlannedBegInv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedBegInv.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colPlannedBegInv.FieldName = "PlannedBegInv";
            this.colPlannedBegInv.Name = "colPlannedBegInv";
            this.colPlannedBegInv.Visible = true;
            this.colPlannedBegInv.VisibleIndex = 2;
            this.colPlannedBegInv.Width = 160;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemSpinEdit1.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
            // 
            // colPlannedEndInv
            // 
            this.colPlannedEndInv.AppearanceCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.colPlannedEndInv.AppearanceCell.Options.UseBackColor = true;
            this.colPlannedEndInv.AppearanceCell.Options.UseTextOptions = true;
            this.colPlannedEndInv.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedEndInv.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlannedEndInv.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedEndInv.ColumnEdit = this.repositoryItemSpinEdit2;
            this.colPlannedEndInv.FieldName = "PlannedEndInv";
            this.colPlannedEndInv.Name = "colPlannedEndInv";
            this.colPlannedEndInv.Visible = true;
            this.colPlannedEndInv.VisibleIndex = 3;
            this.colPlannedEndInv.Width = 141;
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit2.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            this.repositoryItemSpinEdit2.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit2.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit2_EditValueChanged);
            // 
            // colPlannedMarkdowns
            // 
            this.colPlannedMarkdowns.AppearanceCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.colPlannedMarkdowns.AppearanceCell.Options.UseBackColor = true;
            this.colPlannedMarkdowns.AppearanceCell.Options.UseTextOptions = true;
            this.colPlannedMarkdowns.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedMarkdowns.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlannedMarkdowns.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedMarkdowns.ColumnEdit = this.repositoryItemSpinEdit3;
            this.colPlannedMarkdowns.FieldName = "PlannedMarkdowns";
            this.colPlannedMarkdowns.Name = "colPlannedMarkdowns";
            this.colPlannedMarkdowns.Visible = true;
            this.colPlannedMarkdowns.VisibleIndex = 4;
            this.colPlannedMarkdowns.Width = 140;
            // 
            // repositoryItemSpinEdit3
            // 
            this.repositoryItemSpinEdit3.AutoHeight = false;
            this.repositoryItemSpinEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit3.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit3.Name = "repositoryItemSpinEdit3";
            this.repositoryItemSpinEdit3.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit3.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit3_EditValueChanged);
            // 
            // colPlannedSales
            // 
            this.colPlannedSales.AppearanceCell.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.colPlannedSales.AppearanceCell.Options.UseBackColor = true;
            this.colPlannedSales.AppearanceCell.Options.UseTextOptions = true;
            this.colPlannedSales.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedSales.AppearanceHeader.Options.UseTextOptions = true;
            this.colPlannedSales.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPlannedSales.ColumnEdit = this.repositoryItemSpinEdit4;
            this.colPlannedSales.FieldName = "PlannedSales";
            this.colPlannedSales.Name = "colPlannedSales";
            this.colPlannedSales.Visible = true;
            this.colPlannedSales.VisibleIndex = 5;
            this.colPlannedSales.Width = 98;
            // 
            // repositoryItemSpinEdit4
            // 
            this.repositoryItemSpinEdit4.AutoHeight = false;
            this.repositoryItemSpinEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit4.MaskSettings.Set("mask", "C");
            this.repositoryItemSpinEdit4.Name = "repositoryItemSpinEdit4";
            this.repositoryItemSpinEdit4.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit4_EditValueChanged);
            // 
            // colYear
            // 
            this.colYear.AppearanceCell.Options.UseTextOptions = true;
            this.colYear.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYear.AppearanceHeader.Options.UseTextOptions = true;
            this.colYear.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colYear.FieldName = "Year";
            this.colYear.Name = "colYear";
            this.colYear.OptionsColumn.AllowEdit = false;
            this.colYear.Visible = true;
            this.colYear.VisibleIndex = 0;
            this.colYear.Width = 117;
            // 
            // colMonth
            // 
            this.colMonth.AppearanceCell.Options.UseTextOptions = true;
            this.colMonth.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonth.AppearanceHeader.Options.UseTextOptions = true;
            this.colMonth.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMonth.FieldName = "Month";
            this.colMonth.Name = "colMonth";
            this.colMonth.OptionsColumn.AllowEdit = false;
            this.colMonth.Visible = true;
            this.colMonth.VisibleIndex = 1;
            this.colMonth.Width = 117;
            // 
            // colApproved
            // 
            this.colApproved.AppearanceCell.Options.UseTextOptions = true;
            this.colApproved.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApproved.AppearanceHeader.Options.UseTextOptions = true;
            this.colApproved.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colApproved.FieldName = "Approved";
            this.colApproved.Name = "colApproved";
            this.colApproved.OptionsColumn.AllowEdit = false;
            this.colApproved.Visible = true;
            this.colApproved.VisibleIndex = 7;
            this.colApproved.Width = 98;
            // 
            // colApprovedBy
            // 
            this.colApprovedBy.FieldName = "ApprovedBy";
            this.colApprovedBy.Name = "colApprovedBy";
            this.colApprovedBy.OptionsColumn.AllowEdit = false;
            this.colApprovedBy.Visible = true;
            this.colApprovedBy.VisibleIndex = 8;
            this.colApprovedBy.Width = 134;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Width = 113;
            // 
            // colSelected
            // 
            this.colSelected.AppearanceCell.Options.UseTextOptions = true;
            this.colSelected.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 9;
            this.colSelected.Width = 106;
            // 
            // colMarkedForDeletion
            // 
            this.colMarkedForDeletion.FieldName = "MarkedForDeletion";
            this.colMarkedForDeletion.Name = "colMarkedForDeletion";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 8.69F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 63.55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 37.76F)});
            this.tablePanel1.Controls.Add(this.stackPanel2);
            this.tablePanel1.Controls.Add(this.gcShards);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 42F)});
            this.tablePanel1.Size = new System.Drawing.Size(1448, 626);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel2
            // 
            this.stackPanel2.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel2, 2);
            this.stackPanel2.Controls.Add(this.groupControl1);
            this.stackPanel2.Controls.Add(this.btnAddRow);
            this.stackPanel2.Controls.Add(this.btnRemoveYearMonth);
            this.stackPanel2.Controls.Add(this.btnRemoveSelectedDepts);
            this.stackPanel2.Controls.Add(this.btnAddDeptToSelected);
            this.stackPanel2.Controls.Add(this.btnAddDeptToAll);
            this.stackPanel2.Controls.Add(this.btnApproveSelected);
            this.stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(1239, 3);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel1.SetRow(this.stackPanel2, 0);
            this.stackPanel2.Size = new System.Drawing.Size(206, 578);
            this.stackPanel2.TabIndex = 6;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.spinTotalBudget);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtPlanName);
            this.groupControl1.Controls.Add(this.lblPlanName);
            this.groupControl1.Controls.Add(this.chkInactive);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(200, 166);
            this.groupControl1.TabIndex = 10;
            this.groupControl1.Text = "Details";
            // 
            // spinTotalBudget
            // 
            this.spinTotalBudget.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinTotalBudget.Location = new System.Drawing.Point(5, 107);
            this.spinTotalBudget.Name = "spinTotalBudget";
            this.spinTotalBudget.Properties.BeepOnError = false;
            this.spinTotalBudget.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinTotalBudget.Properties.MaskSettings.Set("mask", "c");
            this.spinTotalBudget.Properties.UseMaskAsDisplayFormat = true;
            this.spinTotalBudget.Size = new System.Drawing.Size(189, 24);
            this.spinTotalBudget.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(5, 84);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(74, 17);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Total Budget";
            // 
            // txtPlanName
            // 
            this.txtPlanName.Location = new System.Drawing.Point(5, 54);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlanName.Properties.Appearance.Options.UseFont = true;
            this.txtPlanName.Size = new System.Drawing.Size(189, 24);
            this.txtPlanName.TabIndex = 1;
            // 
            // lblPlanName
            // 
            this.lblPlanName.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlanName.Appearance.Options.UseFont = true;
            this.lblPlanName.Location = new System.Drawing.Point(5, 31);
            this.lblPlanName.Name = "lblPlanName";
            this.lblPlanName.Size = new System.Drawing.Size(63, 17);
            this.lblPlanName.TabIndex = 0;
            this.lblPlanName.Text = "Plan Name";
            // 
            // chkInactive
            // 
            this.chkInactive.Location = new System.Drawing.Point(121, 137);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.chkInactive.Size = new System.Drawing.Size(73, 21);
            this.chkInactive.TabIndex = 2;
            // 
            // btnAddRow
            // 
            this.btnAddRow.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddRow.Appearance.Options.UseBackColor = true;
            this.btnAddRow.Location = new System.Drawing.Point(4, 175);
            this.btnAddRow.Name = "btnAddRow";
            this.btnAddRow.Size = new System.Drawing.Size(198, 27);
            this.btnAddRow.TabIndex = 5;
            this.btnAddRow.Text = "Add Year/Month";
            this.btnAddRow.Click += new System.EventHandler(this.btnAddRow_Click);
            // 
            // btnRemoveYearMonth
            // 
            this.btnRemoveYearMonth.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveYearMonth.Appearance.Options.UseBackColor = true;
            this.btnRemoveYearMonth.Location = new System.Drawing.Point(4, 208);
            this.btnRemoveYearMonth.Name = "btnRemoveYearMonth";
            this.btnRemoveYearMonth.Size = new System.Drawing.Size(198, 27);
            this.btnRemoveYearMonth.TabIndex = 6;
            this.btnRemoveYearMonth.Text = "Remove Year/Month";
            this.btnRemoveYearMonth.Click += new System.EventHandler(this.btnRemoveYearMonth_Click);
            // 
            // btnRemoveSelectedDepts
            // 
            this.btnRemoveSelectedDepts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnRemoveSelectedDepts.Appearance.Options.UseBackColor = true;
            this.btnRemoveSelectedDepts.Location = new System.Drawing.Point(4, 241);
            this.btnRemoveSelectedDepts.Name = "btnRemoveSelectedDepts";
            this.btnRemoveSelectedDepts.Size = new System.Drawing.Size(198, 27);
            this.btnRemoveSelectedDepts.TabIndex = 11;
            this.btnRemoveSelectedDepts.Text = "Remove Selected Departments";
            this.btnRemoveSelectedDepts.Click += new System.EventHandler(this.btnRemoveSelectedDepts_Click);
            // 
            // btnAddDeptToSelected
            // 
            this.btnAddDeptToSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddDeptToSelected.Appearance.Options.UseBackColor = true;
            this.btnAddDeptToSelected.Appearance.Options.UseTextOptions = true;
            this.btnAddDeptToSelected.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddDeptToSelected.Location = new System.Drawing.Point(4, 274);
            this.btnAddDeptToSelected.Name = "btnAddDeptToSelected";
            this.btnAddDeptToSelected.Size = new System.Drawing.Size(198, 27);
            this.btnAddDeptToSelected.TabIndex = 8;
            this.btnAddDeptToSelected.Text = "Add Department to Selected";
            this.btnAddDeptToSelected.Click += new System.EventHandler(this.btnAddDeptToSelected_Click);
            // 
            // btnAddDeptToAll
            // 
            this.btnAddDeptToAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddDeptToAll.Appearance.Options.UseBackColor = true;
            this.btnAddDeptToAll.Appearance.Options.UseTextOptions = true;
            this.btnAddDeptToAll.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddDeptToAll.Location = new System.Drawing.Point(4, 307);
            this.btnAddDeptToAll.Name = "btnAddDeptToAll";
            this.btnAddDeptToAll.Size = new System.Drawing.Size(198, 27);
            this.btnAddDeptToAll.TabIndex = 9;
            this.btnAddDeptToAll.Text = "Add Department to All Months";
            this.btnAddDeptToAll.Click += new System.EventHandler(this.btnAddDeptToAll_Click);
            // 
            // btnApproveSelected
            // 
            this.btnApproveSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApproveSelected.Appearance.Options.UseBackColor = true;
            this.btnApproveSelected.Location = new System.Drawing.Point(4, 340);
            this.btnApproveSelected.Name = "btnApproveSelected";
            this.btnApproveSelected.Size = new System.Drawing.Size(198, 27);
            this.btnApproveSelected.TabIndex = 7;
            this.btnApproveSelected.Text = "Approve Selected";
            this.btnApproveSelected.Click += new System.EventHandler(this.btnApproveSelected_Click);
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel1.Location = new System.Drawing.Point(1239, 587);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(206, 36);
            this.stackPanel1.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(128, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 30);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(47, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            // 
            // colSelected1
            // 
            this.colSelected1.AppearanceCell.Options.UseTextOptions = true;
            this.colSelected1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelected1.AppearanceHeader.Options.UseTextOptions = true;
            this.colSelected1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSelected1.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Visible = true;
            this.colSelected1.VisibleIndex = 3;
            this.colSelected1.Width = 107;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // AddOrUpdateOpenToBuyPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1448, 626);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateOpenToBuyPlan.IconOptions.Icon")));
            this.Name = "AddOrUpdateOpenToBuyPlan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AddOrUpdateOpenToBuyPlan";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.gvDepartments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcShards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsShard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvShards)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinTotalBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit txtPlanName;
        private DevExpress.XtraEditors.LabelControl lblPlanName;
        private DevExpress.XtraGrid.GridControl gcShards;
        private System.Windows.Forms.BindingSource bsShard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShards;
        private DevExpress.XtraGrid.Columns.GridColumn colOTBDollars;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedBegInv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedEndInv;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedMarkdowns;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colPlannedSales;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private DevExpress.XtraGrid.Columns.GridColumn colYear;
        private DevExpress.XtraGrid.Columns.GridColumn colMonth;
        private DevExpress.XtraGrid.Columns.GridColumn colApproved;
        private DevExpress.XtraGrid.Columns.GridColumn colApprovedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private RT_CoreUi.Controls.SimpleButton_Success btnAddRow;
        private RT_CoreUi.Controls.SimpleButton_Danger btnRemoveYearMonth;
        private RT_CoreUi.Controls.SimpleButton_Primary btnApproveSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkedForDeletion;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddDeptToSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDepartments;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colBudgetAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit5;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentOfPlanShard;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit6;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAddDeptToAll;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SpinEdit spinTotalBudget;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnRemoveSelectedDepts;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
