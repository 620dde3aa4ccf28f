namespace HeadOffice2_5.CustomerForms {
    partial class CustomerListWrapper {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCustomer = new DevExpress.XtraEditors.SimpleButton();
            this.btnMailChimp = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendEmails = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendSMS = new DevExpress.XtraEditors.SimpleButton();
            this.btnSendToSMSVisible = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintAddressLabels = new DevExpress.XtraEditors.SimpleButton();
            this.btnMergeDuplicateCustomers = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintArStatementVisible = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditInactive = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanelSaveEdits = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pnlDocker = new DevExpress.XtraEditors.PanelControl();
            this.bgwAddressList = new System.ComponentModel.BackgroundWorker();
            this.stackPriceEdits = new DevExpress.Utils.Layout.StackPanel();
            this.btnSaveEdits = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelEdits = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPriceEdits)).BeginInit();
            this.stackPriceEdits.SuspendLayout();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnAddCustomer);
            this.stackPanel1.Controls.Add(this.btnEditCustomer);
            this.stackPanel1.Controls.Add(this.btnMailChimp);
            this.stackPanel1.Controls.Add(this.btnSendEmails);
            this.stackPanel1.Controls.Add(this.btnSendSMS);
            this.stackPanel1.Controls.Add(this.btnSendToSMSVisible);
            this.stackPanel1.Controls.Add(this.btnPrintAddressLabels);
            this.stackPanel1.Controls.Add(this.btnMergeDuplicateCustomers);
            this.stackPanel1.Controls.Add(this.btnPrintArStatementVisible);
            this.stackPanel1.Controls.Add(this.btnPrintGrid);
            this.stackPanel1.Controls.Add(this.btnEditInactive);
            this.stackPanel1.Controls.Add(this.stackPriceEdits);
            this.stackPanel1.Controls.Add(this.progressPanelSaveEdits);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1052, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(204, 540);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAddCustomer
            // 
            this.btnAddCustomer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddCustomer.Appearance.Options.UseBackColor = true;
            this.btnAddCustomer.Location = new System.Drawing.Point(6, 4);
            this.btnAddCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddCustomer.Name = "btnAddCustomer";
            this.btnAddCustomer.Size = new System.Drawing.Size(192, 27);
            this.btnAddCustomer.TabIndex = 18;
            this.btnAddCustomer.Text = "Add Customer";
            this.btnAddCustomer.Click += new System.EventHandler(this.btnAddCustomer_Click);
            // 
            // btnEditCustomer
            // 
            this.btnEditCustomer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEditCustomer.Appearance.Options.UseBackColor = true;
            this.btnEditCustomer.Location = new System.Drawing.Point(6, 39);
            this.btnEditCustomer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditCustomer.Name = "btnEditCustomer";
            this.btnEditCustomer.Size = new System.Drawing.Size(192, 27);
            this.btnEditCustomer.TabIndex = 20;
            this.btnEditCustomer.Text = "Edit Customer";
            this.btnEditCustomer.Click += new System.EventHandler(this.btnEditCustomer_Click);
            // 
            // btnMailChimp
            // 
            this.btnMailChimp.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMailChimp.Appearance.Options.UseBackColor = true;
            this.btnMailChimp.Location = new System.Drawing.Point(6, 74);
            this.btnMailChimp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMailChimp.Name = "btnMailChimp";
            this.btnMailChimp.Size = new System.Drawing.Size(192, 27);
            this.btnMailChimp.TabIndex = 21;
            this.btnMailChimp.Text = "Send To MailChimp";
            this.btnMailChimp.Click += new System.EventHandler(this.btnMailChimp_Click);
            // 
            // btnSendEmails
            // 
            this.btnSendEmails.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSendEmails.Appearance.Options.UseBackColor = true;
            this.btnSendEmails.Location = new System.Drawing.Point(6, 109);
            this.btnSendEmails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSendEmails.Name = "btnSendEmails";
            this.btnSendEmails.Size = new System.Drawing.Size(192, 27);
            this.btnSendEmails.TabIndex = 28;
            this.btnSendEmails.Text = "Send Emails";
            this.btnSendEmails.Click += new System.EventHandler(this.btnSendEmails_Click);
            // 
            // btnSendSMS
            // 
            this.btnSendSMS.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSendSMS.Appearance.Options.UseBackColor = true;
            this.btnSendSMS.Location = new System.Drawing.Point(6, 144);
            this.btnSendSMS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSendSMS.Name = "btnSendSMS";
            this.btnSendSMS.Size = new System.Drawing.Size(192, 27);
            this.btnSendSMS.TabIndex = 22;
            this.btnSendSMS.Text = "Send SMS To Selected";
            this.btnSendSMS.Visible = false;
            this.btnSendSMS.Click += new System.EventHandler(this.btnSendSMS_Click);
            // 
            // btnSendToSMSVisible
            // 
            this.btnSendToSMSVisible.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSendToSMSVisible.Appearance.Options.UseBackColor = true;
            this.btnSendToSMSVisible.Location = new System.Drawing.Point(6, 179);
            this.btnSendToSMSVisible.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSendToSMSVisible.Name = "btnSendToSMSVisible";
            this.btnSendToSMSVisible.Size = new System.Drawing.Size(192, 27);
            this.btnSendToSMSVisible.TabIndex = 25;
            this.btnSendToSMSVisible.Text = "Send SMS To Visible";
            this.btnSendToSMSVisible.Visible = false;
            this.btnSendToSMSVisible.Click += new System.EventHandler(this.btnSendToSMSVisible_Click);
            // 
            // btnPrintAddressLabels
            // 
            this.btnPrintAddressLabels.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintAddressLabels.Appearance.Options.UseBackColor = true;
            this.btnPrintAddressLabels.Location = new System.Drawing.Point(6, 214);
            this.btnPrintAddressLabels.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintAddressLabels.Name = "btnPrintAddressLabels";
            this.btnPrintAddressLabels.Size = new System.Drawing.Size(192, 27);
            this.btnPrintAddressLabels.TabIndex = 23;
            this.btnPrintAddressLabels.Text = "Print Address Labels";
            this.btnPrintAddressLabels.Click += new System.EventHandler(this.btnPrintAddressLabels_Click);
            // 
            // btnMergeDuplicateCustomers
            // 
            this.btnMergeDuplicateCustomers.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMergeDuplicateCustomers.Appearance.Options.UseBackColor = true;
            this.btnMergeDuplicateCustomers.Location = new System.Drawing.Point(6, 249);
            this.btnMergeDuplicateCustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnMergeDuplicateCustomers.Name = "btnMergeDuplicateCustomers";
            this.btnMergeDuplicateCustomers.Size = new System.Drawing.Size(192, 27);
            this.btnMergeDuplicateCustomers.TabIndex = 24;
            this.btnMergeDuplicateCustomers.Text = "Merge Duplicate Customers";
            this.btnMergeDuplicateCustomers.Visible = false;
            this.btnMergeDuplicateCustomers.Click += new System.EventHandler(this.btnMergeDuplicateCustomers_Click);
            // 
            // btnPrintArStatementVisible
            // 
            this.btnPrintArStatementVisible.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintArStatementVisible.Appearance.Options.UseBackColor = true;
            this.btnPrintArStatementVisible.Location = new System.Drawing.Point(6, 284);
            this.btnPrintArStatementVisible.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintArStatementVisible.Name = "btnPrintArStatementVisible";
            this.btnPrintArStatementVisible.Size = new System.Drawing.Size(192, 27);
            this.btnPrintArStatementVisible.TabIndex = 26;
            this.btnPrintArStatementVisible.Text = "Print AR Statements for Visible";
            this.btnPrintArStatementVisible.Visible = false;
            this.btnPrintArStatementVisible.Click += new System.EventHandler(this.btnPrintArStatementVisible_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(6, 319);
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(192, 27);
            this.btnPrintGrid.TabIndex = 27;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnEditInactive
            // 
            this.btnEditInactive.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEditInactive.Appearance.Options.UseBackColor = true;
            this.btnEditInactive.Location = new System.Drawing.Point(6, 354);
            this.btnEditInactive.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEditInactive.Name = "btnEditInactive";
            this.btnEditInactive.Size = new System.Drawing.Size(192, 27);
            this.btnEditInactive.TabIndex = 19;
            this.btnEditInactive.Text = "Edit Inactive";
            this.btnEditInactive.Click += new System.EventHandler(this.btnEditInactive_Click);
            // 
            // progressPanelSaveEdits
            // 
            this.progressPanelSaveEdits.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanelSaveEdits.Appearance.Options.UseBackColor = true;
            this.progressPanelSaveEdits.AutoHeight = true;
            this.progressPanelSaveEdits.Caption = "Please wait";
            this.progressPanelSaveEdits.Description = "Saving Inactive Changes";
            this.progressPanelSaveEdits.Location = new System.Drawing.Point(10, 425);
            this.progressPanelSaveEdits.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressPanelSaveEdits.Name = "progressPanelSaveEdits";
            this.progressPanelSaveEdits.Size = new System.Drawing.Size(183, 40);
            this.progressPanelSaveEdits.TabIndex = 29;
            this.progressPanelSaveEdits.Text = "progressPanelSaveEdits";
            this.progressPanelSaveEdits.Visible = false;
            // 
            // pnlDocker
            // 
            this.pnlDocker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDocker.Location = new System.Drawing.Point(0, 0);
            this.pnlDocker.Name = "pnlDocker";
            this.pnlDocker.Size = new System.Drawing.Size(1052, 540);
            this.pnlDocker.TabIndex = 3;
            // 
            // bgwAddressList
            // 
            this.bgwAddressList.WorkerReportsProgress = true;
            this.bgwAddressList.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwAddressList_DoWork);
            this.bgwAddressList.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwAddressList_RunWorkerCompleted);
            // 
            // stackPriceEdits
            // 
            this.stackPriceEdits.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.stackPriceEdits.Controls.Add(this.btnSaveEdits);
            this.stackPriceEdits.Controls.Add(this.btnCancelEdits);
            this.stackPriceEdits.Location = new System.Drawing.Point(5, 388);
            this.stackPriceEdits.Name = "stackPriceEdits";
            this.stackPriceEdits.Size = new System.Drawing.Size(193, 30);
            this.stackPriceEdits.TabIndex = 30;
            this.stackPriceEdits.Visible = false;
            // 
            // btnSaveEdits
            // 
            this.btnSaveEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveEdits.Appearance.Options.UseBackColor = true;
            this.btnSaveEdits.Location = new System.Drawing.Point(0, 1);
            this.btnSaveEdits.Margin = new System.Windows.Forms.Padding(0);
            this.btnSaveEdits.Name = "btnSaveEdits";
            this.btnSaveEdits.Size = new System.Drawing.Size(95, 27);
            this.btnSaveEdits.TabIndex = 1;
            this.btnSaveEdits.Text = "Save Edits";
            this.btnSaveEdits.Visible = false;
            this.btnSaveEdits.Click += new System.EventHandler(this.btnSaveEdits_Click);
            // 
            // btnCancelEdits
            // 
            this.btnCancelEdits.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancelEdits.Appearance.Options.UseBackColor = true;
            this.btnCancelEdits.Location = new System.Drawing.Point(95, 1);
            this.btnCancelEdits.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnCancelEdits.Name = "btnCancelEdits";
            this.btnCancelEdits.Size = new System.Drawing.Size(95, 27);
            this.btnCancelEdits.TabIndex = 2;
            this.btnCancelEdits.Text = "Cancel Edits";
            this.btnCancelEdits.Visible = false;
            this.btnCancelEdits.Click += new System.EventHandler(this.btnCancelEdits_Click);
            // 
            // CustomerListWrapper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlDocker);
            this.Controls.Add(this.stackPanel1);
            this.Name = "CustomerListWrapper";
            this.Size = new System.Drawing.Size(1256, 540);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDocker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPriceEdits)).EndInit();
            this.stackPriceEdits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.PanelControl pnlDocker;
        private DevExpress.XtraEditors.SimpleButton btnAddCustomer;
        private DevExpress.XtraEditors.SimpleButton btnEditCustomer;
        private DevExpress.XtraEditors.SimpleButton btnMailChimp;
        private DevExpress.XtraEditors.SimpleButton btnSendEmails;
        private DevExpress.XtraEditors.SimpleButton btnSendSMS;
        private DevExpress.XtraEditors.SimpleButton btnSendToSMSVisible;
        private DevExpress.XtraEditors.SimpleButton btnPrintAddressLabels;
        private DevExpress.XtraEditors.SimpleButton btnMergeDuplicateCustomers;
        private DevExpress.XtraEditors.SimpleButton btnPrintArStatementVisible;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrid;
        private DevExpress.XtraEditors.SimpleButton btnEditInactive;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanelSaveEdits;
        private System.ComponentModel.BackgroundWorker bgwAddressList;
        private DevExpress.Utils.Layout.StackPanel stackPriceEdits;
        private DevExpress.XtraEditors.SimpleButton btnSaveEdits;
        private DevExpress.XtraEditors.SimpleButton btnCancelEdits;
    }
}
