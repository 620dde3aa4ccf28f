namespace HeadOffice2_5.CustomerForms
{
    partial class CustomerMergePrompt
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerMergePrompt));
            this.bsCustomers = new System.Windows.Forms.BindingSource(this.components);
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnMerge = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnCancel = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcCustomers = new DevExpress.XtraGrid.GridControl();
            this.gvCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiddleInitial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoyaltyId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoyaltyLookup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBaseCustomer = new DevExpress.XtraEditors.GroupControl();
            this.lblCustomerId = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblZip = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblState = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblAddress1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblFullName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkMergeStoreCreditAudits = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeCustomerAddresses = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeWorkOrders = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeStoreCredit = new DevExpress.XtraEditors.CheckEdit();
            this.chkMergeSalesHistory = new DevExpress.XtraEditors.CheckEdit();
            this.bgwMergeCustomers = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBaseCustomer)).BeginInit();
            this.groupBaseCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeStoreCreditAudits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeCustomerAddresses.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeWorkOrders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeStoreCredit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSalesHistory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsCustomers
            // 
            this.bsCustomers.DataSource = typeof(EntityServices.ViewModels.CustomerViewModel);
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnMerge);
            this.stackPanel1.Controls.Add(this.btnCancel);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(889, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(200, 559);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnMerge
            // 
            this.btnMerge.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnMerge.Appearance.Options.UseBackColor = true;
            this.btnMerge.Location = new System.Drawing.Point(5, 3);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(190, 35);
            this.btnMerge.TabIndex = 1;
            this.btnMerge.Text = "Merge Selected";
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnCancel.Appearance.Options.UseBackColor = true;
            this.btnCancel.Location = new System.Drawing.Point(5, 44);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(190, 35);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(5, 85);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(190, 66);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcCustomers
            // 
            this.tablePanel1.SetColumn(this.gcCustomers, 0);
            this.tablePanel1.SetColumnSpan(this.gcCustomers, 2);
            this.gcCustomers.DataSource = this.bsCustomers;
            this.gcCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCustomers.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcCustomers.Location = new System.Drawing.Point(3, 204);
            this.gcCustomers.MainView = this.gvCustomers;
            this.gcCustomers.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcCustomers.Name = "gcCustomers";
            this.tablePanel1.SetRow(this.gcCustomers, 1);
            this.gcCustomers.Size = new System.Drawing.Size(884, 321);
            this.gcCustomers.TabIndex = 2;
            this.gcCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomers});
            // 
            // gvCustomers
            // 
            this.gvCustomers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFirstName,
            this.colMiddleInitial,
            this.colLastName,
            this.colPhone,
            this.colEmail,
            this.colLoyaltyId,
            this.colARBalance,
            this.colFax,
            this.colCustomerId,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colCustomerCompany,
            this.colNotes,
            this.colLoyaltyLookup,
            this.colStoreCredit,
            this.colSelected});
            this.gvCustomers.DetailHeight = 458;
            this.gvCustomers.GridControl = this.gcCustomers;
            this.gvCustomers.Name = "gvCustomers";
            this.gvCustomers.OptionsFind.AlwaysVisible = true;
            this.gvCustomers.OptionsView.ShowAutoFilterRow = true;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.MinWidth = 23;
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.OptionsColumn.ReadOnly = true;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 3;
            this.colFirstName.Width = 87;
            // 
            // colMiddleInitial
            // 
            this.colMiddleInitial.Caption = "M.I.";
            this.colMiddleInitial.FieldName = "MiddleInitial";
            this.colMiddleInitial.MaxWidth = 50;
            this.colMiddleInitial.MinWidth = 50;
            this.colMiddleInitial.Name = "colMiddleInitial";
            this.colMiddleInitial.OptionsColumn.AllowEdit = false;
            this.colMiddleInitial.Width = 50;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.MinWidth = 23;
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.OptionsColumn.ReadOnly = true;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 4;
            this.colLastName.Width = 87;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.MinWidth = 23;
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.OptionsColumn.ReadOnly = true;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 5;
            this.colPhone.Width = 87;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 23;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.OptionsColumn.ReadOnly = true;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            this.colEmail.Width = 87;
            // 
            // colLoyaltyId
            // 
            this.colLoyaltyId.FieldName = "LoyaltyId";
            this.colLoyaltyId.MinWidth = 23;
            this.colLoyaltyId.Name = "colLoyaltyId";
            this.colLoyaltyId.OptionsColumn.AllowEdit = false;
            this.colLoyaltyId.OptionsColumn.ReadOnly = true;
            this.colLoyaltyId.Width = 87;
            // 
            // colARBalance
            // 
            this.colARBalance.DisplayFormat.FormatString = "C";
            this.colARBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colARBalance.FieldName = "ARBalance";
            this.colARBalance.MinWidth = 23;
            this.colARBalance.Name = "colARBalance";
            this.colARBalance.OptionsColumn.AllowEdit = false;
            this.colARBalance.OptionsColumn.ReadOnly = true;
            this.colARBalance.Visible = true;
            this.colARBalance.VisibleIndex = 7;
            this.colARBalance.Width = 87;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.MinWidth = 23;
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            this.colFax.OptionsColumn.ReadOnly = true;
            this.colFax.Visible = true;
            this.colFax.VisibleIndex = 8;
            this.colFax.Width = 87;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.MinWidth = 23;
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.OptionsColumn.ReadOnly = true;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 1;
            this.colCustomerId.Width = 87;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.MinWidth = 23;
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.MinWidth = 23;
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.MinWidth = 23;
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.MinWidth = 23;
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.MinWidth = 23;
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.MinWidth = 23;
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.MinWidth = 23;
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.OptionsColumn.AllowEdit = false;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.MinWidth = 23;
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.MinWidth = 23;
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            this.colCustomerCompany.Width = 87;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            // 
            // colLoyaltyLookup
            // 
            this.colLoyaltyLookup.FieldName = "LoyaltyLookup";
            this.colLoyaltyLookup.Name = "colLoyaltyLookup";
            this.colLoyaltyLookup.OptionsColumn.AllowEdit = false;
            this.colLoyaltyLookup.Visible = true;
            this.colLoyaltyLookup.VisibleIndex = 2;
            // 
            // colStoreCredit
            // 
            this.colStoreCredit.FieldName = "StoreCredit";
            this.colStoreCredit.Name = "colStoreCredit";
            this.colStoreCredit.OptionsColumn.AllowEdit = false;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.Visible = true;
            this.colSelected.VisibleIndex = 0;
            // 
            // groupBaseCustomer
            // 
            this.tablePanel1.SetColumn(this.groupBaseCustomer, 0);
            this.groupBaseCustomer.Controls.Add(this.lblCustomerId);
            this.groupBaseCustomer.Controls.Add(this.labelControl6);
            this.groupBaseCustomer.Controls.Add(this.lblZip);
            this.groupBaseCustomer.Controls.Add(this.labelControl9);
            this.groupBaseCustomer.Controls.Add(this.lblState);
            this.groupBaseCustomer.Controls.Add(this.labelControl7);
            this.groupBaseCustomer.Controls.Add(this.lblCity);
            this.groupBaseCustomer.Controls.Add(this.labelControl4);
            this.groupBaseCustomer.Controls.Add(this.lblAddress2);
            this.groupBaseCustomer.Controls.Add(this.labelControl5);
            this.groupBaseCustomer.Controls.Add(this.lblAddress1);
            this.groupBaseCustomer.Controls.Add(this.labelControl3);
            this.groupBaseCustomer.Controls.Add(this.lblFullName);
            this.groupBaseCustomer.Controls.Add(this.labelControl1);
            this.groupBaseCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBaseCustomer.Location = new System.Drawing.Point(3, 3);
            this.groupBaseCustomer.Name = "groupBaseCustomer";
            this.tablePanel1.SetRow(this.groupBaseCustomer, 0);
            this.groupBaseCustomer.Size = new System.Drawing.Size(439, 194);
            this.groupBaseCustomer.TabIndex = 3;
            this.groupBaseCustomer.Text = "Original Customer";
            // 
            // lblCustomerId
            // 
            this.lblCustomerId.Location = new System.Drawing.Point(90, 28);
            this.lblCustomerId.Name = "lblCustomerId";
            this.lblCustomerId.Size = new System.Drawing.Size(10, 17);
            this.lblCustomerId.TabIndex = 13;
            this.lblCustomerId.Text = "--";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(9, 28);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(74, 17);
            this.labelControl6.TabIndex = 12;
            this.labelControl6.Text = "Customer Id:";
            // 
            // lblZip
            // 
            this.lblZip.Location = new System.Drawing.Point(90, 166);
            this.lblZip.Name = "lblZip";
            this.lblZip.Size = new System.Drawing.Size(10, 17);
            this.lblZip.TabIndex = 11;
            this.lblZip.Text = "--";
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(62, 166);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(21, 17);
            this.labelControl9.TabIndex = 10;
            this.labelControl9.Text = "Zip:";
            // 
            // lblState
            // 
            this.lblState.Location = new System.Drawing.Point(90, 143);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(10, 17);
            this.lblState.TabIndex = 9;
            this.lblState.Text = "--";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(51, 143);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(32, 17);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "State:";
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(90, 120);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(10, 17);
            this.lblCity.TabIndex = 7;
            this.lblCity.Text = "--";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(59, 120);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(24, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "City:";
            // 
            // lblAddress2
            // 
            this.lblAddress2.Location = new System.Drawing.Point(90, 97);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(10, 17);
            this.lblAddress2.TabIndex = 5;
            this.lblAddress2.Text = "--";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(21, 97);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(62, 17);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Address 2:";
            // 
            // lblAddress1
            // 
            this.lblAddress1.Location = new System.Drawing.Point(90, 74);
            this.lblAddress1.Name = "lblAddress1";
            this.lblAddress1.Size = new System.Drawing.Size(10, 17);
            this.lblAddress1.TabIndex = 3;
            this.lblAddress1.Text = "--";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(21, 74);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(62, 17);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Address 1:";
            // 
            // lblFullName
            // 
            this.lblFullName.Location = new System.Drawing.Point(90, 51);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(10, 17);
            this.lblFullName.TabIndex = 1;
            this.lblFullName.Text = "--";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(22, 51);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(61, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Full Name:";
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.groupControl1);
            this.tablePanel1.Controls.Add(this.groupBaseCustomer);
            this.tablePanel1.Controls.Add(this.gcCustomers);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 200F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 30F)});
            this.tablePanel1.Size = new System.Drawing.Size(889, 559);
            this.tablePanel1.TabIndex = 4;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.tablePanel1.SetColumnSpan(this.labelControl2, 2);
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl2.Location = new System.Drawing.Point(3, 532);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 2);
            this.labelControl2.Size = new System.Drawing.Size(884, 24);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "*NOTE: Customers with AR Balance cannot be marked as duplicates.";
            // 
            // groupControl1
            // 
            this.tablePanel1.SetColumn(this.groupControl1, 1);
            this.groupControl1.Controls.Add(this.chkMergeStoreCreditAudits);
            this.groupControl1.Controls.Add(this.chkMergeCustomerAddresses);
            this.groupControl1.Controls.Add(this.chkMergeWorkOrders);
            this.groupControl1.Controls.Add(this.chkMergeStoreCredit);
            this.groupControl1.Controls.Add(this.chkMergeSalesHistory);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(448, 3);
            this.groupControl1.Name = "groupControl1";
            this.tablePanel1.SetRow(this.groupControl1, 0);
            this.groupControl1.Size = new System.Drawing.Size(439, 194);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Merge Options";
            // 
            // chkMergeStoreCreditAudits
            // 
            this.chkMergeStoreCreditAudits.EditValue = true;
            this.chkMergeStoreCreditAudits.Location = new System.Drawing.Point(5, 82);
            this.chkMergeStoreCreditAudits.Name = "chkMergeStoreCreditAudits";
            this.chkMergeStoreCreditAudits.Properties.Caption = "Merge Store Credit Audits";
            this.chkMergeStoreCreditAudits.Size = new System.Drawing.Size(211, 21);
            this.chkMergeStoreCreditAudits.TabIndex = 5;
            // 
            // chkMergeCustomerAddresses
            // 
            this.chkMergeCustomerAddresses.EditValue = true;
            this.chkMergeCustomerAddresses.Location = new System.Drawing.Point(5, 136);
            this.chkMergeCustomerAddresses.Name = "chkMergeCustomerAddresses";
            this.chkMergeCustomerAddresses.Properties.Caption = "Merge Customer Addresses";
            this.chkMergeCustomerAddresses.Size = new System.Drawing.Size(211, 21);
            this.chkMergeCustomerAddresses.TabIndex = 4;
            // 
            // chkMergeWorkOrders
            // 
            this.chkMergeWorkOrders.EditValue = true;
            this.chkMergeWorkOrders.Location = new System.Drawing.Point(5, 109);
            this.chkMergeWorkOrders.Name = "chkMergeWorkOrders";
            this.chkMergeWorkOrders.Properties.Caption = "Merge Work Orders";
            this.chkMergeWorkOrders.Size = new System.Drawing.Size(211, 21);
            this.chkMergeWorkOrders.TabIndex = 3;
            // 
            // chkMergeStoreCredit
            // 
            this.chkMergeStoreCredit.EditValue = true;
            this.chkMergeStoreCredit.Location = new System.Drawing.Point(5, 55);
            this.chkMergeStoreCredit.Name = "chkMergeStoreCredit";
            this.chkMergeStoreCredit.Properties.Caption = "Merge Store Credit";
            this.chkMergeStoreCredit.Size = new System.Drawing.Size(211, 21);
            this.chkMergeStoreCredit.TabIndex = 1;
            // 
            // chkMergeSalesHistory
            // 
            this.chkMergeSalesHistory.EditValue = true;
            this.chkMergeSalesHistory.Location = new System.Drawing.Point(5, 28);
            this.chkMergeSalesHistory.Name = "chkMergeSalesHistory";
            this.chkMergeSalesHistory.Properties.Caption = "Merge Sales History";
            this.chkMergeSalesHistory.Size = new System.Drawing.Size(211, 21);
            this.chkMergeSalesHistory.TabIndex = 0;
            // 
            // bgwMergeCustomers
            // 
            this.bgwMergeCustomers.WorkerReportsProgress = true;
            this.bgwMergeCustomers.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwMergeCustomers_DoWork);
            this.bgwMergeCustomers.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwMergeCustomers_ProgressChanged);
            this.bgwMergeCustomers.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwMergeCustomers_RunWorkerCompleted);
            // 
            // CustomerMergePrompt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 559);
            this.Controls.Add(this.tablePanel1);
            this.Controls.Add(this.stackPanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerMergePrompt.IconOptions.Icon")));
            this.MinimumSize = new System.Drawing.Size(1097, 590);
            this.Name = "CustomerMergePrompt";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Customers To Merge";
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBaseCustomer)).EndInit();
            this.groupBaseCustomer.ResumeLayout(false);
            this.groupBaseCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeStoreCreditAudits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeCustomerAddresses.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeWorkOrders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeStoreCredit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMergeSalesHistory.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bsCustomers;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraGrid.GridControl gcCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddleInitial;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colLoyaltyId;
        private DevExpress.XtraGrid.Columns.GridColumn colARBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colLoyaltyLookup;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private RT_CoreUi.Controls.SimpleButton_Danger btnCancel;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.GroupControl groupBaseCustomer;
        private DevExpress.XtraEditors.LabelControl lblZip;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblState;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblAddress2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblFullName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCustomerId;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.ComponentModel.BackgroundWorker bgwMergeCustomers;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkMergeSalesHistory;
        private DevExpress.XtraEditors.CheckEdit chkMergeStoreCredit;
        private RT_CoreUi.Controls.SimpleButton_Success btnMerge;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.CheckEdit chkMergeWorkOrders;
        private DevExpress.XtraEditors.CheckEdit chkMergeCustomerAddresses;
        private DevExpress.XtraEditors.CheckEdit chkMergeStoreCreditAudits;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
