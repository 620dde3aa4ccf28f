namespace HeadOffice2_5.QBDesktopClasses
{
    partial class QBD_ConfigForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QBD_ConfigForm));
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.groupConnection = new DevExpress.XtraEditors.GroupControl();
            this.lookupYear = new DevExpress.XtraEditors.LookUpEdit();
            this.bsYears = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnSave = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtVersion = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtQBPath = new DevExpress.XtraEditors.TextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.btnGetAccess = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetAccounts = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).BeginInit();
            this.groupConnection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBPath.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSave);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(732, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(150, 471);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(5, 44);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupConnection
            // 
            this.groupConnection.Controls.Add(this.btnGetAccess);
            this.groupConnection.Controls.Add(this.lblMessage);
            this.groupConnection.Controls.Add(this.txtQBPath);
            this.groupConnection.Controls.Add(this.labelControl3);
            this.groupConnection.Controls.Add(this.txtVersion);
            this.groupConnection.Controls.Add(this.labelControl2);
            this.groupConnection.Controls.Add(this.lookupYear);
            this.groupConnection.Controls.Add(this.labelControl1);
            this.groupConnection.Location = new System.Drawing.Point(12, 12);
            this.groupConnection.Name = "groupConnection";
            this.groupConnection.Size = new System.Drawing.Size(714, 123);
            this.groupConnection.TabIndex = 1;
            this.groupConnection.Text = "QBConnection";
            // 
            // lookupYear
            // 
            this.lookupYear.Location = new System.Drawing.Point(78, 28);
            this.lookupYear.Name = "lookupYear";
            this.lookupYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupYear.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Year", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupYear.Properties.DataSource = this.bsYears;
            this.lookupYear.Properties.DisplayMember = "Display";
            this.lookupYear.Properties.NullText = "[Select a Year]";
            this.lookupYear.Properties.ValueMember = "Display";
            this.lookupYear.Size = new System.Drawing.Size(141, 24);
            this.lookupYear.TabIndex = 1;
            this.lookupYear.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lookupYear_EditValueChanging);
            // 
            // bsYears
            // 
            this.bsYears.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 31);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(67, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Select Year:";
            // 
            // btnSave
            // 
            this.btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSave.Appearance.Options.UseBackColor = true;
            this.btnSave.Location = new System.Drawing.Point(5, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(140, 35);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(225, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(47, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Version:";
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(278, 29);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Properties.ReadOnly = true;
            this.txtVersion.Size = new System.Drawing.Size(100, 24);
            this.txtVersion.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(23, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(49, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "QB Path:";
            // 
            // txtQBPath
            // 
            this.txtQBPath.Location = new System.Drawing.Point(78, 64);
            this.txtQBPath.Name = "txtQBPath";
            this.txtQBPath.Size = new System.Drawing.Size(492, 24);
            this.txtQBPath.TabIndex = 5;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(5, 94);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(10, 17);
            this.lblMessage.TabIndex = 6;
            this.lblMessage.Text = "--";
            // 
            // btnGetAccess
            // 
            this.btnGetAccess.Location = new System.Drawing.Point(577, 65);
            this.btnGetAccess.Name = "btnGetAccess";
            this.btnGetAccess.Size = new System.Drawing.Size(75, 23);
            this.btnGetAccess.TabIndex = 7;
            this.btnGetAccess.Text = "Get Access";
            this.btnGetAccess.Click += new System.EventHandler(this.btnGetAccess_Click);
            // 
            // btnGetAccounts
            // 
            this.btnGetAccounts.Location = new System.Drawing.Point(12, 141);
            this.btnGetAccounts.Name = "btnGetAccounts";
            this.btnGetAccounts.Size = new System.Drawing.Size(140, 35);
            this.btnGetAccounts.TabIndex = 2;
            this.btnGetAccounts.Text = "Get Accounts";
            this.btnGetAccounts.Click += new System.EventHandler(this.btnGetAccounts_Click);
            // 
            // QBD_ConfigForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(882, 471);
            this.Controls.Add(this.btnGetAccounts);
            this.Controls.Add(this.groupConnection);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("QBD_ConfigForm.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(890, 502);
            this.Name = "QBD_ConfigForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QBD_ConfigForm";
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupConnection)).EndInit();
            this.groupConnection.ResumeLayout(false);
            this.groupConnection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQBPath.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraEditors.GroupControl groupConnection;
        private DevExpress.XtraEditors.LookUpEdit lookupYear;
        private System.Windows.Forms.BindingSource bsYears;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private RT_CoreUi.Controls.SimpleButton_Success btnSave;
        private DevExpress.XtraEditors.TextEdit txtVersion;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtQBPath;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblMessage;
        private DevExpress.XtraEditors.SimpleButton btnGetAccess;
        private DevExpress.XtraEditors.SimpleButton btnGetAccounts;
    }
}
