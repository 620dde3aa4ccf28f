namespace HeadOffice2_5.QBExportClasses {
    partial class QbExportHistoryList {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QbExportHistoryList));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lblExportDisplayName = new DevExpress.XtraEditors.LabelControl();
            this.gcExportHistory = new DevExpress.XtraGrid.GridControl();
            this.bsExportHistory = new System.Windows.Forms.BindingSource(this.components);
            this.gvExportHistory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnRerunBatch = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.lblExportDisplayName);
            this.tablePanel1.Controls.Add(this.gcExportHistory);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1207, 694);
            this.tablePanel1.TabIndex = 0;
            // 
            // lblExportDisplayName
            // 
            this.tablePanel1.SetColumn(this.lblExportDisplayName, 0);
            this.lblExportDisplayName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblExportDisplayName.Location = new System.Drawing.Point(3, 4);
            this.lblExportDisplayName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblExportDisplayName.Name = "lblExportDisplayName";
            this.tablePanel1.SetRow(this.lblExportDisplayName, 0);
            this.lblExportDisplayName.Size = new System.Drawing.Size(1026, 26);
            this.lblExportDisplayName.TabIndex = 2;
            this.lblExportDisplayName.Text = "--";
            // 
            // gcExportHistory
            // 
            this.tablePanel1.SetColumn(this.gcExportHistory, 0);
            this.gcExportHistory.DataSource = this.bsExportHistory;
            this.gcExportHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gcExportHistory.EmbeddedNavigator
            // 
            this.gcExportHistory.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcExportHistory.Location = new System.Drawing.Point(3, 38);
            this.gcExportHistory.MainView = this.gvExportHistory;
            this.gcExportHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcExportHistory.Name = "gcExportHistory";
            this.tablePanel1.SetRow(this.gcExportHistory, 1);
            this.gcExportHistory.ShowOnlyPredefinedDetails = true;
            this.gcExportHistory.Size = new System.Drawing.Size(1026, 652);
            this.gcExportHistory.TabIndex = 1;
            this.gcExportHistory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportHistory});
            // 
            // bsExportHistory
            // 
            this.bsExportHistory.DataSource = typeof(EntityServices.ViewModels.QbExportHistoryViewModel);
            // 
            // gvExportHistory
            // 
            this.gvExportHistory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartDate,
            this.colEndDate,
            this.colUsername,
            this.colBatchId,
            this.colSelected,
            this.colCreateDate});
            this.gvExportHistory.DetailHeight = 458;
            this.gvExportHistory.GridControl = this.gcExportHistory;
            this.gvExportHistory.Name = "gvExportHistory";
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.MinWidth = 23;
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 1;
            this.colStartDate.Width = 87;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.MinWidth = 23;
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 2;
            this.colEndDate.Width = 87;
            // 
            // colUsername
            // 
            this.colUsername.FieldName = "Username";
            this.colUsername.MinWidth = 23;
            this.colUsername.Name = "colUsername";
            this.colUsername.OptionsColumn.AllowEdit = false;
            this.colUsername.Visible = true;
            this.colUsername.VisibleIndex = 3;
            this.colUsername.Width = 87;
            // 
            // colBatchId
            // 
            this.colBatchId.FieldName = "BatchId";
            this.colBatchId.MinWidth = 23;
            this.colBatchId.Name = "colBatchId";
            this.colBatchId.OptionsColumn.AllowEdit = false;
            this.colBatchId.Visible = true;
            this.colBatchId.VisibleIndex = 0;
            this.colBatchId.Width = 87;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 23;
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            this.colSelected.Width = 87;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Time Run";
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.MinWidth = 23;
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 4;
            this.colCreateDate.Width = 87;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnRerunBatch);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1035, 4);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(169, 686);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnRerunBatch
            // 
            this.btnRerunBatch.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRerunBatch.Appearance.Options.UseBackColor = true;
            this.btnRerunBatch.Location = new System.Drawing.Point(8, 4);
            this.btnRerunBatch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRerunBatch.Name = "btnRerunBatch";
            this.btnRerunBatch.Size = new System.Drawing.Size(152, 39);
            this.btnRerunBatch.TabIndex = 1;
            this.btnRerunBatch.Text = "Rerun Batch";
            this.btnRerunBatch.Click += new System.EventHandler(this.btnRerunBatch_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(8, 51);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(152, 39);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // QbExportHistoryList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1207, 694);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("QbExportHistoryList.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "QbExportHistoryList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export Set History";
            this.Load += new System.EventHandler(this.QbExportHistoryList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsExportHistory;
        private DevExpress.XtraGrid.GridControl gcExportHistory;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraEditors.LabelControl lblExportDisplayName;
        private RT_CoreUi.Controls.SimpleButton_Question btnRerunBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
    }
}
