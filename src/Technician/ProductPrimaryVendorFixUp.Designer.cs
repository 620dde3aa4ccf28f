namespace HeadOffice2_5.Technician
{
    partial class ProductPrimaryVendorFixUp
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductPrimaryVendorFixUp));
            this.bsUpdates = new System.Windows.Forms.BindingSource(this.components);
            this.bgwGetProducts = new System.ComponentModel.BackgroundWorker();
            this.gcLogs = new DevExpress.XtraGrid.GridControl();
            this.gvLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.bsUpdates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).BeginInit();
            this.SuspendLayout();
            // 
            // bsUpdates
            // 
            this.bsUpdates.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // bgwGetProducts
            // 
            this.bgwGetProducts.WorkerReportsProgress = true;
            this.bgwGetProducts.WorkerSupportsCancellation = true;
            this.bgwGetProducts.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetProducts_DoWork);
            this.bgwGetProducts.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwGetProducts_ProgressChanged);
            this.bgwGetProducts.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetProducts_RunWorkerCompleted);
            // 
            // gcLogs
            // 
            this.gcLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcLogs.DataSource = this.bsUpdates;
            this.gcLogs.Location = new System.Drawing.Point(2, 1);
            this.gcLogs.MainView = this.gvLogs;
            this.gcLogs.Name = "gcLogs";
            this.gcLogs.Size = new System.Drawing.Size(860, 470);
            this.gcLogs.TabIndex = 0;
            this.gcLogs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLogs});
            // 
            // gvLogs
            // 
            this.gvLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplay});
            this.gvLogs.GridControl = this.gcLogs;
            this.gvLogs.Name = "gvLogs";
            this.gvLogs.OptionsCustomization.AllowGroup = false;
            this.gvLogs.OptionsView.RowAutoHeight = true;
            this.gvLogs.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplay
            // 
            this.colDisplay.FieldName = "Display";
            this.colDisplay.Name = "colDisplay";
            this.colDisplay.OptionsColumn.AllowEdit = false;
            this.colDisplay.Visible = true;
            this.colDisplay.VisibleIndex = 0;
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStart.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnStart.Appearance.Options.UseBackColor = true;
            this.btnStart.Location = new System.Drawing.Point(771, 482);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(90, 36);
            this.btnStart.TabIndex = 1;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(3, 473);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(666, 41);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Location = new System.Drawing.Point(675, 482);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(90, 36);
            this.simpleButton1.TabIndex = 3;
            this.simpleButton1.Text = "Cancel";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // ProductPrimaryVendorFixUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 517);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.progressPanel1);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.gcLogs);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ProductPrimaryVendorFixUp.IconOptions.Icon")));
            this.Name = "ProductPrimaryVendorFixUp";
            this.Text = "ProductPrimaryVendorFixUp";
            ((System.ComponentModel.ISupportInitialize)(this.bsUpdates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLogs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsUpdates;
        private System.ComponentModel.BackgroundWorker bgwGetProducts;
        private DevExpress.XtraGrid.GridControl gcLogs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLogs;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplay;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
    }
}
