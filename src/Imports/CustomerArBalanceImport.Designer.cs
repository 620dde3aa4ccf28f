namespace HeadOffice2_5.Imports
{
    partial class CustomerArBalanceImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerArBalanceImport));
            this.txtFilePath = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.gcImport = new DevExpress.XtraGrid.GridControl();
            this.bsImports = new System.Windows.Forms.BindingSource(this.components);
            this.gvImports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.bgwImport = new System.ComponentModel.BackgroundWorker();
            this.btnSubmit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDiscard = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).BeginInit();
            this.SuspendLayout();
            // 
            // txtFilePath
            // 
            this.txtFilePath.Location = new System.Drawing.Point(10, 15);
            this.txtFilePath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(533, 20);
            this.txtFilePath.TabIndex = 1;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnBrowse.Appearance.Options.UseBackColor = true;
            this.btnBrowse.Location = new System.Drawing.Point(549, 13);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(81, 19);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // gcImport
            // 
            this.gcImport.DataSource = this.bsImports;
            this.gcImport.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcImport.Location = new System.Drawing.Point(13, 60);
            this.gcImport.MainView = this.gvImports;
            this.gcImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gcImport.Name = "gcImport";
            this.gcImport.Size = new System.Drawing.Size(617, 288);
            this.gcImport.TabIndex = 2;
            this.gcImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvImports});
            // 
            // bsImports
            // 
            this.bsImports.DataSource = typeof(HeadOffice2_5.Imports.Models.CustomerARBalance);
            // 
            // gvImports
            // 
            this.gvImports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colARBalance,
            this.colCompanyName,
            this.colFirstName,
            this.colLastName});
            this.gvImports.DetailHeight = 268;
            this.gvImports.GridControl = this.gcImport;
            this.gvImports.Name = "gvImports";
            this.gvImports.OptionsCustomization.AllowFilter = false;
            this.gvImports.OptionsCustomization.AllowGroup = false;
            this.gvImports.OptionsCustomization.AllowSort = false;
            this.gvImports.OptionsMenu.EnableColumnMenu = false;
            this.gvImports.OptionsView.ShowGroupPanel = false;
            this.gvImports.OptionsView.ShowIndicator = false;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.MinWidth = 17;
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            this.colCustomerId.Width = 64;
            // 
            // colARBalance
            // 
            this.colARBalance.FieldName = "ARBalance";
            this.colARBalance.MinWidth = 17;
            this.colARBalance.Name = "colARBalance";
            this.colARBalance.Visible = true;
            this.colARBalance.VisibleIndex = 1;
            this.colARBalance.Width = 64;
            // 
            // colCompanyName
            // 
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.MinWidth = 17;
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 2;
            this.colCompanyName.Width = 64;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.MinWidth = 17;
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 3;
            this.colFirstName.Width = 64;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.MinWidth = 17;
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 4;
            this.colLastName.Width = 64;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(13, 1);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(41, 13);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "File Path";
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
            this.btnSubmit.Location = new System.Drawing.Point(462, 37);
            this.btnSubmit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(81, 18);
            this.btnSubmit.TabIndex = 12;
            this.btnSubmit.Text = "Submit";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDiscard.Appearance.Options.UseBackColor = true;
            this.btnDiscard.Location = new System.Drawing.Point(549, 37);
            this.btnDiscard.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(81, 18);
            this.btnDiscard.TabIndex = 13;
            this.btnDiscard.Text = "Discard";
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(13, 43);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(34, 13);
            this.labelControl4.TabIndex = 14;
            this.labelControl4.Text = "Output";
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(101, 43);
            this.lblStatus.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(8, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "--";
            this.lblStatus.Visible = false;
            // 
            // CustomerArBalanceImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(643, 358);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.gcImport);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(this.btnSubmit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtFilePath);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerArBalanceImport.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "CustomerArBalanceImport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CustomerStoreCreditImport";
            ((System.ComponentModel.ISupportInitialize)(this.txtFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsImports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvImports)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtFilePath;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraGrid.GridControl gcImport;
        private DevExpress.XtraGrid.Views.Grid.GridView gvImports;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.ComponentModel.BackgroundWorker bgwImport;
        private System.Windows.Forms.BindingSource bsImports;
        private DevExpress.XtraEditors.SimpleButton btnSubmit;
        private DevExpress.XtraEditors.SimpleButton btnDiscard;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colARBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraEditors.LabelControl lblStatus;
    }
}
