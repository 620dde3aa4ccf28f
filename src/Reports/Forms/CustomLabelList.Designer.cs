namespace HeadOffice2_5.Reports.Forms
{
    partial class CustomLabelList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLabelList));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcReports = new DevExpress.XtraGrid.GridControl();
            this.bsReports = new System.Windows.Forms.BindingSource(this.components);
            this.gvReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddNew = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnEdit = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnDelete = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.colCustom = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F)});
            this.tablePanel1.Controls.Add(this.gcReports);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(946, 563);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcReports
            // 
            this.tablePanel1.SetColumn(this.gcReports, 0);
            this.gcReports.DataSource = this.bsReports;
            this.gcReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcReports.Location = new System.Drawing.Point(3, 3);
            this.gcReports.MainView = this.gvReports;
            this.gcReports.Name = "gcReports";
            this.tablePanel1.SetRow(this.gcReports, 0);
            this.gcReports.ShowOnlyPredefinedDetails = true;
            this.gcReports.Size = new System.Drawing.Size(790, 557);
            this.gcReports.TabIndex = 1;
            this.gcReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReports});
            // 
            // bsReports
            // 
            this.bsReports.DataSource = typeof(HeadOffice2_5.ViewModels.ReportDefinitionViewModel);
            // 
            // gvReports
            // 
            this.gvReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportName,
            this.colCustom,
            this.colSelected});
            this.gvReports.GridControl = this.gcReports;
            this.gvReports.Name = "gvReports";
            this.gvReports.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvReports_RowStyle);
            // 
            // colReportName
            // 
            this.colReportName.FieldName = "ReportName";
            this.colReportName.Name = "colReportName";
            this.colReportName.OptionsColumn.AllowEdit = false;
            this.colReportName.Visible = true;
            this.colReportName.VisibleIndex = 0;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddNew);
            this.stackPanel1.Controls.Add(this.btnEdit);
            this.stackPanel1.Controls.Add(this.btnDelete);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(799, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(144, 557);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAddNew.Appearance.Options.UseBackColor = true;
            this.btnAddNew.Location = new System.Drawing.Point(7, 3);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(130, 27);
            this.btnAddNew.TabIndex = 1;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Location = new System.Drawing.Point(7, 36);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(130, 27);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDelete.Appearance.Options.UseBackColor = true;
            this.btnDelete.Location = new System.Drawing.Point(7, 69);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(130, 27);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete Label";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 102);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 27);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // colCustom
            // 
            this.colCustom.FieldName = "Custom";
            this.colCustom.MaxWidth = 80;
            this.colCustom.MinWidth = 80;
            this.colCustom.Name = "colCustom";
            this.colCustom.OptionsColumn.AllowEdit = false;
            this.colCustom.Visible = true;
            this.colCustom.VisibleIndex = 1;
            this.colCustom.Width = 80;
            // 
            // CustomLabelList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 563);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomLabelList.IconOptions.Icon")));
            this.Name = "CustomLabelList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomLabelList";
            this.Load += new System.EventHandler(this.CustomLabelList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsReports;
        private DevExpress.XtraGrid.GridControl gcReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gvReports;
        private DevExpress.XtraGrid.Columns.GridColumn colReportName;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private RT_CoreUi.Controls.SimpleButton_Question btnAddNew;
        private RT_CoreUi.Controls.SimpleButton_Question btnEdit;
        private RT_CoreUi.Controls.SimpleButton_Question btnDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colCustom;
    }
}
