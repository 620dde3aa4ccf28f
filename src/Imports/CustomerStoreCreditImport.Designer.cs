namespace HeadOffice2_5.Imports
{
    partial class CustomerStoreCreditImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerStoreCreditImport));
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.bsImports = new System.Windows.Forms.BindingSource(this.components);
            this.gvImports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbColumn2 = new System.Windows.Forms.ComboBox();
            this.cmbColumn1 = new System.Windows.Forms.ComboBox();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbDelimiter = new System.Windows.Forms.ComboBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.btnImport = new DevExpress.XtraEditors.SimpleButton();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscard = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(12, 20);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(622, 24);
            this.txtFilePath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBrowse.Appearance.Options.UseBackColor = true;
            this.btnBrowse.Location = new System.Drawing.Point(640, 17);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(95, 25);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tablePanel1
            // 
            this.tablePanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.35F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 29.65F)});
            this.tablePanel1.Controls.Add(this.gcImport);
            this.tablePanel1.Controls.Add(this.cmbColumn2);
            this.tablePanel1.Controls.Add(this.cmbColumn1);
            this.tablePanel1.Location = new System.Drawing.Point(12, 111);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F)});
            this.tablePanel1.Size = new System.Drawing.Size(362, 330);
            this.tablePanel1.TabIndex = 3;
            // 
            // gcImport
            // 
            this.tablePanel1.SetColumn(this.gcImport, 0);
            this.tablePanel1.SetColumnSpan(this.gcImport, 2);
            this.gcImport.DataSource = this.bsImports;
            this.gcImport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcImport.Location = new System.Drawing.Point(3, 34);
            this.gcImport.MainView = this.gvImports;
            this.gcImport.Name = "gcImport";
            this.tablePanel1.SetRow(this.gcImport, 1);
            this.gcImport.Size = new System.Drawing.Size(356, 293);
            this.gcImport.TabIndex = 2;
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImports});
            // 
            // bsImports
            // 
            this.bsImports.DataSource = typeof(HeadOffice2_5.Imports.Models.TwoColumnImport);
            // 
            // gvImports
            // 
            this.gvImports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colColumn1,
            this.colColumn2});
            this.gvImports.GridControl = this.gcImport;
            this.gvImports.Name = "gvImports";
            this.gvImports.OptionsCustomization.AllowFilter = false;
            this.gvImports.OptionsCustomization.AllowGroup = false;
            this.gvImports.OptionsCustomization.AllowSort = false;
            this.gvImports.OptionsMenu.EnableColumnMenu = false;
            this.gvImports.OptionsView.ShowColumnHeaders = false;
            this.gvImports.OptionsView.ShowGroupPanel = false;
            this.gvImports.OptionsView.ShowIndicator = false;
            // 
            // colColumn1
            // 
            this.colColumn1.FieldName = "Column1";
            this.colColumn1.Name = "colColumn1";
            this.colColumn1.Visible = true;
            this.colColumn1.VisibleIndex = 0;
            // 
            // colColumn2
            // 
            this.colColumn2.FieldName = "Column2";
            this.colColumn2.Name = "colColumn2";
            this.colColumn2.Visible = true;
            this.colColumn2.VisibleIndex = 1;
            // 
            // cmbColumn2
            // 
            this.tablePanel1.SetColumn(this.cmbColumn2, 1);
            this.cmbColumn2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbColumn2.FormattingEnabled = true;
            this.cmbColumn2.Location = new System.Drawing.Point(186, 3);
            this.cmbColumn2.Name = "cmbColumn2";
            this.tablePanel1.SetRow(this.cmbColumn2, 0);
            this.cmbColumn2.Size = new System.Drawing.Size(173, 25);
            this.cmbColumn2.TabIndex = 1;
            // 
            // cmbColumn1
            // 
            this.tablePanel1.SetColumn(this.cmbColumn1, 0);
            this.cmbColumn1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbColumn1.FormattingEnabled = true;
            this.cmbColumn1.Location = new System.Drawing.Point(3, 3);
            this.cmbColumn1.Name = "cmbColumn1";
            this.tablePanel1.SetRow(this.cmbColumn1, 0);
            this.cmbColumn1.Size = new System.Drawing.Size(177, 25);
            this.cmbColumn1.TabIndex = 0;
            // 
            // txtHeader
            // 
            this.txtHeader.Location = new System.Drawing.Point(12, 79);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Size = new System.Drawing.Size(282, 24);
            this.txtHeader.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(15, 59);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(43, 17);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "Header";
            // 
            // cmbDelimiter
            // 
            this.cmbDelimiter.FormattingEnabled = true;
            this.cmbDelimiter.Items.AddRange(new object[] {
            ",",
            "\\t",
            "|"});
            this.cmbDelimiter.Location = new System.Drawing.Point(303, 78);
            this.cmbDelimiter.Name = "cmbDelimiter";
            this.cmbDelimiter.Size = new System.Drawing.Size(68, 25);
            this.cmbDelimiter.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(303, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(52, 17);
            this.labelControl2.TabIndex = 7;
            this.labelControl2.Text = "Delimiter";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 1);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(48, 17);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "File Path";
            // 
            // btnImport
            // 
            this.btnImport.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Warning;
            this.btnImport.Appearance.Options.UseBackColor = true;
            this.btnImport.Enabled = false;
            this.btnImport.Location = new System.Drawing.Point(437, 48);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(96, 25);
            this.btnImport.TabIndex = 10;
            this.btnImport.Text = "Process";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 17;
            this.listBox1.Location = new System.Drawing.Point(379, 77);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(359, 361);
            this.listBox1.TabIndex = 11;
            // 
            // bgwImport
            // 
            this.bgwImport.WorkerReportsProgress = true;
            this.bgwImport.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwImport_DoWork);
            this.bgwImport.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwImport_ProgressChanged);
            this.bgwImport.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwImport_RunWorkerCompleted);
            // 
            // btnSubmit
            // 
            this.btnSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSubmit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSubmit.Appearance.Options.UseBackColor = true;
            this.btnSubmit.Enabled = false;
            this.btnSubmit.Location = new System.Drawing.Point(539, 48);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(95, 23);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDiscard.Appearance.Options.UseBackColor = true;
            this.btnDiscard.Location = new System.Drawing.Point(640, 48);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(95, 23);
            this.btnDiscard.TabIndex = 13;
            this.btnDiscard.Text = "Discard";
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(380, 56);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(40, 17);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Output";
            // 
            // CustomerStoreCreditImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 468);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.cmbDelimiter);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.txtHeader);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFilePath);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerStoreCreditImport.IconOptions.Icon")));
            this.Name = "CustomerStoreCreditImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerStoreCreditImport";
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImports;
        private System.Windows.Forms.ComboBox cmbColumn2;
        private System.Windows.Forms.ComboBox cmbColumn1;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ComboBox cmbDelimiter;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton btnImport;
        private System.Windows.Forms.ListBox listBox1;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private System.Windows.Forms.BindingSource bsImports;
        private DevExpress.XtraGrid.Columns.GridColumn colColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colColumn2;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnDiscard;
        private DevExpress.XtraEditors.LabelControl labelControl4;
    }
}
