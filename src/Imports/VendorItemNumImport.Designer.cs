namespace HeadOffice2_5.Imports
{
    partial class VendorItemNumImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VendorItemNumImport));
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gcImportItems = new DevExpress.XtraGrid.GridControl();
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.gvImportItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId1_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorAbvName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVendorItemNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUpdateProductVendors = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwUpdateProductVendors = new System.ComponentModel.BackgroundWorker();
            this.gcLogEntries = new DevExpress.XtraGrid.GridControl();
            this.bsLog = new System.Windows.Forms.BindingSource(this.components);
            this.gvLogEntries = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMfgPartNum = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogEntries)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBrowse.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBrowse.Appearance.Options.UseBackColor = true;
            this.btnBrowse.Location = new System.Drawing.Point(1042, 31);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(107, 23);
            this.btnBrowse.TabIndex = 0;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // textEdit1
            // 
            this.textEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEdit1.Location = new System.Drawing.Point(12, 31);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(1024, 24);
            this.textEdit1.TabIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(13, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(62, 17);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Import File";
            // 
            // gcImportItems
            // 
            this.gcImportItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gcImportItems.DataSource = this.bsImportRecords;
            this.gcImportItems.Location = new System.Drawing.Point(13, 62);
            this.gcImportItems.MainView = this.gvImportItems;
            this.gcImportItems.Name = "gcImportItems";
            this.gcImportItems.Size = new System.Drawing.Size(675, 468);
            this.gcImportItems.TabIndex = 3;
            this.gcImportItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImportItems});
            // 
            // bsImportRecords
            // 
            this.bsImportRecords.DataSource = typeof(HeadOffice2_5.Imports.Models.VendorItemNumImportRecord);
            // 
            // gvImportItems
            // 
            this.gvImportItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId1_3,
            this.colSkuExtended,
            this.colVendorName,
            this.colVendorAbvName,
            this.colVendorItemNum,
            this.colMfgPartNum});
            this.gvImportItems.GridControl = this.gcImportItems;
            this.gvImportItems.Name = "gvImportItems";
            this.gvImportItems.OptionsCustomization.AllowGroup = false;
            this.gvImportItems.OptionsView.ShowGroupPanel = false;
            // 
            // colId1_3
            // 
            this.colId1_3.FieldName = "Id1_3";
            this.colId1_3.Name = "colId1_3";
            this.colId1_3.Visible = true;
            this.colId1_3.VisibleIndex = 0;
            this.colId1_3.Width = 100;
            // 
            // colSkuExtended
            // 
            this.colSkuExtended.FieldName = "SkuExtended";
            this.colSkuExtended.Name = "colSkuExtended";
            this.colSkuExtended.Visible = true;
            this.colSkuExtended.VisibleIndex = 1;
            this.colSkuExtended.Width = 104;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 2;
            this.colVendorName.Width = 181;
            // 
            // colVendorAbvName
            // 
            this.colVendorAbvName.FieldName = "VendorAbvName";
            this.colVendorAbvName.Name = "colVendorAbvName";
            this.colVendorAbvName.Visible = true;
            this.colVendorAbvName.VisibleIndex = 3;
            this.colVendorAbvName.Width = 131;
            // 
            // colVendorItemNum
            // 
            this.colVendorItemNum.FieldName = "VendorItemNum";
            this.colVendorItemNum.Name = "colVendorItemNum";
            this.colVendorItemNum.Visible = true;
            this.colVendorItemNum.VisibleIndex = 4;
            this.colVendorItemNum.Width = 141;
            // 
            // btnUpdateProductVendors
            // 
            this.btnUpdateProductVendors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdateProductVendors.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnUpdateProductVendors.Appearance.Options.UseBackColor = true;
            this.btnUpdateProductVendors.Location = new System.Drawing.Point(967, 537);
            this.btnUpdateProductVendors.Name = "btnUpdateProductVendors";
            this.btnUpdateProductVendors.Size = new System.Drawing.Size(182, 43);
            this.btnUpdateProductVendors.TabIndex = 4;
            this.btnUpdateProductVendors.Text = "Update Product Vendors";
            this.btnUpdateProductVendors.Click += new System.EventHandler(this.btnUpdateProductVendors_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(695, 536);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(266, 46);
            this.progressPanel1.TabIndex = 5;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // bgwUpdateProductVendors
            // 
            this.bgwUpdateProductVendors.WorkerReportsProgress = true;
            this.bgwUpdateProductVendors.WorkerSupportsCancellation = true;
            this.bgwUpdateProductVendors.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateProductVendors_DoWork);
            this.bgwUpdateProductVendors.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwUpdateProductVendors_ProgressChanged);
            this.bgwUpdateProductVendors.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdateProductVendors_RunWorkerCompleted);
            // 
            // gcLogEntries
            // 
            this.gcLogEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLogEntries.DataSource = this.bsLog;
            this.gcLogEntries.Location = new System.Drawing.Point(695, 62);
            this.gcLogEntries.MainView = this.gvLogEntries;
            this.gcLogEntries.Name = "gcLogEntries";
            this.gcLogEntries.Size = new System.Drawing.Size(458, 468);
            this.gcLogEntries.TabIndex = 6;
            this.gcLogEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogEntries});
            // 
            // bsLog
            // 
            this.bsLog.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // gvLogEntries
            // 
            this.gvLogEntries.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplay});
            this.gvLogEntries.GridControl = this.gcLogEntries;
            this.gvLogEntries.Name = "gvLogEntries";
            this.gvLogEntries.OptionsCustomization.AllowGroup = false;
            this.gvLogEntries.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplay
            // 
            this.colDisplay.Caption = "Log Entry";
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 0;
            // 
            // colMfgPartNum
            // 
            this.colMfgPartNum.FieldName = "MfgPartNum";
            this.colMfgPartNum.Name = "colMfgPartNum";
            this.colMfgPartNum.OptionsColumn.AllowEdit = false;
            this.colMfgPartNum.Visible = true;
            this.colMfgPartNum.VisibleIndex = 5;
            // 
            // VendorItemNumImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1161, 583);
            this.Controls.Add(this.gcLogEntries);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnUpdateProductVendors);
            this.Controls.Add(this.gcImportItems);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.btnBrowse);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("VendorItemNumImport.IconOptions.Icon")));
            this.Name = "VendorItemNumImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VendorItemNumImport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImportItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogEntries)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcImportItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImportItems;
        private System.Windows.Forms.BindingSource bsImportRecords;
        private DevExpress.XtraGrid.Columns.GridColumn colId1_3;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorAbvName;
        private DevExpress.XtraGrid.Columns.GridColumn colVendorItemNum;
        private DevExpress.XtraEditors.SimpleButton btnUpdateProductVendors;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwUpdateProductVendors;
        private DevExpress.XtraGrid.GridControl gcLogEntries;
        private System.Windows.Forms.BindingSource bsLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogEntries;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
        private DevExpress.XtraGrid.Columns.GridColumn colMfgPartNum;
    }
}
