namespace HeadOffice2_5.Reports.Forms
{
    partial class CustomerCreationReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerCreationReport));
            this.gcCustomerData = new DevExpress.XtraGrid.GridControl();
            this.bsCustomers = new System.Windows.Forms.BindingSource();
            this.gvCustomerData = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferalName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuffix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCatgDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAREnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsePriceBook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGlobalDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGlobalDiscPerc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsePriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsFarmer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCompanyOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxExempt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWebCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriceLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colARFinanceAllowed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colB2BAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvGroupIdCreate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingTerms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCashEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditCardEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGiftCardEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastARPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImageUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtLoyaltyEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtLoyaltyPointsBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtLoyaltyPointsEarned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtLoyaltyPointsRedeemed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxCertificateNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsWholesaler = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUDF8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSaleDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.startDateWidget = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.endDateWidget = new HeadOffice2_5.UserControls.Widgets.SingleDateSelectionWidget();
            this.btnApplyFilter = new DevExpress.XtraEditors.SimpleButton();
            this.btnColumnChooser = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintGrid = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwFetchCustomerData = new System.ComponentModel.BackgroundWorker();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnExportToCSV = new RT_CoreUi.Controls.SimpleButton_Question();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gcCustomerData
            // 
            this.gcCustomerData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcCustomerData.DataSource = this.bsCustomers;
            this.gcCustomerData.Location = new System.Drawing.Point(0, 40);
            this.gcCustomerData.MainView = this.gvCustomerData;
            this.gcCustomerData.Name = "gcCustomerData";
            this.gcCustomerData.Size = new System.Drawing.Size(784, 420);
            this.gcCustomerData.TabIndex = 0;
            this.gcCustomerData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCustomerData});
            // 
            // bsCustomers
            // 
            this.bsCustomers.DataSource = typeof(EntityServices.ViewModels.CustomerBaseViewModel);
            // 
            // gvCustomerData
            // 
            this.gvCustomerData.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCreateDate,
            this.colModifyDate,
            this.colAccountNumber,
            this.colCustomerId,
            this.colFirstName,
            this.colLastName,
            this.colPhone,
            this.colMobile,
            this.colNotes,
            this.colReferalName,
            this.colReferalType,
            this.colFax,
            this.colEmail,
            this.colSuffix,
            this.colDisplayValue,
            this.colARBalance,
            this.colARLimit,
            this.colIsCatgDisc,
            this.colAREnabled,
            this.colUsePriceBook,
            this.colIsGlobalDisc,
            this.colGlobalDiscPerc,
            this.colUsePriceLevel,
            this.colIsFarmer,
            this.colIsCompanyOwner,
            this.colIsTaxExempt,
            this.colIsWebCustomer,
            this.colPriceLevel,
            this.colCustomerCompany,
            this.colARFinanceAllowed,
            this.colHasLimit,
            this.colB2BAccountNumber,
            this.colInvGroupIdCreate,
            this.colBillingTerms,
            this.colOccupation,
            this.colCashEnabled,
            this.colCheckEnabled,
            this.colCreditCardEnabled,
            this.colGiftCardEnabled,
            this.colLastARPayment,
            this.colStoreCredit,
            this.colImageUrl,
            this.colRtLoyaltyEnabled,
            this.colRtLoyaltyPointsBalance,
            this.colRtLoyaltyPointsEarned,
            this.colRtLoyaltyPointsRedeemed,
            this.colTaxCertificateNum,
            this.colFullName,
            this.colIsWholesaler,
            this.colUDF1,
            this.colUDF2,
            this.colUDF3,
            this.colUDF4,
            this.colUDF5,
            this.colUDF6,
            this.colUDF7,
            this.colUDF8,
            this.colLastSaleDate});
            this.gvCustomerData.GridControl = this.gcCustomerData;
            this.gvCustomerData.Name = "gvCustomerData";
            this.gvCustomerData.OptionsCustomization.AllowGroup = false;
            this.gvCustomerData.OptionsView.ShowGroupPanel = false;
            // 
            // colCreateDate
            // 
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 6;
            // 
            // colModifyDate
            // 
            this.colModifyDate.FieldName = "ModifyDate";
            this.colModifyDate.Name = "colModifyDate";
            this.colModifyDate.OptionsColumn.AllowEdit = false;
            // 
            // colAccountNumber
            // 
            this.colAccountNumber.FieldName = "AccountNumber";
            this.colAccountNumber.Name = "colAccountNumber";
            this.colAccountNumber.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 0;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 1;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 4;
            // 
            // colMobile
            // 
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Visible = true;
            this.colNotes.VisibleIndex = 5;
            // 
            // colReferalName
            // 
            this.colReferalName.FieldName = "ReferalName";
            this.colReferalName.Name = "colReferalName";
            this.colReferalName.OptionsColumn.AllowEdit = false;
            // 
            // colReferalType
            // 
            this.colReferalType.FieldName = "ReferalType";
            this.colReferalType.Name = "colReferalType";
            this.colReferalType.OptionsColumn.AllowEdit = false;
            // 
            // colFax
            // 
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 2;
            // 
            // colSuffix
            // 
            this.colSuffix.FieldName = "Suffix";
            this.colSuffix.Name = "colSuffix";
            this.colSuffix.OptionsColumn.AllowEdit = false;
            // 
            // colDisplayValue
            // 
            this.colDisplayValue.FieldName = "DisplayValue";
            this.colDisplayValue.Name = "colDisplayValue";
            this.colDisplayValue.OptionsColumn.AllowEdit = false;
            this.colDisplayValue.OptionsColumn.ReadOnly = true;
            // 
            // colARBalance
            // 
            this.colARBalance.FieldName = "ARBalance";
            this.colARBalance.Name = "colARBalance";
            this.colARBalance.OptionsColumn.AllowEdit = false;
            // 
            // colARLimit
            // 
            this.colARLimit.FieldName = "ARLimit";
            this.colARLimit.Name = "colARLimit";
            this.colARLimit.OptionsColumn.AllowEdit = false;
            // 
            // colIsCatgDisc
            // 
            this.colIsCatgDisc.FieldName = "IsCatgDisc";
            this.colIsCatgDisc.Name = "colIsCatgDisc";
            this.colIsCatgDisc.OptionsColumn.AllowEdit = false;
            // 
            // colAREnabled
            // 
            this.colAREnabled.FieldName = "AREnabled";
            this.colAREnabled.Name = "colAREnabled";
            this.colAREnabled.OptionsColumn.AllowEdit = false;
            // 
            // colUsePriceBook
            // 
            this.colUsePriceBook.FieldName = "UsePriceBook";
            this.colUsePriceBook.Name = "colUsePriceBook";
            this.colUsePriceBook.OptionsColumn.AllowEdit = false;
            // 
            // colIsGlobalDisc
            // 
            this.colIsGlobalDisc.FieldName = "IsGlobalDisc";
            this.colIsGlobalDisc.Name = "colIsGlobalDisc";
            this.colIsGlobalDisc.OptionsColumn.AllowEdit = false;
            // 
            // colGlobalDiscPerc
            // 
            this.colGlobalDiscPerc.FieldName = "GlobalDiscPerc";
            this.colGlobalDiscPerc.Name = "colGlobalDiscPerc";
            this.colGlobalDiscPerc.OptionsColumn.AllowEdit = false;
            // 
            // colUsePriceLevel
            // 
            this.colUsePriceLevel.FieldName = "UsePriceLevel";
            this.colUsePriceLevel.Name = "colUsePriceLevel";
            this.colUsePriceLevel.OptionsColumn.AllowEdit = false;
            // 
            // colIsFarmer
            // 
            this.colIsFarmer.FieldName = "IsFarmer";
            this.colIsFarmer.Name = "colIsFarmer";
            this.colIsFarmer.OptionsColumn.AllowEdit = false;
            // 
            // colIsCompanyOwner
            // 
            this.colIsCompanyOwner.FieldName = "IsCompanyOwner";
            this.colIsCompanyOwner.Name = "colIsCompanyOwner";
            this.colIsCompanyOwner.OptionsColumn.AllowEdit = false;
            // 
            // colIsTaxExempt
            // 
            this.colIsTaxExempt.FieldName = "IsTaxExempt";
            this.colIsTaxExempt.Name = "colIsTaxExempt";
            this.colIsTaxExempt.OptionsColumn.AllowEdit = false;
            // 
            // colIsWebCustomer
            // 
            this.colIsWebCustomer.FieldName = "IsWebCustomer";
            this.colIsWebCustomer.Name = "colIsWebCustomer";
            this.colIsWebCustomer.OptionsColumn.AllowEdit = false;
            // 
            // colPriceLevel
            // 
            this.colPriceLevel.FieldName = "PriceLevel";
            this.colPriceLevel.Name = "colPriceLevel";
            this.colPriceLevel.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            this.colCustomerCompany.Visible = true;
            this.colCustomerCompany.VisibleIndex = 3;
            // 
            // colARFinanceAllowed
            // 
            this.colARFinanceAllowed.FieldName = "ARFinanceAllowed";
            this.colARFinanceAllowed.Name = "colARFinanceAllowed";
            this.colARFinanceAllowed.OptionsColumn.AllowEdit = false;
            // 
            // colHasLimit
            // 
            this.colHasLimit.FieldName = "HasLimit";
            this.colHasLimit.Name = "colHasLimit";
            this.colHasLimit.OptionsColumn.AllowEdit = false;
            // 
            // colB2BAccountNumber
            // 
            this.colB2BAccountNumber.FieldName = "B2BAccountNumber";
            this.colB2BAccountNumber.Name = "colB2BAccountNumber";
            this.colB2BAccountNumber.OptionsColumn.AllowEdit = false;
            // 
            // colInvGroupIdCreate
            // 
            this.colInvGroupIdCreate.FieldName = "InvGroupIdCreate";
            this.colInvGroupIdCreate.Name = "colInvGroupIdCreate";
            this.colInvGroupIdCreate.OptionsColumn.AllowEdit = false;
            // 
            // colBillingTerms
            // 
            this.colBillingTerms.FieldName = "BillingTerms";
            this.colBillingTerms.Name = "colBillingTerms";
            this.colBillingTerms.OptionsColumn.AllowEdit = false;
            // 
            // colOccupation
            // 
            this.colOccupation.FieldName = "Occupation";
            this.colOccupation.Name = "colOccupation";
            this.colOccupation.OptionsColumn.AllowEdit = false;
            // 
            // colCashEnabled
            // 
            this.colCashEnabled.FieldName = "CashEnabled";
            this.colCashEnabled.Name = "colCashEnabled";
            this.colCashEnabled.OptionsColumn.AllowEdit = false;
            // 
            // colCheckEnabled
            // 
            this.colCheckEnabled.FieldName = "CheckEnabled";
            this.colCheckEnabled.Name = "colCheckEnabled";
            this.colCheckEnabled.OptionsColumn.AllowEdit = false;
            // 
            // colCreditCardEnabled
            // 
            this.colCreditCardEnabled.FieldName = "CreditCardEnabled";
            this.colCreditCardEnabled.Name = "colCreditCardEnabled";
            this.colCreditCardEnabled.OptionsColumn.AllowEdit = false;
            // 
            // colGiftCardEnabled
            // 
            this.colGiftCardEnabled.FieldName = "GiftCardEnabled";
            this.colGiftCardEnabled.Name = "colGiftCardEnabled";
            this.colGiftCardEnabled.OptionsColumn.AllowEdit = false;
            // 
            // colLastARPayment
            // 
            this.colLastARPayment.FieldName = "LastARPayment";
            this.colLastARPayment.Name = "colLastARPayment";
            this.colLastARPayment.OptionsColumn.AllowEdit = false;
            // 
            // colStoreCredit
            // 
            this.colStoreCredit.FieldName = "StoreCredit";
            this.colStoreCredit.Name = "colStoreCredit";
            this.colStoreCredit.OptionsColumn.AllowEdit = false;
            // 
            // colImageUrl
            // 
            this.colImageUrl.FieldName = "ImageUrl";
            this.colImageUrl.Name = "colImageUrl";
            this.colImageUrl.OptionsColumn.AllowEdit = false;
            // 
            // colRtLoyaltyEnabled
            // 
            this.colRtLoyaltyEnabled.FieldName = "RtLoyaltyEnabled";
            this.colRtLoyaltyEnabled.Name = "colRtLoyaltyEnabled";
            this.colRtLoyaltyEnabled.OptionsColumn.AllowEdit = false;
            // 
            // colRtLoyaltyPointsBalance
            // 
            this.colRtLoyaltyPointsBalance.FieldName = "RtLoyaltyPointsBalance";
            this.colRtLoyaltyPointsBalance.Name = "colRtLoyaltyPointsBalance";
            this.colRtLoyaltyPointsBalance.OptionsColumn.AllowEdit = false;
            // 
            // colRtLoyaltyPointsEarned
            // 
            this.colRtLoyaltyPointsEarned.FieldName = "RtLoyaltyPointsEarned";
            this.colRtLoyaltyPointsEarned.Name = "colRtLoyaltyPointsEarned";
            this.colRtLoyaltyPointsEarned.OptionsColumn.AllowEdit = false;
            // 
            // colRtLoyaltyPointsRedeemed
            // 
            this.colRtLoyaltyPointsRedeemed.FieldName = "RtLoyaltyPointsRedeemed";
            this.colRtLoyaltyPointsRedeemed.Name = "colRtLoyaltyPointsRedeemed";
            this.colRtLoyaltyPointsRedeemed.OptionsColumn.AllowEdit = false;
            // 
            // colTaxCertificateNum
            // 
            this.colTaxCertificateNum.FieldName = "TaxCertificateNum";
            this.colTaxCertificateNum.Name = "colTaxCertificateNum";
            this.colTaxCertificateNum.OptionsColumn.AllowEdit = false;
            // 
            // colFullName
            // 
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.OptionsColumn.AllowEdit = false;
            // 
            // colIsWholesaler
            // 
            this.colIsWholesaler.FieldName = "IsWholesaler";
            this.colIsWholesaler.Name = "colIsWholesaler";
            this.colIsWholesaler.OptionsColumn.AllowEdit = false;
            // 
            // colUDF1
            // 
            this.colUDF1.FieldName = "UDF1";
            this.colUDF1.Name = "colUDF1";
            this.colUDF1.OptionsColumn.AllowEdit = false;
            // 
            // colUDF2
            // 
            this.colUDF2.FieldName = "UDF2";
            this.colUDF2.Name = "colUDF2";
            this.colUDF2.OptionsColumn.AllowEdit = false;
            // 
            // colUDF3
            // 
            this.colUDF3.FieldName = "UDF3";
            this.colUDF3.Name = "colUDF3";
            this.colUDF3.OptionsColumn.AllowEdit = false;
            // 
            // colUDF4
            // 
            this.colUDF4.FieldName = "UDF4";
            this.colUDF4.Name = "colUDF4";
            this.colUDF4.OptionsColumn.AllowEdit = false;
            // 
            // colUDF5
            // 
            this.colUDF5.FieldName = "UDF5";
            this.colUDF5.Name = "colUDF5";
            this.colUDF5.OptionsColumn.AllowEdit = false;
            // 
            // colUDF6
            // 
            this.colUDF6.FieldName = "UDF6";
            this.colUDF6.Name = "colUDF6";
            this.colUDF6.OptionsColumn.AllowEdit = false;
            // 
            // colUDF7
            // 
            this.colUDF7.FieldName = "UDF7";
            this.colUDF7.Name = "colUDF7";
            this.colUDF7.OptionsColumn.AllowEdit = false;
            // 
            // colUDF8
            // 
            this.colUDF8.FieldName = "UDF8";
            this.colUDF8.Name = "colUDF8";
            this.colUDF8.OptionsColumn.AllowEdit = false;
            // 
            // colLastSaleDate
            // 
            this.colLastSaleDate.FieldName = "LastSaleDate";
            this.colLastSaleDate.Name = "colLastSaleDate";
            this.colLastSaleDate.OptionsColumn.AllowEdit = false;
            // 
            // stackPanel1
            // 
            this.stackPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stackPanel1.Controls.Add(this.startDateWidget);
            this.stackPanel1.Controls.Add(this.endDateWidget);
            this.stackPanel1.Controls.Add(this.btnApplyFilter);
            this.stackPanel1.Controls.Add(this.btnColumnChooser);
            this.stackPanel1.Controls.Add(this.btnPrintGrid);
            this.stackPanel1.Controls.Add(this.btnExportToCSV);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(790, 40);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(180, 420);
            this.stackPanel1.TabIndex = 1;
            // 
            // startDateWidget
            // 
            this.startDateWidget.Location = new System.Drawing.Point(7, 3);
            this.startDateWidget.Name = "startDateWidget";
            this.startDateWidget.Size = new System.Drawing.Size(166, 53);
            this.startDateWidget.TabIndex = 0;
            // 
            // endDateWidget
            // 
            this.endDateWidget.Location = new System.Drawing.Point(7, 62);
            this.endDateWidget.Name = "endDateWidget";
            this.endDateWidget.Size = new System.Drawing.Size(166, 53);
            this.endDateWidget.TabIndex = 1;
            // 
            // btnApplyFilter
            // 
            this.btnApplyFilter.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnApplyFilter.Appearance.Options.UseBackColor = true;
            this.btnApplyFilter.Location = new System.Drawing.Point(10, 121);
            this.btnApplyFilter.Name = "btnApplyFilter";
            this.btnApplyFilter.Size = new System.Drawing.Size(160, 26);
            this.btnApplyFilter.TabIndex = 2;
            this.btnApplyFilter.Text = "Apply Filter";
            this.btnApplyFilter.Click += new System.EventHandler(this.btnApplyFilter_Click);
            // 
            // btnColumnChooser
            // 
            this.btnColumnChooser.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnColumnChooser.Appearance.Options.UseBackColor = true;
            this.btnColumnChooser.Location = new System.Drawing.Point(10, 153);
            this.btnColumnChooser.Name = "btnColumnChooser";
            this.btnColumnChooser.Size = new System.Drawing.Size(160, 26);
            this.btnColumnChooser.TabIndex = 6;
            this.btnColumnChooser.Text = "Column Chooser";
            this.btnColumnChooser.Click += new System.EventHandler(this.btnColumnChooser_Click);
            // 
            // btnPrintGrid
            // 
            this.btnPrintGrid.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintGrid.Appearance.Options.UseBackColor = true;
            this.btnPrintGrid.Location = new System.Drawing.Point(10, 185);
            this.btnPrintGrid.Name = "btnPrintGrid";
            this.btnPrintGrid.Size = new System.Drawing.Size(160, 26);
            this.btnPrintGrid.TabIndex = 5;
            this.btnPrintGrid.Text = "Print Grid";
            this.btnPrintGrid.Click += new System.EventHandler(this.btnPrintGrid_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(10, 249);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(160, 26);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(4, 281);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(171, 66);
            this.progressPanel1.TabIndex = 4;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwFetchCustomerData
            // 
            this.bgwFetchCustomerData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchCustomerData_DoWork);
            this.bgwFetchCustomerData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchCustomerData_RunWorkerCompleted);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(222, 21);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Customer Creation Reporting";
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnExportToCSV.Appearance.Options.UseBackColor = true;
            this.btnExportToCSV.Location = new System.Drawing.Point(10, 217);
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(160, 26);
            this.btnExportToCSV.TabIndex = 18;
            this.btnExportToCSV.Text = "Export to CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // CustomerCreationReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(970, 460);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.stackPanel1);
            this.Controls.Add(this.gcCustomerData);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CustomerCreationReport.IconOptions.Icon")));
            this.Name = "CustomerCreationReport";
            this.Text = "CustomerCreationReport";
            this.Load += new System.EventHandler(this.CustomerCreationReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcCustomerData;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerData;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private System.Windows.Forms.BindingSource bsCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colModifyDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colReferalName;
        private DevExpress.XtraGrid.Columns.GridColumn colReferalType;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colSuffix;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayValue;
        private DevExpress.XtraGrid.Columns.GridColumn colARBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colARLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCatgDisc;
        private DevExpress.XtraGrid.Columns.GridColumn colAREnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colUsePriceBook;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGlobalDisc;
        private DevExpress.XtraGrid.Columns.GridColumn colGlobalDiscPerc;
        private DevExpress.XtraGrid.Columns.GridColumn colUsePriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colIsFarmer;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCompanyOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxExempt;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWebCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colPriceLevel;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colARFinanceAllowed;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colB2BAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupIdCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingTerms;
        private DevExpress.XtraGrid.Columns.GridColumn colOccupation;
        private DevExpress.XtraGrid.Columns.GridColumn colCashEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCardEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colGiftCardEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colLastARPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colImageUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colRtLoyaltyEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colRtLoyaltyPointsBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colRtLoyaltyPointsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colRtLoyaltyPointsRedeemed;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxCertificateNum;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsWholesaler;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF1;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF2;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF3;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF4;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF5;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF6;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF7;
        private DevExpress.XtraGrid.Columns.GridColumn colUDF8;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSaleDate;
        private UserControls.Widgets.SingleDateSelectionWidget startDateWidget;
        private UserControls.Widgets.SingleDateSelectionWidget endDateWidget;
        private System.ComponentModel.BackgroundWorker bgwFetchCustomerData;
        private DevExpress.XtraEditors.SimpleButton btnApplyFilter;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnColumnChooser;
        private DevExpress.XtraEditors.SimpleButton btnPrintGrid;
        private RT_CoreUi.Controls.SimpleButton_Question btnExportToCSV;
    }
}
