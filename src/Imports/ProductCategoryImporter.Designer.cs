namespace HeadOffice2_5.Imports
{
    partial class ProductCategoryImporter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductCategoryImporter));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.progressImport = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcImportRecords = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.chkHasHeader = new DevExpress.XtraEditors.CheckEdit();
            this.chkToUpperCase = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeData = new DevExpress.XtraEditors.CheckEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.lblFilePath = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.bsImportRecords = new System.Windows.Forms.BindingSource(this.components);
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 100F)});
            this.tablePanel1.Controls.Add(this.progressImport);
            this.tablePanel1.Controls.Add(this.gcImportRecords);
            this.tablePanel1.Controls.Add(this.txtHeader);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.btnBrowse);
            this.tablePanel1.Controls.Add(this.txtFilePath);
            this.tablePanel1.Controls.Add(this.lblFilePath);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.btnSave);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 75F)});
            this.tablePanel1.Size = new System.Drawing.Size(950, 551);
            this.tablePanel1.TabIndex = 2;
            // 
            // progressImport
            // 
            this.progressImport.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressImport.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressImport, 2);
            this.progressImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressImport.Location = new System.Drawing.Point(353, 479);
            this.progressImport.Name = "progressImport";
            this.tablePanel1.SetRow(this.progressImport, 4);
            this.progressImport.Size = new System.Drawing.Size(244, 69);
            this.progressImport.TabIndex = 15;
            this.progressImport.Text = "progressPanel1";
            this.progressImport.Visible = false;
            // 
            // gcImportRecords
            // 
            this.tablePanel1.SetColumn(this.gcImportRecords, 0);
            this.tablePanel1.SetColumnSpan(this.gcImportRecords, 5);
            this.gcImportRecords.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImportRecords.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Location = new System.Drawing.Point(3, 94);
            this.gcImportRecords.MainView = this.gridView1;
            this.gcImportRecords.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcImportRecords.Name = "gcImportRecords";
            this.tablePanel1.SetRow(this.gcImportRecords, 3);
            this.gcImportRecords.Size = new System.Drawing.Size(944, 378);
            this.gcImportRecords.TabIndex = 14;
            this.gcImportRecords.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcImportRecords;
            this.gridView1.Name = "gridView1";
            // 
            // txtHeader
            // 
            this.tablePanel1.SetColumn(this.txtHeader, 0);
            this.tablePanel1.SetColumnSpan(this.txtHeader, 5);
            this.txtHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHeader.Location = new System.Drawing.Point(3, 68);
            this.txtHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.txtHeader, 2);
            this.txtHeader.Size = new System.Drawing.Size(944, 24);
            this.txtHeader.TabIndex = 13;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.stackPanel1, 5);
            this.stackPanel1.Controls.Add(this.chkHasHeader);
            this.stackPanel1.Controls.Add(this.chkToUpperCase);
            this.stackPanel1.Controls.Add(this.chkMergeData);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(3, 41);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(944, 20);
            this.stackPanel1.TabIndex = 12;
            this.stackPanel1.Visible = false;
            // 
            // chkHasHeader
            // 
            this.chkHasHeader.Location = new System.Drawing.Point(3, 0);
            this.chkHasHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHasHeader.Name = "chkHasHeader";
            this.chkHasHeader.Properties.Caption = "Import has header";
            this.chkHasHeader.Size = new System.Drawing.Size(140, 21);
            this.chkHasHeader.TabIndex = 5;
            // 
            // chkToUpperCase
            // 
            this.chkToUpperCase.Location = new System.Drawing.Point(149, 0);
            this.chkToUpperCase.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkToUpperCase.Name = "chkToUpperCase";
            this.chkToUpperCase.Properties.Caption = "TO UPPER";
            this.chkToUpperCase.Size = new System.Drawing.Size(107, 21);
            this.chkToUpperCase.TabIndex = 3;
            // 
            // chkMergeData
            // 
            this.chkMergeData.Location = new System.Drawing.Point(262, 0);
            this.chkMergeData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMergeData.Name = "chkMergeData";
            this.chkMergeData.Properties.Caption = "Merge data if employee already exists";
            this.chkMergeData.Size = new System.Drawing.Size(239, 21);
            this.chkMergeData.TabIndex = 4;
            // 
            // btnBrowse
            // 
            this.tablePanel1.SetColumn(this.btnBrowse, 4);
            this.btnBrowse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBrowse.Location = new System.Drawing.Point(853, 4);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBrowse.Name = "btnBrowse";
            this.tablePanel1.SetRow(this.btnBrowse, 0);
            this.btnBrowse.Size = new System.Drawing.Size(94, 30);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtFilePath
            // 
            this.tablePanel1.SetColumn(this.txtFilePath, 1);
            this.tablePanel1.SetColumnSpan(this.txtFilePath, 3);
            this.txtFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFilePath.Location = new System.Drawing.Point(103, 4);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Properties.ReadOnly = true;
            this.tablePanel1.SetRow(this.txtFilePath, 0);
            this.txtFilePath.Size = new System.Drawing.Size(744, 24);
            this.txtFilePath.TabIndex = 10;
            // 
            // lblFilePath
            // 
            this.tablePanel1.SetColumn(this.lblFilePath, 0);
            this.lblFilePath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFilePath.Location = new System.Drawing.Point(3, 4);
            this.lblFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFilePath.Name = "lblFilePath";
            this.tablePanel1.SetRow(this.lblFilePath, 0);
            this.lblFilePath.Size = new System.Drawing.Size(94, 30);
            this.lblFilePath.TabIndex = 9;
            this.lblFilePath.Text = "Select Import File";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 0);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 480);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 4);
            this.btnCancel.Size = new System.Drawing.Size(94, 67);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSave, 4);
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Location = new System.Drawing.Point(853, 480);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.tablePanel1.SetRow(this.btnSave, 4);
            this.btnSave.Size = new System.Drawing.Size(94, 67);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save Import";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // ProductCategoryImporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 551);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductCategoryImporter.IconOptions.Icon")));
            this.Name = "ProductCategoryImporter";
            this.ShowInTaskbar = false;
            this.Text = "Product Category Importer";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImportRecords)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkHasHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkToUpperCase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImportRecords)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraWaitForm.ProgressPanel progressImport;
        private DevExpress.XtraGrid.GridControl gcImportRecords;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.CheckEdit chkHasHeader;
        private DevExpress.XtraEditors.CheckEdit chkToUpperCase;
        private DevExpress.XtraEditors.CheckEdit chkMergeData;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.LabelControl lblFilePath;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.BindingSource bsImportRecords;
        private System.ComponentModel.BackgroundWorker bgwImport;
    }
}
