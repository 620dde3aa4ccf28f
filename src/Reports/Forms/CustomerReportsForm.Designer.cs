namespace HeadOffice2_5.Reports.Forms
{
    partial class CustomerReportsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( CustomerReportsForm ) );
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.pivotReportInventory = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.bsDataList = new System.Windows.Forms.BindingSource( this.components );
            this.fieldAccountNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldARBalance = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAREnabled = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldARLimit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldB2BAccountNumber = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldBillingTerms = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCustomerId = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldEmail = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFax = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFirstName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldFullName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldGlobalDiscPerc = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldInactive = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldPhone = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldStoreCredit = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldSuffix = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAddress1 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldAddress2 = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldCity = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldState = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldZip = new DevExpress.XtraPivotGrid.PivotGridField();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.layoutWidget1 = new RT_CoreUi.Widgets.LayoutWidget();
            this.btnRefreshData = new RT_CoreUi.Controls.SimpleButton_Question( this.components );
            this.btnPrintGrid = new RT_CoreUi.Controls.SimpleButton_Question( this.components );
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question( this.components );
            this.btnShowFieldList = new RT_CoreUi.Controls.SimpleButton_Question( this.components );
            this.btnMarketingEmail = new RT_CoreUi.Controls.SimpleButton_Question( this.components );
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchData = new System.ComponentModel.BackgroundWorker();
            this.bsFieldNames = new System.Windows.Forms.BindingSource( this.components );
            ( (System.ComponentModel.ISupportInitialize)( this.tablePanel1 ) ).BeginInit();
            this.tablePanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.pivotReportInventory ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsDataList ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.stackPanel1 ) ).BeginInit();
            this.stackPanel1.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.bsFieldNames ) ).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange( new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 75F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 252F)} );
            this.tablePanel1.Controls.Add( this.pivotReportInventory );
            this.tablePanel1.Controls.Add( this.stackPanel1 );
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tablePanel1.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange( new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)} );
            this.tablePanel1.Size = new System.Drawing.Size( 893, 437 );
            this.tablePanel1.TabIndex = 2;
            // 
            // pivotReportInventory
            // 
            this.tablePanel1.SetColumn( this.pivotReportInventory, 0 );
            this.pivotReportInventory.DataSource = this.bsDataList;
            this.pivotReportInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotReportInventory.Fields.AddRange( new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldAccountNumber,
            this.fieldARBalance,
            this.fieldAREnabled,
            this.fieldARLimit,
            this.fieldB2BAccountNumber,
            this.fieldBillingTerms,
            this.fieldCustomerId,
            this.fieldEmail,
            this.fieldFax,
            this.fieldFirstName,
            this.fieldFullName,
            this.fieldGlobalDiscPerc,
            this.fieldInactive,
            this.fieldPhone,
            this.fieldStoreCredit,
            this.fieldSuffix,
            this.fieldAddress1,
            this.fieldAddress2,
            this.fieldCity,
            this.fieldState,
            this.fieldZip} );
            this.pivotReportInventory.Location = new System.Drawing.Point( 3, 2 );
            this.pivotReportInventory.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.pivotReportInventory.Name = "pivotReportInventory";
            this.pivotReportInventory.OptionsDataField.RowHeaderWidth = 86;
            this.pivotReportInventory.OptionsView.RowTreeOffset = 18;
            this.pivotReportInventory.OptionsView.RowTreeWidth = 86;
            this.tablePanel1.SetRow( this.pivotReportInventory, 0 );
            this.pivotReportInventory.Size = new System.Drawing.Size( 671, 433 );
            this.pivotReportInventory.TabIndex = 1;
            this.pivotReportInventory.CustomSummary += new DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventHandler( this.pivotReportInventory_CustomSummary );
            this.pivotReportInventory.CustomFieldSort += new DevExpress.XtraPivotGrid.PivotGridCustomFieldSortEventHandler( this.pivotReportInventory_CustomFieldSort );
            this.pivotReportInventory.FieldAreaChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler( this.pivotReportInventory_FieldAreaChanged );
            this.pivotReportInventory.FieldWidthChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler( this.pivotReportInventory_FieldWidthChanged );
            this.pivotReportInventory.FieldVisibleChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler( this.pivotReportInventory_FieldVisibleChanged );
            this.pivotReportInventory.FieldAreaIndexChanged += new DevExpress.XtraPivotGrid.PivotFieldEventHandler( this.pivotReportInventory_FieldAreaIndexChanged );
            this.pivotReportInventory.CustomAppearance += new DevExpress.XtraPivotGrid.PivotCustomAppearanceEventHandler( this.pivotReportInventory_CustomAppearance );
            this.pivotReportInventory.ActiveFilterCriteriaChanged += new System.EventHandler( this.pivotReportInventory_ActiveFilterCriteriaChanged );
            // 
            // bsDataList
            // 
            this.bsDataList.DataSource = typeof( HeadOffice2_5.ViewModels.CustomerReportViewModel );
            // 
            // fieldAccountNumber
            // 
            this.fieldAccountNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAccountNumber.AreaIndex = 0;
            this.fieldAccountNumber.FieldName = "AccountNumber";
            this.fieldAccountNumber.MinWidth = 17;
            this.fieldAccountNumber.Name = "fieldAccountNumber";
            this.fieldAccountNumber.Options.AllowEdit = false;
            this.fieldAccountNumber.Visible = false;
            this.fieldAccountNumber.Width = 86;
            // 
            // fieldARBalance
            // 
            this.fieldARBalance.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldARBalance.AreaIndex = 0;
            this.fieldARBalance.FieldName = "ARBalance";
            this.fieldARBalance.MinWidth = 17;
            this.fieldARBalance.Name = "fieldARBalance";
            this.fieldARBalance.Options.AllowEdit = false;
            this.fieldARBalance.Visible = false;
            this.fieldARBalance.Width = 86;
            // 
            // fieldAREnabled
            // 
            this.fieldAREnabled.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAREnabled.AreaIndex = 0;
            this.fieldAREnabled.FieldName = "AREnabled";
            this.fieldAREnabled.MinWidth = 17;
            this.fieldAREnabled.Name = "fieldAREnabled";
            this.fieldAREnabled.Options.AllowEdit = false;
            this.fieldAREnabled.Visible = false;
            this.fieldAREnabled.Width = 86;
            // 
            // fieldARLimit
            // 
            this.fieldARLimit.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldARLimit.AreaIndex = 0;
            this.fieldARLimit.FieldName = "ARLimit";
            this.fieldARLimit.MinWidth = 17;
            this.fieldARLimit.Name = "fieldARLimit";
            this.fieldARLimit.Options.AllowEdit = false;
            this.fieldARLimit.Visible = false;
            this.fieldARLimit.Width = 86;
            // 
            // fieldB2BAccountNumber
            // 
            this.fieldB2BAccountNumber.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldB2BAccountNumber.AreaIndex = 0;
            this.fieldB2BAccountNumber.FieldName = "B2BAccountNumber";
            this.fieldB2BAccountNumber.MinWidth = 17;
            this.fieldB2BAccountNumber.Name = "fieldB2BAccountNumber";
            this.fieldB2BAccountNumber.Options.AllowEdit = false;
            this.fieldB2BAccountNumber.Visible = false;
            this.fieldB2BAccountNumber.Width = 86;
            // 
            // fieldBillingTerms
            // 
            this.fieldBillingTerms.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldBillingTerms.AreaIndex = 0;
            this.fieldBillingTerms.FieldName = "BillingTerms";
            this.fieldBillingTerms.MinWidth = 17;
            this.fieldBillingTerms.Name = "fieldBillingTerms";
            this.fieldBillingTerms.Options.AllowEdit = false;
            this.fieldBillingTerms.Visible = false;
            this.fieldBillingTerms.Width = 86;
            // 
            // fieldCustomerId
            // 
            this.fieldCustomerId.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCustomerId.AreaIndex = 0;
            this.fieldCustomerId.FieldName = "CustomerId";
            this.fieldCustomerId.MinWidth = 17;
            this.fieldCustomerId.Name = "fieldCustomerId";
            this.fieldCustomerId.Options.AllowEdit = false;
            this.fieldCustomerId.Visible = false;
            this.fieldCustomerId.Width = 86;
            // 
            // fieldEmail
            // 
            this.fieldEmail.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldEmail.AreaIndex = 1;
            this.fieldEmail.FieldName = "Email";
            this.fieldEmail.MinWidth = 17;
            this.fieldEmail.Name = "fieldEmail";
            this.fieldEmail.Options.AllowEdit = false;
            this.fieldEmail.Width = 171;
            // 
            // fieldFax
            // 
            this.fieldFax.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFax.AreaIndex = 0;
            this.fieldFax.FieldName = "Fax";
            this.fieldFax.MinWidth = 17;
            this.fieldFax.Name = "fieldFax";
            this.fieldFax.Options.AllowEdit = false;
            this.fieldFax.Visible = false;
            this.fieldFax.Width = 86;
            // 
            // fieldFirstName
            // 
            this.fieldFirstName.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldFirstName.AreaIndex = 0;
            this.fieldFirstName.FieldName = "FirstName";
            this.fieldFirstName.MinWidth = 17;
            this.fieldFirstName.Name = "fieldFirstName";
            this.fieldFirstName.Options.AllowEdit = false;
            this.fieldFirstName.Visible = false;
            this.fieldFirstName.Width = 86;
            // 
            // fieldFullName
            // 
            this.fieldFullName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldFullName.AreaIndex = 0;
            this.fieldFullName.FieldName = "FullName";
            this.fieldFullName.MinWidth = 17;
            this.fieldFullName.Name = "fieldFullName";
            this.fieldFullName.Options.AllowEdit = false;
            this.fieldFullName.Width = 171;
            // 
            // fieldGlobalDiscPerc
            // 
            this.fieldGlobalDiscPerc.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldGlobalDiscPerc.AreaIndex = 0;
            this.fieldGlobalDiscPerc.FieldName = "GlobalDiscPerc";
            this.fieldGlobalDiscPerc.MinWidth = 17;
            this.fieldGlobalDiscPerc.Name = "fieldGlobalDiscPerc";
            this.fieldGlobalDiscPerc.Options.AllowEdit = false;
            this.fieldGlobalDiscPerc.Visible = false;
            this.fieldGlobalDiscPerc.Width = 86;
            // 
            // fieldInactive
            // 
            this.fieldInactive.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldInactive.AreaIndex = 0;
            this.fieldInactive.FieldName = "Inactive";
            this.fieldInactive.MinWidth = 17;
            this.fieldInactive.Name = "fieldInactive";
            this.fieldInactive.Options.AllowEdit = false;
            this.fieldInactive.Visible = false;
            this.fieldInactive.Width = 86;
            // 
            // fieldPhone
            // 
            this.fieldPhone.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldPhone.AreaIndex = 2;
            this.fieldPhone.FieldName = "Phone";
            this.fieldPhone.MinWidth = 17;
            this.fieldPhone.Name = "fieldPhone";
            this.fieldPhone.Options.AllowEdit = false;
            this.fieldPhone.Width = 107;
            // 
            // fieldStoreCredit
            // 
            this.fieldStoreCredit.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldStoreCredit.AreaIndex = 0;
            this.fieldStoreCredit.FieldName = "StoreCredit";
            this.fieldStoreCredit.MinWidth = 17;
            this.fieldStoreCredit.Name = "fieldStoreCredit";
            this.fieldStoreCredit.Options.AllowEdit = false;
            this.fieldStoreCredit.Width = 86;
            // 
            // fieldSuffix
            // 
            this.fieldSuffix.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldSuffix.AreaIndex = 0;
            this.fieldSuffix.FieldName = "Suffix";
            this.fieldSuffix.MinWidth = 17;
            this.fieldSuffix.Name = "fieldSuffix";
            this.fieldSuffix.Options.AllowEdit = false;
            this.fieldSuffix.Visible = false;
            this.fieldSuffix.Width = 86;
            // 
            // fieldAddress1
            // 
            this.fieldAddress1.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAddress1.AreaIndex = 0;
            this.fieldAddress1.FieldName = "Address1";
            this.fieldAddress1.MinWidth = 17;
            this.fieldAddress1.Name = "fieldAddress1";
            this.fieldAddress1.Options.AllowEdit = false;
            this.fieldAddress1.Visible = false;
            this.fieldAddress1.Width = 86;
            // 
            // fieldAddress2
            // 
            this.fieldAddress2.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldAddress2.AreaIndex = 0;
            this.fieldAddress2.FieldName = "Address2";
            this.fieldAddress2.MinWidth = 17;
            this.fieldAddress2.Name = "fieldAddress2";
            this.fieldAddress2.Options.AllowEdit = false;
            this.fieldAddress2.Visible = false;
            this.fieldAddress2.Width = 86;
            // 
            // fieldCity
            // 
            this.fieldCity.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldCity.AreaIndex = 0;
            this.fieldCity.FieldName = "City";
            this.fieldCity.MinWidth = 17;
            this.fieldCity.Name = "fieldCity";
            this.fieldCity.Options.AllowEdit = false;
            this.fieldCity.Visible = false;
            this.fieldCity.Width = 86;
            // 
            // fieldState
            // 
            this.fieldState.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldState.AreaIndex = 0;
            this.fieldState.FieldName = "State";
            this.fieldState.MinWidth = 17;
            this.fieldState.Name = "fieldState";
            this.fieldState.Options.AllowEdit = false;
            this.fieldState.Visible = false;
            this.fieldState.Width = 86;
            // 
            // fieldZip
            // 
            this.fieldZip.Area = DevExpress.XtraPivotGrid.PivotArea.ColumnArea;
            this.fieldZip.AreaIndex = 0;
            this.fieldZip.FieldName = "Zip";
            this.fieldZip.MinWidth = 17;
            this.fieldZip.Name = "fieldZip";
            this.fieldZip.Options.AllowEdit = false;
            this.fieldZip.Visible = false;
            this.fieldZip.Width = 86;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn( this.stackPanel1, 1 );
            this.stackPanel1.Controls.Add( this.layoutWidget1 );
            this.stackPanel1.Controls.Add( this.btnRefreshData );
            this.stackPanel1.Controls.Add( this.btnPrintGrid );
            this.stackPanel1.Controls.Add( this.btnExportToCSV );
            this.stackPanel1.Controls.Add( this.btnShowFieldList );
            this.stackPanel1.Controls.Add( this.btnMarketingEmail );
            this.stackPanel1.Controls.Add( this.progressPanel1 );
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point( 680, 2 );
            this.stackPanel1.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow( this.stackPanel1, 0 );
            this.stackPanel1.Size = new System.Drawing.Size( 210, 433 );
            this.stackPanel1.TabIndex = 0;
            // 
            // layoutWidget1
            // 
            this.layoutWidget1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layoutWidget1.Location = new System.Drawing.Point( 4, 2 );
            this.layoutWidget1.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.layoutWidget1.MinimumSize = new System.Drawing.Size( 131, 38 );
            this.layoutWidget1.Name = "layoutWidget1";
            this.layoutWidget1.Size = new System.Drawing.Size( 202, 72 );
            this.layoutWidget1.TabIndex = 10;
            // 
            // btnRefreshData
            // 
            this.btnRefreshData.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshData.Appearance.Options.UseBackColor = true;
            this.btnRefreshData.Location = new System.Drawing.Point( 4, 78 );
            this.btnRefreshData.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.btnRefreshData.Name = "btnRefreshData";
            this.btnRefreshData.Size = new System.Drawing.Size( 201, 20 );
            this.btnRefreshData.TabIndex = 1;
            this.btnRefreshData.Text = "Refresh Data";
            this.btnRefreshData.Click += new System.EventHandler( this.btnRefreshData_Click );
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point( 4, 102 );
            this.btnPrintGrid.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size( 201, 20 );
            this.btnPrintGrid.TabIndex = 11;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler( this.btnPrintGrid_Click );
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point( 4, 126 );
            this.btnExportToCSV.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size( 201, 20 );
            this.btnExportToCSV.TabIndex = 19;
            this.btnExportToCSV.Text = "Export to File";
            this.btnExportToCSV.Click += new System.EventHandler( this.btnExportToCSV_Click );
            // 
            // btnShowFieldList
            // 
            this.btnShowFieldList.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnShowFieldList.Appearance.Options.UseBackColor = true;
            this.btnShowFieldList.Location = new System.Drawing.Point( 4, 150 );
            this.btnShowFieldList.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.btnShowFieldList.Name = "btnShowFieldList";
            this.btnShowFieldList.Size = new System.Drawing.Size( 201, 20 );
            this.btnShowFieldList.TabIndex = 12;
            this.btnShowFieldList.Text = "Show Field List";
            this.btnShowFieldList.Click += new System.EventHandler( this.btnShowFieldList_Click );
            // 
            // btnMarketingEmail
            // 
            this.btnMarketingEmail.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMarketingEmail.Appearance.Options.UseBackColor = true;
            this.btnMarketingEmail.Location = new System.Drawing.Point( 4, 174 );
            this.btnMarketingEmail.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.btnMarketingEmail.Name = "btnMarketingEmail";
            this.btnMarketingEmail.Size = new System.Drawing.Size( 201, 20 );
            this.btnMarketingEmail.TabIndex = 18;
            this.btnMarketingEmail.Text = "Send Marketing Email";
            this.btnMarketingEmail.Click += new System.EventHandler( this.btnMarketingEmail_Click );
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Fetching Report Data";
            this.progressPanel1.Location = new System.Drawing.Point( 4, 199 );
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size( 201, 41 );
            this.progressPanel1.TabIndex = 6;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchData
            // 
            this.bgwFetchData.DoWork += new System.ComponentModel.DoWorkEventHandler( this.bgwFetchData_DoWork );
            this.bgwFetchData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler( this.bgwFetchData_RunWorkerCompleted );
            // 
            // bsFieldNames
            // 
            this.bsFieldNames.DataSource = typeof( EntityServices.ViewModels.FieldNamesViewModel );
            // 
            // CustomerReportsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 893, 437 );
            this.Controls.Add( this.tablePanel1 );
            this.IconOptions.Icon = ( (System.Drawing.Icon)( resources.GetObject( "CustomerReportsForm.IconOptions.Icon" ) ) );
            this.Margin = new System.Windows.Forms.Padding( 3, 2, 3, 2 );
            this.Name = "CustomerReportsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Customer Reports";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler( this.BarcodesReportsForm_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.tablePanel1 ) ).EndInit();
            this.tablePanel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.pivotReportInventory ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.bsDataList ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.stackPanel1 ) ).EndInit();
            this.stackPanel1.ResumeLayout( false );
            ( (System.ComponentModel.ISupportInitialize)( this.bsFieldNames ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotReportInventory;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Widgets.LayoutWidget layoutWidget1;
        private RT_CoreUi.Controls.SimpleButton_Question btnRefreshData;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnShowFieldList;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private System.ComponentModel.BackgroundWorker bgwFetchData;
        private System.Windows.Forms.BindingSource bsDataList;
        private System.Windows.Forms.BindingSource bsFieldNames;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAccountNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldARBalance;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAREnabled;
        private DevExpress.XtraPivotGrid.PivotGridField fieldARLimit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldB2BAccountNumber;
        private DevExpress.XtraPivotGrid.PivotGridField fieldBillingTerms;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCustomerId;
        private DevExpress.XtraPivotGrid.PivotGridField fieldEmail;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFax;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFirstName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldFullName;
        private DevExpress.XtraPivotGrid.PivotGridField fieldGlobalDiscPerc;
        private DevExpress.XtraPivotGrid.PivotGridField fieldInactive;
        private DevExpress.XtraPivotGrid.PivotGridField fieldPhone;
        private DevExpress.XtraPivotGrid.PivotGridField fieldStoreCredit;
        private DevExpress.XtraPivotGrid.PivotGridField fieldSuffix;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAddress1;
        private DevExpress.XtraPivotGrid.PivotGridField fieldAddress2;
        private DevExpress.XtraPivotGrid.PivotGridField fieldCity;
        private DevExpress.XtraPivotGrid.PivotGridField fieldState;
        private DevExpress.XtraPivotGrid.PivotGridField fieldZip;
        private RT_CoreUi.Controls.SimpleButton_Question btnMarketingEmail;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
    }
}
