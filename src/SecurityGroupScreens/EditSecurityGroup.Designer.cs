namespace HeadOffice2_5.SecurityGroupScreens
{
	partial class EditSecurityGroup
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
			this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.bsSecurityGroupPermissions = new System.Windows.Forms.BindingSource(this.components);
			this.gvSecurityGroupPermissions = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
			this.stackPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSecurityGroupPermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSecurityGroupPermissions)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repoSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// stackPanel1
			// 
			this.stackPanel1.Controls.Add(this.btnSave);
			this.stackPanel1.Controls.Add(this.btnCancel);
			this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
			this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
			this.stackPanel1.Location = new System.Drawing.Point(868, 0);
			this.stackPanel1.Name = "stackPanel1";
			this.stackPanel1.Size = new System.Drawing.Size(150, 522);
			this.stackPanel1.TabIndex = 0;
			this.stackPanel1.UseSkinIndents = true;
			// 
			// btnSave
			// 
			this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
			this.btnSave.Appearance.Options.UseBackColor = true;
			this.btnSave.Location = new System.Drawing.Point(14, 12);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(121, 27);
			this.btnSave.TabIndex = 4;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Location = new System.Drawing.Point(14, 43);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(121, 27);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.gridControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl1.Location = new System.Drawing.Point(419, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(449, 522);
			this.panelControl1.TabIndex = 1;
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.bsSecurityGroupPermissions;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(3, 3);
			this.gridControl1.MainView = this.gvSecurityGroupPermissions;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repoSelected});
			this.gridControl1.ShowOnlyPredefinedDetails = true;
			this.gridControl1.Size = new System.Drawing.Size(443, 516);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvSecurityGroupPermissions});
			// 
			// bsSecurityGroupPermissions
			// 
			this.bsSecurityGroupPermissions.DataSource = typeof(EntityServices.ViewModels.SecurityGroupPermissionViewModel);
			// 
			// gvSecurityGroupPermissions
			// 
			this.gvSecurityGroupPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colSelected});
			this.gvSecurityGroupPermissions.GridControl = this.gridControl1;
			this.gvSecurityGroupPermissions.Name = "gvSecurityGroupPermissions";
			this.gvSecurityGroupPermissions.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseDown;
			this.gvSecurityGroupPermissions.OptionsFind.AlwaysVisible = true;
			this.gvSecurityGroupPermissions.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvSecurityGroupPermissions.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gvSecurityGroupPermissions.OptionsView.ShowDetailButtons = false;
			this.gvSecurityGroupPermissions.OptionsView.ShowGroupPanel = false;
			this.gvSecurityGroupPermissions.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvSecurityGroupPermissions_RowStyle);
			this.gvSecurityGroupPermissions.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvSecurityGroupPermissions_CellValueChanged);
			this.gvSecurityGroupPermissions.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
			// 
			// colDisplayName
			// 
			this.colDisplayName.Caption = "Permission";
			this.colDisplayName.FieldName = "DisplayName";
			this.colDisplayName.Name = "colDisplayName";
			this.colDisplayName.OptionsColumn.AllowEdit = false;
			this.colDisplayName.Visible = true;
			this.colDisplayName.VisibleIndex = 0;
			this.colDisplayName.Width = 331;
			// 
			// colSelected
			// 
			this.colSelected.ColumnEdit = this.repoSelected;
			this.colSelected.FieldName = "Selected";
			this.colSelected.MaxWidth = 80;
			this.colSelected.MinWidth = 80;
			this.colSelected.Name = "colSelected";
			this.colSelected.Visible = true;
			this.colSelected.VisibleIndex = 1;
			this.colSelected.Width = 80;
			// 
			// repoSelected
			// 
			this.repoSelected.AutoHeight = false;
			this.repoSelected.Name = "repoSelected";
			this.repoSelected.CheckedChanged += new System.EventHandler(this.repoSelected_CheckedChanged);
			// 
			// propertyGridControl1
			// 
			this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
			this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGridControl1.Location = new System.Drawing.Point(0, 0);
			this.propertyGridControl1.Name = "propertyGridControl1";
			this.propertyGridControl1.OptionsBehavior.PropertySort = DevExpress.XtraVerticalGrid.PropertySort.NoSort;
			// 
			// propertyGridControl1.OptionsView
			// 
			this.propertyGridControl1.OptionsView.AllowReadOnlyRowAppearance = DevExpress.Utils.DefaultBoolean.True;
			this.propertyGridControl1.Size = new System.Drawing.Size(419, 522);
			this.propertyGridControl1.TabIndex = 2;
			this.propertyGridControl1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.propertyGridControl1_ShowingEditor);
			// 
			// EditSecurityGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1018, 522);
			this.Controls.Add(this.propertyGridControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.stackPanel1);
			this.Name = "EditSecurityGroup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit Security Group";
			((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
			this.stackPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bsSecurityGroupPermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvSecurityGroupPermissions)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repoSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.Utils.Layout.StackPanel stackPanel1;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private System.Windows.Forms.BindingSource bsSecurityGroupPermissions;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gvSecurityGroupPermissions;
		private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
		private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
		private DevExpress.XtraGrid.Columns.GridColumn colSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoSelected;
	}
}
