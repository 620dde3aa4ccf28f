namespace HeadOffice2_5.SpeedMenu
{
    partial class AddOrUpdateSpeedMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddOrUpdateSpeedMenu));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddPage = new DevExpress.XtraEditors.SimpleButton();
            this.btnUpdatePage = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeletePage = new DevExpress.XtraEditors.SimpleButton();
            this.speedMenuTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.chkInactive = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.bgwSave = new System.ComponentModel.BackgroundWorker();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).BeginInit();
            this.stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.speedMenuTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 5.49F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 35.66F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55.48F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 63.37F)});
            this.tablePanel1.Controls.Add(this.progressPanel1);
            this.tablePanel1.Controls.Add(this.stackPanel2);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.speedMenuTabControl);
            this.tablePanel1.Controls.Add(this.txtName);
            this.tablePanel1.Controls.Add(this.chkInactive);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.lblTitle);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 39F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 100F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 45F)});
            this.tablePanel1.Size = new System.Drawing.Size(896, 584);
            this.tablePanel1.TabIndex = 0;
            this.tablePanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.tablePanel1_Paint);
            // 
            // stackPanel2
            // 
            this.tablePanel1.SetColumn(this.stackPanel2, 3);
            this.stackPanel2.Controls.Add(this.btnSave);
            this.stackPanel2.Controls.Add(this.btnCancel);
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.RightToLeft;
            this.stackPanel2.Location = new System.Drawing.Point(548, 542);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel1.SetRow(this.stackPanel2, 3);
            this.stackPanel2.Size = new System.Drawing.Size(345, 39);
            this.stackPanel2.TabIndex = 6;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(238, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(104, 31);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(128, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(104, 31);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 3);
            this.stackPanel1.Controls.Add(this.btnAddPage);
            this.stackPanel1.Controls.Add(this.btnUpdatePage);
            this.stackPanel1.Controls.Add(this.btnDeletePage);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.Location = new System.Drawing.Point(548, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(345, 49);
            this.stackPanel1.TabIndex = 5;
            // 
            // btnAddPage
            // 
            this.btnAddPage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddPage.Appearance.Options.UseBackColor = true;
            this.btnAddPage.Location = new System.Drawing.Point(3, 4);
            this.btnAddPage.Name = "btnAddPage";
            this.btnAddPage.Size = new System.Drawing.Size(98, 40);
            this.btnAddPage.TabIndex = 0;
            this.btnAddPage.Text = "Add Page";
            this.btnAddPage.Click += new System.EventHandler(this.btnAddPage_Click);
            // 
            // btnUpdatePage
            // 
            this.btnUpdatePage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdatePage.Appearance.Options.UseBackColor = true;
            this.btnUpdatePage.Location = new System.Drawing.Point(107, 4);
            this.btnUpdatePage.Name = "btnUpdatePage";
            this.btnUpdatePage.Size = new System.Drawing.Size(125, 40);
            this.btnUpdatePage.TabIndex = 1;
            this.btnUpdatePage.Text = "Update Page";
            this.btnUpdatePage.Click += new System.EventHandler(this.btnUpdatePage_Click);
            // 
            // btnDeletePage
            // 
            this.btnDeletePage.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnDeletePage.Appearance.Options.UseBackColor = true;
            this.btnDeletePage.Location = new System.Drawing.Point(238, 4);
            this.btnDeletePage.Name = "btnDeletePage";
            this.btnDeletePage.Size = new System.Drawing.Size(106, 40);
            this.btnDeletePage.TabIndex = 2;
            this.btnDeletePage.Text = "Delete Page";
            this.btnDeletePage.Click += new System.EventHandler(this.btnDeletePage_Click);
            // 
            // speedMenuTabControl
            // 
            this.tablePanel1.SetColumn(this.speedMenuTabControl, 0);
            this.tablePanel1.SetColumnSpan(this.speedMenuTabControl, 4);
            this.speedMenuTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.speedMenuTabControl.Location = new System.Drawing.Point(3, 58);
            this.speedMenuTabControl.Name = "speedMenuTabControl";
            this.tablePanel1.SetRow(this.speedMenuTabControl, 2);
            this.speedMenuTabControl.Size = new System.Drawing.Size(890, 478);
            this.speedMenuTabControl.TabIndex = 4;
            // 
            // txtName
            // 
            this.tablePanel1.SetColumn(this.txtName, 1);
            this.txtName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtName.Location = new System.Drawing.Point(95, 26);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.tablePanel1.SetRow(this.txtName, 1);
            this.txtName.Size = new System.Drawing.Size(269, 26);
            this.txtName.TabIndex = 3;
            // 
            // chkInactive
            // 
            this.tablePanel1.SetColumn(this.chkInactive, 2);
            this.chkInactive.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkInactive.Location = new System.Drawing.Point(370, 26);
            this.chkInactive.Name = "chkInactive";
            this.chkInactive.Properties.Caption = "Inactive";
            this.tablePanel1.SetRow(this.chkInactive, 1);
            this.chkInactive.Size = new System.Drawing.Size(172, 21);
            this.chkInactive.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(3, 26);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 1);
            this.labelControl1.Size = new System.Drawing.Size(86, 20);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Menu Name";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.lblTitle, 0);
            this.tablePanel1.SetColumnSpan(this.lblTitle, 2);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.tablePanel1.SetRow(this.lblTitle, 0);
            this.lblTitle.Size = new System.Drawing.Size(361, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Add New Speed Menu";
            // 
            // bgwSave
            // 
            this.bgwSave.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSave_DoWork);
            this.bgwSave.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSave_RunWorkerCompleted);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Saving";
            this.tablePanel1.SetColumn(this.progressPanel1, 0);
            this.tablePanel1.SetColumnSpan(this.progressPanel1, 2);
            this.progressPanel1.Description = "Please Wait";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Location = new System.Drawing.Point(3, 542);
            this.progressPanel1.Name = "progressPanel1";
            this.tablePanel1.SetRow(this.progressPanel1, 3);
            this.progressPanel1.Size = new System.Drawing.Size(361, 39);
            this.progressPanel1.TabIndex = 7;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // AddOrUpdateSpeedMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 584);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AddOrUpdateSpeedMenu.IconOptions.Icon")));
            this.Name = "AddOrUpdateSpeedMenu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AddOrUpdateSpeedMenu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel2)).EndInit();
            this.stackPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.speedMenuTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInactive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.CheckEdit chkInactive;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddPage;
        private DevExpress.XtraEditors.SimpleButton btnUpdatePage;
        private DevExpress.XtraEditors.SimpleButton btnDeletePage;
        private DevExpress.XtraTab.XtraTabControl speedMenuTabControl;
        private System.ComponentModel.BackgroundWorker bgwSave;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
    }
}
