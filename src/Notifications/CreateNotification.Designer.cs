namespace HeadOffice2_5.Notifications
{
    partial class CreateNotification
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateNotification));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.lookupPriority = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblCharacterCount = new DevExpress.XtraEditors.LabelControl();
            this.btnSend = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.memoContent = new DevExpress.XtraEditors.MemoEdit();
            this.lblNotification = new DevExpress.XtraEditors.LabelControl();
            this.chkSpecificUser = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpecificWorkstation = new DevExpress.XtraEditors.CheckEdit();
            this.chkSpecificStore = new DevExpress.XtraEditors.CheckEdit();
            this.lookupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.bsEmployees = new System.Windows.Forms.BindingSource(this.components);
            this.lookupWorkstation = new DevExpress.XtraEditors.LookUpEdit();
            this.bsWorkstations = new System.Windows.Forms.BindingSource(this.components);
            this.lookupStore = new DevExpress.XtraEditors.LookUpEdit();
            this.bsStores = new System.Windows.Forms.BindingSource(this.components);
            this.txtTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.bsPriorities = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupWorkstation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriorities)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 170F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 43.63F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 21.37F)});
            this.tablePanel1.Controls.Add(this.lookupPriority);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Controls.Add(this.lblCharacterCount);
            this.tablePanel1.Controls.Add(this.btnSend);
            this.tablePanel1.Controls.Add(this.btnCancel);
            this.tablePanel1.Controls.Add(this.memoContent);
            this.tablePanel1.Controls.Add(this.lblNotification);
            this.tablePanel1.Controls.Add(this.chkSpecificUser);
            this.tablePanel1.Controls.Add(this.chkSpecificWorkstation);
            this.tablePanel1.Controls.Add(this.chkSpecificStore);
            this.tablePanel1.Controls.Add(this.lookupEmployee);
            this.tablePanel1.Controls.Add(this.lookupWorkstation);
            this.tablePanel1.Controls.Add(this.lookupStore);
            this.tablePanel1.Controls.Add(this.txtTitle);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 45F)});
            this.tablePanel1.Size = new System.Drawing.Size(632, 328);
            this.tablePanel1.TabIndex = 0;
            // 
            // lookupPriority
            // 
            this.tablePanel1.SetColumn(this.lookupPriority, 1);
            this.tablePanel1.SetColumnSpan(this.lookupPriority, 2);
            this.lookupPriority.Dock = System.Windows.Forms.DockStyle.Top;
            this.lookupPriority.Location = new System.Drawing.Point(173, 251);
            this.lookupPriority.Name = "lookupPriority";
            this.lookupPriority.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookupPriority.Properties.Appearance.Options.UseFont = true;
            this.lookupPriority.Properties.Appearance.Options.UseTextOptions = true;
            this.lookupPriority.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lookupPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupPriority.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Priority", "Priority", 50, DevExpress.Utils.FormatType.Numeric, "", true, DevExpress.Utils.HorzAlignment.Far, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupPriority.Properties.DataSource = this.bsPriorities;
            this.lookupPriority.Properties.DisplayMember = "Priority";
            this.lookupPriority.Properties.NullText = "";
            this.lookupPriority.Properties.ValueMember = "Priority";
            this.tablePanel1.SetRow(this.lookupPriority, 6);
            this.lookupPriority.Size = new System.Drawing.Size(456, 28);
            this.lookupPriority.TabIndex = 17;
            this.lookupPriority.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupPriority_CloseUp);
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(3, 251);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 6);
            this.labelControl1.Size = new System.Drawing.Size(164, 17);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Priority";
            // 
            // lblCharacterCount
            // 
            this.tablePanel1.SetColumn(this.lblCharacterCount, 0);
            this.lblCharacterCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCharacterCount.Location = new System.Drawing.Point(3, 146);
            this.lblCharacterCount.Name = "lblCharacterCount";
            this.tablePanel1.SetRow(this.lblCharacterCount, 5);
            this.lblCharacterCount.Size = new System.Drawing.Size(164, 17);
            this.lblCharacterCount.TabIndex = 15;
            this.lblCharacterCount.Text = "Remaining Characters: 500";
            // 
            // btnSend
            // 
            this.btnSend.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSend.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnSend, 2);
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSend.Location = new System.Drawing.Point(483, 286);
            this.btnSend.Name = "btnSend";
            this.tablePanel1.SetRow(this.btnSend, 7);
            this.btnSend.Size = new System.Drawing.Size(146, 39);
            this.btnSend.TabIndex = 14;
            this.btnSend.Text = "Send";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.btnCancel, 0);
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(3, 286);
            this.btnCancel.Name = "btnCancel";
            this.tablePanel1.SetRow(this.btnCancel, 7);
            this.btnCancel.Size = new System.Drawing.Size(164, 39);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // memoContent
            // 
            this.tablePanel1.SetColumn(this.memoContent, 1);
            this.tablePanel1.SetColumnSpan(this.memoContent, 2);
            this.memoContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoContent.Location = new System.Drawing.Point(173, 123);
            this.memoContent.Name = "memoContent";
            this.tablePanel1.SetRow(this.memoContent, 4);
            this.tablePanel1.SetRowSpan(this.memoContent, 2);
            this.memoContent.Size = new System.Drawing.Size(456, 122);
            this.memoContent.TabIndex = 12;
            this.memoContent.EditValueChanged += new System.EventHandler(this.memoContent_EditValueChanged);
            // 
            // lblNotification
            // 
            this.tablePanel1.SetColumn(this.lblNotification, 0);
            this.lblNotification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNotification.Location = new System.Drawing.Point(3, 123);
            this.lblNotification.Name = "lblNotification";
            this.tablePanel1.SetRow(this.lblNotification, 4);
            this.lblNotification.Size = new System.Drawing.Size(164, 17);
            this.lblNotification.TabIndex = 11;
            this.lblNotification.Text = "Notification Content";
            // 
            // chkSpecificUser
            // 
            this.tablePanel1.SetColumn(this.chkSpecificUser, 0);
            this.chkSpecificUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSpecificUser.Location = new System.Drawing.Point(3, 63);
            this.chkSpecificUser.Name = "chkSpecificUser";
            this.chkSpecificUser.Properties.Caption = "For Specific User";
            this.chkSpecificUser.Properties.RadioGroupIndex = 0;
            this.tablePanel1.SetRow(this.chkSpecificUser, 2);
            this.chkSpecificUser.Size = new System.Drawing.Size(164, 24);
            this.chkSpecificUser.TabIndex = 10;
            this.chkSpecificUser.TabStop = false;
            this.chkSpecificUser.CheckedChanged += new System.EventHandler(this.chkSpecificUser_CheckedChanged);
            // 
            // chkSpecificWorkstation
            // 
            this.tablePanel1.SetColumn(this.chkSpecificWorkstation, 0);
            this.chkSpecificWorkstation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSpecificWorkstation.Location = new System.Drawing.Point(3, 33);
            this.chkSpecificWorkstation.Name = "chkSpecificWorkstation";
            this.chkSpecificWorkstation.Properties.Caption = "For Specific Workstation";
            this.chkSpecificWorkstation.Properties.RadioGroupIndex = 0;
            this.tablePanel1.SetRow(this.chkSpecificWorkstation, 1);
            this.chkSpecificWorkstation.Size = new System.Drawing.Size(164, 24);
            this.chkSpecificWorkstation.TabIndex = 9;
            this.chkSpecificWorkstation.TabStop = false;
            this.chkSpecificWorkstation.CheckedChanged += new System.EventHandler(this.chkSpecificWorkstation_CheckedChanged);
            // 
            // chkSpecificStore
            // 
            this.tablePanel1.SetColumn(this.chkSpecificStore, 0);
            this.chkSpecificStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSpecificStore.Location = new System.Drawing.Point(3, 3);
            this.chkSpecificStore.Name = "chkSpecificStore";
            this.chkSpecificStore.Properties.Caption = "Specific Store";
            this.chkSpecificStore.Properties.RadioGroupIndex = 0;
            this.tablePanel1.SetRow(this.chkSpecificStore, 0);
            this.chkSpecificStore.Size = new System.Drawing.Size(164, 24);
            this.chkSpecificStore.TabIndex = 8;
            this.chkSpecificStore.TabStop = false;
            this.chkSpecificStore.CheckedChanged += new System.EventHandler(this.chkSpecificStore_CheckedChanged);
            // 
            // lookupEmployee
            // 
            this.tablePanel1.SetColumn(this.lookupEmployee, 1);
            this.tablePanel1.SetColumnSpan(this.lookupEmployee, 2);
            this.lookupEmployee.Location = new System.Drawing.Point(173, 63);
            this.lookupEmployee.Name = "lookupEmployee";
            this.lookupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupEmployee.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupEmployee.Properties.DataSource = this.bsEmployees;
            this.lookupEmployee.Properties.DisplayMember = "Display";
            this.lookupEmployee.Properties.NullText = "";
            this.lookupEmployee.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupEmployee, 2);
            this.lookupEmployee.Size = new System.Drawing.Size(456, 24);
            this.lookupEmployee.TabIndex = 7;
            this.lookupEmployee.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupEmployee_CloseUp);
            // 
            // bsEmployees
            // 
            this.bsEmployees.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookupWorkstation
            // 
            this.tablePanel1.SetColumn(this.lookupWorkstation, 1);
            this.tablePanel1.SetColumnSpan(this.lookupWorkstation, 2);
            this.lookupWorkstation.Location = new System.Drawing.Point(173, 33);
            this.lookupWorkstation.Name = "lookupWorkstation";
            this.lookupWorkstation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupWorkstation.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupWorkstation.Properties.DataSource = this.bsWorkstations;
            this.lookupWorkstation.Properties.DisplayMember = "Display";
            this.lookupWorkstation.Properties.NullText = "";
            this.lookupWorkstation.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupWorkstation, 1);
            this.lookupWorkstation.Size = new System.Drawing.Size(456, 24);
            this.lookupWorkstation.TabIndex = 6;
            this.lookupWorkstation.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupWorkstation_CloseUp);
            this.lookupWorkstation.EditValueChanged += new System.EventHandler(this.lookupWorkstation_EditValueChanged);
            // 
            // bsWorkstations
            // 
            this.bsWorkstations.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // lookupStore
            // 
            this.tablePanel1.SetColumn(this.lookupStore, 1);
            this.tablePanel1.SetColumnSpan(this.lookupStore, 2);
            this.lookupStore.Location = new System.Drawing.Point(173, 3);
            this.lookupStore.Name = "lookupStore";
            this.lookupStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookupStore.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Display", "Display", 51, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lookupStore.Properties.DataSource = this.bsStores;
            this.lookupStore.Properties.DisplayMember = "Display";
            this.lookupStore.Properties.NullText = "";
            this.lookupStore.Properties.ValueMember = "Id";
            this.tablePanel1.SetRow(this.lookupStore, 0);
            this.lookupStore.Size = new System.Drawing.Size(456, 24);
            this.lookupStore.TabIndex = 5;
            this.lookupStore.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.lookupStore_CloseUp);
            this.lookupStore.EditValueChanged += new System.EventHandler(this.lookupStore_EditValueChanged);
            // 
            // bsStores
            // 
            this.bsStores.DataSource = typeof(EntityServices.ViewModels.GeneralLookupViewModel);
            // 
            // txtTitle
            // 
            this.tablePanel1.SetColumn(this.txtTitle, 1);
            this.tablePanel1.SetColumnSpan(this.txtTitle, 2);
            this.txtTitle.Location = new System.Drawing.Point(173, 93);
            this.txtTitle.Name = "txtTitle";
            this.tablePanel1.SetRow(this.txtTitle, 3);
            this.txtTitle.Size = new System.Drawing.Size(456, 24);
            this.txtTitle.TabIndex = 4;
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 0);
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl4.Location = new System.Drawing.Point(3, 93);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 3);
            this.labelControl4.Size = new System.Drawing.Size(164, 24);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Notification Title";
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // bsPriorities
            // 
            this.bsPriorities.DataSource = typeof(EntityServices.ViewModels.PriorityViewModel);
            // 
            // CreateNotification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 328);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CreateNotification.IconOptions.Icon")));
            this.Name = "CreateNotification";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CreateNotification";
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookupPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoContent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSpecificStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupWorkstation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWorkstations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookupStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsStores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPriorities)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.MemoEdit memoContent;
        private DevExpress.XtraEditors.LabelControl lblNotification;
        private DevExpress.XtraEditors.CheckEdit chkSpecificUser;
        private DevExpress.XtraEditors.CheckEdit chkSpecificWorkstation;
        private DevExpress.XtraEditors.CheckEdit chkSpecificStore;
        private DevExpress.XtraEditors.LookUpEdit lookupEmployee;
        private DevExpress.XtraEditors.LookUpEdit lookupWorkstation;
        private DevExpress.XtraEditors.LookUpEdit lookupStore;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.XtraEditors.LookUpEdit lookupPriority;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCharacterCount;
        private RT_CoreUi.Controls.SimpleButton_Success btnSend;
        private System.Windows.Forms.BindingSource bsStores;
        private System.Windows.Forms.BindingSource bsWorkstations;
        private System.Windows.Forms.BindingSource bsEmployees;
        private System.Windows.Forms.BindingSource bsPriorities;
        private System.ComponentModel.BackgroundWorker bgwLoadData;
    }
}
