namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    partial class ASPDNSF_OrdersForm
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ASPDNSF_OrdersForm));
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colOrderedProductSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderList = new DevExpress.XtraGrid.GridControl();
            this.bsOrderList = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAffiliateCommissionRecorded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAffiliateId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlreadyConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorizationCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorizationPNREF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthorizedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAVSResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingEqualsShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingSuite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCapturedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardExpirationMonth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardExpirationYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardinalAuthenticateResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardinalGatewayParms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardinalLookupResult = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardIssueNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCardType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrierReportedRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrierReportedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponIncludesFreeShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCouponType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCrypt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerServiceNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorEmailSentOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadEmailSentOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECheckBankABACode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECheckBankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECheckBankAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECheckBankAccountType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colECheckBankName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtensionData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinalizationData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryWasReduced = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLast4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastIPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelAllowsCoupons = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelAllowsQuantityDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelDiscountAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelDiscountsApplyToExtendedPrices = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelHasFreeShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelHasNoTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLevelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocaleSetting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxMindDetails = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxMindFraudScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOkToEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderOptions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderPackDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderShippingCosts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colParentOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentGateway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuoteCheckout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReadyToShip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiptEmailSentOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecurringSubscriptionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferrer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRefundedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegisterDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTShipRequest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRTShipResponse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippedVIA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCalculationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingMethodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingResidenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingSuite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShowCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkinId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTHubAccountingRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTHubPostedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTHubPostedToAccounting = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVATRegistrationID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoidedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnMatchItems = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnGetShippingMethods = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnViewOrder = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnMatchCustomers = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnGetManufacturers = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOrderedProductSKU,
            this.colOrderedProductName,
            this.colChosenSize,
            this.colChosenColor,
            this.colOrderedProductPrice,
            this.colQuantity,
            this.colProductId,
            this.colVariantId});
            this.gridView2.GridControl = this.gcOrderList;
            this.gridView2.Name = "gridView2";
            // 
            // colOrderedProductSKU
            // 
            this.colOrderedProductSKU.FieldName = "OrderedProductSKU";
            this.colOrderedProductSKU.Name = "colOrderedProductSKU";
            this.colOrderedProductSKU.OptionsColumn.AllowEdit = false;
            this.colOrderedProductSKU.Visible = true;
            this.colOrderedProductSKU.VisibleIndex = 0;
            // 
            // colOrderedProductName
            // 
            this.colOrderedProductName.FieldName = "OrderedProductName";
            this.colOrderedProductName.Name = "colOrderedProductName";
            this.colOrderedProductName.OptionsColumn.AllowEdit = false;
            this.colOrderedProductName.Visible = true;
            this.colOrderedProductName.VisibleIndex = 1;
            // 
            // colChosenSize
            // 
            this.colChosenSize.FieldName = "ChosenSize";
            this.colChosenSize.Name = "colChosenSize";
            this.colChosenSize.OptionsColumn.AllowEdit = false;
            this.colChosenSize.Visible = true;
            this.colChosenSize.VisibleIndex = 2;
            // 
            // colChosenColor
            // 
            this.colChosenColor.FieldName = "ChosenColor";
            this.colChosenColor.Name = "colChosenColor";
            this.colChosenColor.OptionsColumn.AllowEdit = false;
            this.colChosenColor.Visible = true;
            this.colChosenColor.VisibleIndex = 3;
            // 
            // colOrderedProductPrice
            // 
            this.colOrderedProductPrice.FieldName = "OrderedProductPrice";
            this.colOrderedProductPrice.Name = "colOrderedProductPrice";
            this.colOrderedProductPrice.OptionsColumn.AllowEdit = false;
            this.colOrderedProductPrice.Visible = true;
            this.colOrderedProductPrice.VisibleIndex = 4;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 5;
            // 
            // colProductId
            // 
            this.colProductId.Caption = "Web ProductId";
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 6;
            // 
            // colVariantId
            // 
            this.colVariantId.Caption = "Web VariantId";
            this.colVariantId.FieldName = "VariantId";
            this.colVariantId.Name = "colVariantId";
            this.colVariantId.OptionsColumn.AllowEdit = false;
            this.colVariantId.Visible = true;
            this.colVariantId.VisibleIndex = 7;
            // 
            // gcOrderList
            // 
            this.tablePanel1.SetColumn(this.gcOrderList, 0);
            this.gcOrderList.DataSource = this.bsOrderList;
            this.gcOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode2.LevelTemplate = this.gridView2;
            gridLevelNode2.RelationName = "OrderItems";
            this.gcOrderList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcOrderList.Location = new System.Drawing.Point(3, 30);
            this.gcOrderList.MainView = this.gridView1;
            this.gcOrderList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcOrderList.Name = "gcOrderList";
            this.tablePanel1.SetRow(this.gcOrderList, 1);
            this.gcOrderList.ShowOnlyPredefinedDetails = true;
            this.gcOrderList.Size = new System.Drawing.Size(738, 489);
            this.gcOrderList.TabIndex = 1;
            this.gcOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
            // 
            // bsOrderList
            // 
            this.bsOrderList.DataSource = typeof(EntityServices.ViewModels.ASPDNSF_OrderViewModel);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colAffiliateCommissionRecorded,
            this.colAffiliateId,
            this.colAlreadyConfirmed,
            this.colAuthorizationCode,
            this.colAuthorizationPNREF,
            this.colAuthorizedOn,
            this.colAVSResult,
            this.colBillingAddress1,
            this.colBillingAddress2,
            this.colBillingCity,
            this.colBillingCompany,
            this.colBillingCountry,
            this.colBillingEqualsShipping,
            this.colBillingFirstName,
            this.colBillingLastName,
            this.colBillingPhone,
            this.colBillingState,
            this.colBillingSuite,
            this.colBillingZip,
            this.colCapturedOn,
            this.colCardExpirationMonth,
            this.colCardExpirationYear,
            this.colCardinalAuthenticateResult,
            this.colCardinalGatewayParms,
            this.colCardinalLookupResult,
            this.colCardIssueNumber,
            this.colCardName,
            this.colCardStartDate,
            this.colCardType,
            this.colCarrierReportedRate,
            this.colCarrierReportedWeight,
            this.colCartType,
            this.colCouponCode,
            this.colCouponDescription,
            this.colCouponDiscountAmount,
            this.colCouponDiscountPercent,
            this.colCouponIncludesFreeShipping,
            this.colCouponType,
            this.colCrypt,
            this.colCustomerGUID,
            this.colCustomerId,
            this.colCustomerServiceNotes,
            this.colDeleted,
            this.colDistributorEmailSentOn,
            this.colDownloadEmailSentOn,
            this.colECheckBankABACode,
            this.colECheckBankAccountName,
            this.colECheckBankAccountNumber,
            this.colECheckBankAccountType,
            this.colECheckBankName,
            this.colEmail,
            this.colExtensionData,
            this.colFinalizationData,
            this.colFirstName,
            this.colInventoryWasReduced,
            this.colIsNew,
            this.colIsPrinted,
            this.colLast4,
            this.colLastIPAddress,
            this.colLastName,
            this.colLevelAllowsCoupons,
            this.colLevelAllowsQuantityDiscounts,
            this.colLevelDiscountAmount,
            this.colLevelDiscountPercent,
            this.colLevelDiscountsApplyToExtendedPrices,
            this.colLevelHasFreeShipping,
            this.colLevelHasNoTax,
            this.colLevelId,
            this.colLevelName,
            this.colLocaleSetting,
            this.colMaxMindDetails,
            this.colMaxMindFraudScore,
            this.colNotes,
            this.colOkToEmail,
            this.colOrderDate,
            this.colOrderGUID,
            this.colOrderNotes,
            this.colOrderNumber,
            this.colOrderNumber1,
            this.colOrderOptions,
            this.colOrderPackDetail,
            this.colOrderShippingCosts,
            this.colOrderSubtotal,
            this.colOrderTax,
            this.colOrderTotal,
            this.colOrderWeight,
            this.colParentOrderNumber,
            this.colPaymentGateway,
            this.colPaymentMethod,
            this.colPhone,
            this.colPONumber,
            this.colQuoteCheckout,
            this.colReadyToShip,
            this.colReceiptEmailSentOn,
            this.colRecurringSubscriptionId,
            this.colReferrer,
            this.colRefundedOn,
            this.colRegisterDate,
            this.colRTShipRequest,
            this.colRTShipResponse,
            this.colShippedOn,
            this.colShippedVIA,
            this.colShippingAddress1,
            this.colShippingAddress2,
            this.colShippingCalculationId,
            this.colShippingCity,
            this.colShippingCompany,
            this.colShippingCountry,
            this.colShippingFirstName,
            this.colShippingLastName,
            this.colShippingMethod,
            this.colShippingMethodId,
            this.colShippingPhone,
            this.colShippingResidenceType,
            this.colShippingState,
            this.colShippingSuite,
            this.colShippingTrackingNumber,
            this.colShippingZip,
            this.colShowCardNumber,
            this.colSkinId,
            this.colStoreVersion,
            this.colTHubAccountingRef,
            this.colTHubPostedDate,
            this.colTHubPostedToAccounting,
            this.colTransactionType,
            this.colVATRegistrationID,
            this.colVoidedOn,
            this.colSelected,
            this.colIsAssigned,
            this.colCustomerCode});
            this.gridView1.DetailHeight = 458;
            this.gridView1.GridControl = this.gcOrderList;
            this.gridView1.Name = "gridView1";
            this.gridView1.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrderDate, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Width = 87;
            // 
            // colAffiliateCommissionRecorded
            // 
            this.colAffiliateCommissionRecorded.FieldName = "AffiliateCommissionRecorded";
            this.colAffiliateCommissionRecorded.MinWidth = 23;
            this.colAffiliateCommissionRecorded.Name = "colAffiliateCommissionRecorded";
            this.colAffiliateCommissionRecorded.OptionsColumn.AllowEdit = false;
            this.colAffiliateCommissionRecorded.Width = 87;
            // 
            // colAffiliateId
            // 
            this.colAffiliateId.FieldName = "AffiliateId";
            this.colAffiliateId.MinWidth = 23;
            this.colAffiliateId.Name = "colAffiliateId";
            this.colAffiliateId.OptionsColumn.AllowEdit = false;
            this.colAffiliateId.Width = 87;
            // 
            // colAlreadyConfirmed
            // 
            this.colAlreadyConfirmed.FieldName = "AlreadyConfirmed";
            this.colAlreadyConfirmed.MinWidth = 23;
            this.colAlreadyConfirmed.Name = "colAlreadyConfirmed";
            this.colAlreadyConfirmed.OptionsColumn.AllowEdit = false;
            this.colAlreadyConfirmed.Width = 87;
            // 
            // colAuthorizationCode
            // 
            this.colAuthorizationCode.FieldName = "AuthorizationCode";
            this.colAuthorizationCode.MinWidth = 23;
            this.colAuthorizationCode.Name = "colAuthorizationCode";
            this.colAuthorizationCode.OptionsColumn.AllowEdit = false;
            this.colAuthorizationCode.Width = 87;
            // 
            // colAuthorizationPNREF
            // 
            this.colAuthorizationPNREF.FieldName = "AuthorizationPNREF";
            this.colAuthorizationPNREF.MinWidth = 23;
            this.colAuthorizationPNREF.Name = "colAuthorizationPNREF";
            this.colAuthorizationPNREF.OptionsColumn.AllowEdit = false;
            this.colAuthorizationPNREF.Width = 87;
            // 
            // colAuthorizedOn
            // 
            this.colAuthorizedOn.FieldName = "AuthorizedOn";
            this.colAuthorizedOn.MinWidth = 23;
            this.colAuthorizedOn.Name = "colAuthorizedOn";
            this.colAuthorizedOn.OptionsColumn.AllowEdit = false;
            this.colAuthorizedOn.Width = 87;
            // 
            // colAVSResult
            // 
            this.colAVSResult.FieldName = "AVSResult";
            this.colAVSResult.MinWidth = 23;
            this.colAVSResult.Name = "colAVSResult";
            this.colAVSResult.OptionsColumn.AllowEdit = false;
            this.colAVSResult.Width = 87;
            // 
            // colBillingAddress1
            // 
            this.colBillingAddress1.FieldName = "BillingAddress1";
            this.colBillingAddress1.MinWidth = 23;
            this.colBillingAddress1.Name = "colBillingAddress1";
            this.colBillingAddress1.OptionsColumn.AllowEdit = false;
            this.colBillingAddress1.Width = 87;
            // 
            // colBillingAddress2
            // 
            this.colBillingAddress2.FieldName = "BillingAddress2";
            this.colBillingAddress2.MinWidth = 23;
            this.colBillingAddress2.Name = "colBillingAddress2";
            this.colBillingAddress2.OptionsColumn.AllowEdit = false;
            this.colBillingAddress2.Width = 87;
            // 
            // colBillingCity
            // 
            this.colBillingCity.FieldName = "BillingCity";
            this.colBillingCity.MinWidth = 23;
            this.colBillingCity.Name = "colBillingCity";
            this.colBillingCity.OptionsColumn.AllowEdit = false;
            this.colBillingCity.Width = 87;
            // 
            // colBillingCompany
            // 
            this.colBillingCompany.FieldName = "BillingCompany";
            this.colBillingCompany.MinWidth = 23;
            this.colBillingCompany.Name = "colBillingCompany";
            this.colBillingCompany.OptionsColumn.AllowEdit = false;
            this.colBillingCompany.Width = 87;
            // 
            // colBillingCountry
            // 
            this.colBillingCountry.FieldName = "BillingCountry";
            this.colBillingCountry.MinWidth = 23;
            this.colBillingCountry.Name = "colBillingCountry";
            this.colBillingCountry.OptionsColumn.AllowEdit = false;
            this.colBillingCountry.Width = 87;
            // 
            // colBillingEqualsShipping
            // 
            this.colBillingEqualsShipping.FieldName = "BillingEqualsShipping";
            this.colBillingEqualsShipping.MinWidth = 23;
            this.colBillingEqualsShipping.Name = "colBillingEqualsShipping";
            this.colBillingEqualsShipping.OptionsColumn.AllowEdit = false;
            this.colBillingEqualsShipping.Width = 87;
            // 
            // colBillingFirstName
            // 
            this.colBillingFirstName.FieldName = "BillingFirstName";
            this.colBillingFirstName.MinWidth = 23;
            this.colBillingFirstName.Name = "colBillingFirstName";
            this.colBillingFirstName.OptionsColumn.AllowEdit = false;
            this.colBillingFirstName.Width = 87;
            // 
            // colBillingLastName
            // 
            this.colBillingLastName.FieldName = "BillingLastName";
            this.colBillingLastName.MinWidth = 23;
            this.colBillingLastName.Name = "colBillingLastName";
            this.colBillingLastName.OptionsColumn.AllowEdit = false;
            this.colBillingLastName.Width = 87;
            // 
            // colBillingPhone
            // 
            this.colBillingPhone.FieldName = "BillingPhone";
            this.colBillingPhone.MinWidth = 23;
            this.colBillingPhone.Name = "colBillingPhone";
            this.colBillingPhone.OptionsColumn.AllowEdit = false;
            this.colBillingPhone.Width = 87;
            // 
            // colBillingState
            // 
            this.colBillingState.FieldName = "BillingState";
            this.colBillingState.MinWidth = 23;
            this.colBillingState.Name = "colBillingState";
            this.colBillingState.OptionsColumn.AllowEdit = false;
            this.colBillingState.Width = 87;
            // 
            // colBillingSuite
            // 
            this.colBillingSuite.FieldName = "BillingSuite";
            this.colBillingSuite.MinWidth = 23;
            this.colBillingSuite.Name = "colBillingSuite";
            this.colBillingSuite.OptionsColumn.AllowEdit = false;
            this.colBillingSuite.Width = 87;
            // 
            // colBillingZip
            // 
            this.colBillingZip.FieldName = "BillingZip";
            this.colBillingZip.MinWidth = 23;
            this.colBillingZip.Name = "colBillingZip";
            this.colBillingZip.OptionsColumn.AllowEdit = false;
            this.colBillingZip.Width = 87;
            // 
            // colCapturedOn
            // 
            this.colCapturedOn.FieldName = "CapturedOn";
            this.colCapturedOn.MinWidth = 23;
            this.colCapturedOn.Name = "colCapturedOn";
            this.colCapturedOn.OptionsColumn.AllowEdit = false;
            this.colCapturedOn.Width = 87;
            // 
            // colCardExpirationMonth
            // 
            this.colCardExpirationMonth.FieldName = "CardExpirationMonth";
            this.colCardExpirationMonth.MinWidth = 23;
            this.colCardExpirationMonth.Name = "colCardExpirationMonth";
            this.colCardExpirationMonth.OptionsColumn.AllowEdit = false;
            this.colCardExpirationMonth.Width = 87;
            // 
            // colCardExpirationYear
            // 
            this.colCardExpirationYear.FieldName = "CardExpirationYear";
            this.colCardExpirationYear.MinWidth = 23;
            this.colCardExpirationYear.Name = "colCardExpirationYear";
            this.colCardExpirationYear.OptionsColumn.AllowEdit = false;
            this.colCardExpirationYear.Width = 87;
            // 
            // colCardinalAuthenticateResult
            // 
            this.colCardinalAuthenticateResult.FieldName = "CardinalAuthenticateResult";
            this.colCardinalAuthenticateResult.MinWidth = 23;
            this.colCardinalAuthenticateResult.Name = "colCardinalAuthenticateResult";
            this.colCardinalAuthenticateResult.OptionsColumn.AllowEdit = false;
            this.colCardinalAuthenticateResult.Width = 87;
            // 
            // colCardinalGatewayParms
            // 
            this.colCardinalGatewayParms.FieldName = "CardinalGatewayParms";
            this.colCardinalGatewayParms.MinWidth = 23;
            this.colCardinalGatewayParms.Name = "colCardinalGatewayParms";
            this.colCardinalGatewayParms.OptionsColumn.AllowEdit = false;
            this.colCardinalGatewayParms.Width = 87;
            // 
            // colCardinalLookupResult
            // 
            this.colCardinalLookupResult.FieldName = "CardinalLookupResult";
            this.colCardinalLookupResult.MinWidth = 23;
            this.colCardinalLookupResult.Name = "colCardinalLookupResult";
            this.colCardinalLookupResult.OptionsColumn.AllowEdit = false;
            this.colCardinalLookupResult.Width = 87;
            // 
            // colCardIssueNumber
            // 
            this.colCardIssueNumber.FieldName = "CardIssueNumber";
            this.colCardIssueNumber.MinWidth = 23;
            this.colCardIssueNumber.Name = "colCardIssueNumber";
            this.colCardIssueNumber.OptionsColumn.AllowEdit = false;
            this.colCardIssueNumber.Width = 87;
            // 
            // colCardName
            // 
            this.colCardName.FieldName = "CardName";
            this.colCardName.MinWidth = 23;
            this.colCardName.Name = "colCardName";
            this.colCardName.OptionsColumn.AllowEdit = false;
            this.colCardName.Width = 87;
            // 
            // colCardStartDate
            // 
            this.colCardStartDate.FieldName = "CardStartDate";
            this.colCardStartDate.MinWidth = 23;
            this.colCardStartDate.Name = "colCardStartDate";
            this.colCardStartDate.OptionsColumn.AllowEdit = false;
            this.colCardStartDate.Width = 87;
            // 
            // colCardType
            // 
            this.colCardType.FieldName = "CardType";
            this.colCardType.MinWidth = 23;
            this.colCardType.Name = "colCardType";
            this.colCardType.OptionsColumn.AllowEdit = false;
            this.colCardType.Width = 87;
            // 
            // colCarrierReportedRate
            // 
            this.colCarrierReportedRate.FieldName = "CarrierReportedRate";
            this.colCarrierReportedRate.MinWidth = 23;
            this.colCarrierReportedRate.Name = "colCarrierReportedRate";
            this.colCarrierReportedRate.OptionsColumn.AllowEdit = false;
            this.colCarrierReportedRate.Width = 87;
            // 
            // colCarrierReportedWeight
            // 
            this.colCarrierReportedWeight.FieldName = "CarrierReportedWeight";
            this.colCarrierReportedWeight.MinWidth = 23;
            this.colCarrierReportedWeight.Name = "colCarrierReportedWeight";
            this.colCarrierReportedWeight.OptionsColumn.AllowEdit = false;
            this.colCarrierReportedWeight.Width = 87;
            // 
            // colCartType
            // 
            this.colCartType.FieldName = "CartType";
            this.colCartType.MinWidth = 23;
            this.colCartType.Name = "colCartType";
            this.colCartType.OptionsColumn.AllowEdit = false;
            this.colCartType.Width = 87;
            // 
            // colCouponCode
            // 
            this.colCouponCode.FieldName = "CouponCode";
            this.colCouponCode.MinWidth = 23;
            this.colCouponCode.Name = "colCouponCode";
            this.colCouponCode.OptionsColumn.AllowEdit = false;
            this.colCouponCode.Width = 87;
            // 
            // colCouponDescription
            // 
            this.colCouponDescription.FieldName = "CouponDescription";
            this.colCouponDescription.MinWidth = 23;
            this.colCouponDescription.Name = "colCouponDescription";
            this.colCouponDescription.OptionsColumn.AllowEdit = false;
            this.colCouponDescription.Width = 87;
            // 
            // colCouponDiscountAmount
            // 
            this.colCouponDiscountAmount.FieldName = "CouponDiscountAmount";
            this.colCouponDiscountAmount.MinWidth = 23;
            this.colCouponDiscountAmount.Name = "colCouponDiscountAmount";
            this.colCouponDiscountAmount.OptionsColumn.AllowEdit = false;
            this.colCouponDiscountAmount.Width = 87;
            // 
            // colCouponDiscountPercent
            // 
            this.colCouponDiscountPercent.FieldName = "CouponDiscountPercent";
            this.colCouponDiscountPercent.MinWidth = 23;
            this.colCouponDiscountPercent.Name = "colCouponDiscountPercent";
            this.colCouponDiscountPercent.OptionsColumn.AllowEdit = false;
            this.colCouponDiscountPercent.Width = 87;
            // 
            // colCouponIncludesFreeShipping
            // 
            this.colCouponIncludesFreeShipping.FieldName = "CouponIncludesFreeShipping";
            this.colCouponIncludesFreeShipping.MinWidth = 23;
            this.colCouponIncludesFreeShipping.Name = "colCouponIncludesFreeShipping";
            this.colCouponIncludesFreeShipping.OptionsColumn.AllowEdit = false;
            this.colCouponIncludesFreeShipping.Width = 87;
            // 
            // colCouponType
            // 
            this.colCouponType.FieldName = "CouponType";
            this.colCouponType.MinWidth = 23;
            this.colCouponType.Name = "colCouponType";
            this.colCouponType.OptionsColumn.AllowEdit = false;
            this.colCouponType.Width = 87;
            // 
            // colCrypt
            // 
            this.colCrypt.FieldName = "Crypt";
            this.colCrypt.MinWidth = 23;
            this.colCrypt.Name = "colCrypt";
            this.colCrypt.OptionsColumn.AllowEdit = false;
            this.colCrypt.Width = 87;
            // 
            // colCustomerGUID
            // 
            this.colCustomerGUID.FieldName = "CustomerGUID";
            this.colCustomerGUID.MinWidth = 23;
            this.colCustomerGUID.Name = "colCustomerGUID";
            this.colCustomerGUID.OptionsColumn.AllowEdit = false;
            this.colCustomerGUID.Width = 87;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.MinWidth = 23;
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Width = 87;
            // 
            // colCustomerServiceNotes
            // 
            this.colCustomerServiceNotes.FieldName = "CustomerServiceNotes";
            this.colCustomerServiceNotes.MinWidth = 23;
            this.colCustomerServiceNotes.Name = "colCustomerServiceNotes";
            this.colCustomerServiceNotes.OptionsColumn.AllowEdit = false;
            this.colCustomerServiceNotes.Width = 87;
            // 
            // colDeleted
            // 
            this.colDeleted.FieldName = "Deleted";
            this.colDeleted.MinWidth = 23;
            this.colDeleted.Name = "colDeleted";
            this.colDeleted.OptionsColumn.AllowEdit = false;
            this.colDeleted.Width = 87;
            // 
            // colDistributorEmailSentOn
            // 
            this.colDistributorEmailSentOn.FieldName = "DistributorEmailSentOn";
            this.colDistributorEmailSentOn.MinWidth = 23;
            this.colDistributorEmailSentOn.Name = "colDistributorEmailSentOn";
            this.colDistributorEmailSentOn.OptionsColumn.AllowEdit = false;
            this.colDistributorEmailSentOn.Width = 87;
            // 
            // colDownloadEmailSentOn
            // 
            this.colDownloadEmailSentOn.FieldName = "DownloadEmailSentOn";
            this.colDownloadEmailSentOn.MinWidth = 23;
            this.colDownloadEmailSentOn.Name = "colDownloadEmailSentOn";
            this.colDownloadEmailSentOn.OptionsColumn.AllowEdit = false;
            this.colDownloadEmailSentOn.Width = 87;
            // 
            // colECheckBankABACode
            // 
            this.colECheckBankABACode.FieldName = "ECheckBankABACode";
            this.colECheckBankABACode.MinWidth = 23;
            this.colECheckBankABACode.Name = "colECheckBankABACode";
            this.colECheckBankABACode.OptionsColumn.AllowEdit = false;
            this.colECheckBankABACode.Width = 87;
            // 
            // colECheckBankAccountName
            // 
            this.colECheckBankAccountName.FieldName = "ECheckBankAccountName";
            this.colECheckBankAccountName.MinWidth = 23;
            this.colECheckBankAccountName.Name = "colECheckBankAccountName";
            this.colECheckBankAccountName.OptionsColumn.AllowEdit = false;
            this.colECheckBankAccountName.Width = 87;
            // 
            // colECheckBankAccountNumber
            // 
            this.colECheckBankAccountNumber.FieldName = "ECheckBankAccountNumber";
            this.colECheckBankAccountNumber.MinWidth = 23;
            this.colECheckBankAccountNumber.Name = "colECheckBankAccountNumber";
            this.colECheckBankAccountNumber.OptionsColumn.AllowEdit = false;
            this.colECheckBankAccountNumber.Width = 87;
            // 
            // colECheckBankAccountType
            // 
            this.colECheckBankAccountType.FieldName = "ECheckBankAccountType";
            this.colECheckBankAccountType.MinWidth = 23;
            this.colECheckBankAccountType.Name = "colECheckBankAccountType";
            this.colECheckBankAccountType.OptionsColumn.AllowEdit = false;
            this.colECheckBankAccountType.Width = 87;
            // 
            // colECheckBankName
            // 
            this.colECheckBankName.FieldName = "ECheckBankName";
            this.colECheckBankName.MinWidth = 23;
            this.colECheckBankName.Name = "colECheckBankName";
            this.colECheckBankName.OptionsColumn.AllowEdit = false;
            this.colECheckBankName.Width = 87;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.MinWidth = 23;
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Width = 87;
            // 
            // colExtensionData
            // 
            this.colExtensionData.FieldName = "ExtensionData";
            this.colExtensionData.MinWidth = 23;
            this.colExtensionData.Name = "colExtensionData";
            this.colExtensionData.OptionsColumn.AllowEdit = false;
            this.colExtensionData.Width = 87;
            // 
            // colFinalizationData
            // 
            this.colFinalizationData.FieldName = "FinalizationData";
            this.colFinalizationData.MinWidth = 23;
            this.colFinalizationData.Name = "colFinalizationData";
            this.colFinalizationData.OptionsColumn.AllowEdit = false;
            this.colFinalizationData.Width = 87;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.MinWidth = 23;
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 3;
            this.colFirstName.Width = 87;
            // 
            // colInventoryWasReduced
            // 
            this.colInventoryWasReduced.FieldName = "InventoryWasReduced";
            this.colInventoryWasReduced.MinWidth = 23;
            this.colInventoryWasReduced.Name = "colInventoryWasReduced";
            this.colInventoryWasReduced.OptionsColumn.AllowEdit = false;
            this.colInventoryWasReduced.Width = 87;
            // 
            // colIsNew
            // 
            this.colIsNew.FieldName = "IsNew";
            this.colIsNew.MinWidth = 23;
            this.colIsNew.Name = "colIsNew";
            this.colIsNew.OptionsColumn.AllowEdit = false;
            this.colIsNew.Width = 87;
            // 
            // colIsPrinted
            // 
            this.colIsPrinted.FieldName = "IsPrinted";
            this.colIsPrinted.MinWidth = 23;
            this.colIsPrinted.Name = "colIsPrinted";
            this.colIsPrinted.OptionsColumn.AllowEdit = false;
            this.colIsPrinted.Width = 87;
            // 
            // colLast4
            // 
            this.colLast4.FieldName = "Last4";
            this.colLast4.MinWidth = 23;
            this.colLast4.Name = "colLast4";
            this.colLast4.OptionsColumn.AllowEdit = false;
            this.colLast4.Width = 87;
            // 
            // colLastIPAddress
            // 
            this.colLastIPAddress.FieldName = "LastIPAddress";
            this.colLastIPAddress.MinWidth = 23;
            this.colLastIPAddress.Name = "colLastIPAddress";
            this.colLastIPAddress.OptionsColumn.AllowEdit = false;
            this.colLastIPAddress.Width = 87;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.MinWidth = 23;
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 4;
            this.colLastName.Width = 87;
            // 
            // colLevelAllowsCoupons
            // 
            this.colLevelAllowsCoupons.FieldName = "LevelAllowsCoupons";
            this.colLevelAllowsCoupons.MinWidth = 23;
            this.colLevelAllowsCoupons.Name = "colLevelAllowsCoupons";
            this.colLevelAllowsCoupons.OptionsColumn.AllowEdit = false;
            this.colLevelAllowsCoupons.Width = 87;
            // 
            // colLevelAllowsQuantityDiscounts
            // 
            this.colLevelAllowsQuantityDiscounts.FieldName = "LevelAllowsQuantityDiscounts";
            this.colLevelAllowsQuantityDiscounts.MinWidth = 23;
            this.colLevelAllowsQuantityDiscounts.Name = "colLevelAllowsQuantityDiscounts";
            this.colLevelAllowsQuantityDiscounts.OptionsColumn.AllowEdit = false;
            this.colLevelAllowsQuantityDiscounts.Width = 87;
            // 
            // colLevelDiscountAmount
            // 
            this.colLevelDiscountAmount.FieldName = "LevelDiscountAmount";
            this.colLevelDiscountAmount.MinWidth = 23;
            this.colLevelDiscountAmount.Name = "colLevelDiscountAmount";
            this.colLevelDiscountAmount.OptionsColumn.AllowEdit = false;
            this.colLevelDiscountAmount.Width = 87;
            // 
            // colLevelDiscountPercent
            // 
            this.colLevelDiscountPercent.FieldName = "LevelDiscountPercent";
            this.colLevelDiscountPercent.MinWidth = 23;
            this.colLevelDiscountPercent.Name = "colLevelDiscountPercent";
            this.colLevelDiscountPercent.OptionsColumn.AllowEdit = false;
            this.colLevelDiscountPercent.Width = 87;
            // 
            // colLevelDiscountsApplyToExtendedPrices
            // 
            this.colLevelDiscountsApplyToExtendedPrices.FieldName = "LevelDiscountsApplyToExtendedPrices";
            this.colLevelDiscountsApplyToExtendedPrices.MinWidth = 23;
            this.colLevelDiscountsApplyToExtendedPrices.Name = "colLevelDiscountsApplyToExtendedPrices";
            this.colLevelDiscountsApplyToExtendedPrices.OptionsColumn.AllowEdit = false;
            this.colLevelDiscountsApplyToExtendedPrices.Width = 87;
            // 
            // colLevelHasFreeShipping
            // 
            this.colLevelHasFreeShipping.FieldName = "LevelHasFreeShipping";
            this.colLevelHasFreeShipping.MinWidth = 23;
            this.colLevelHasFreeShipping.Name = "colLevelHasFreeShipping";
            this.colLevelHasFreeShipping.OptionsColumn.AllowEdit = false;
            this.colLevelHasFreeShipping.Width = 87;
            // 
            // colLevelHasNoTax
            // 
            this.colLevelHasNoTax.FieldName = "LevelHasNoTax";
            this.colLevelHasNoTax.MinWidth = 23;
            this.colLevelHasNoTax.Name = "colLevelHasNoTax";
            this.colLevelHasNoTax.OptionsColumn.AllowEdit = false;
            this.colLevelHasNoTax.Width = 87;
            // 
            // colLevelId
            // 
            this.colLevelId.FieldName = "LevelId";
            this.colLevelId.MinWidth = 23;
            this.colLevelId.Name = "colLevelId";
            this.colLevelId.OptionsColumn.AllowEdit = false;
            this.colLevelId.Width = 87;
            // 
            // colLevelName
            // 
            this.colLevelName.FieldName = "LevelName";
            this.colLevelName.MinWidth = 23;
            this.colLevelName.Name = "colLevelName";
            this.colLevelName.OptionsColumn.AllowEdit = false;
            this.colLevelName.Width = 87;
            // 
            // colLocaleSetting
            // 
            this.colLocaleSetting.FieldName = "LocaleSetting";
            this.colLocaleSetting.MinWidth = 23;
            this.colLocaleSetting.Name = "colLocaleSetting";
            this.colLocaleSetting.OptionsColumn.AllowEdit = false;
            this.colLocaleSetting.Width = 87;
            // 
            // colMaxMindDetails
            // 
            this.colMaxMindDetails.FieldName = "MaxMindDetails";
            this.colMaxMindDetails.MinWidth = 23;
            this.colMaxMindDetails.Name = "colMaxMindDetails";
            this.colMaxMindDetails.OptionsColumn.AllowEdit = false;
            this.colMaxMindDetails.Width = 87;
            // 
            // colMaxMindFraudScore
            // 
            this.colMaxMindFraudScore.FieldName = "MaxMindFraudScore";
            this.colMaxMindFraudScore.MinWidth = 23;
            this.colMaxMindFraudScore.Name = "colMaxMindFraudScore";
            this.colMaxMindFraudScore.OptionsColumn.AllowEdit = false;
            this.colMaxMindFraudScore.Width = 87;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.MinWidth = 23;
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            this.colNotes.Width = 87;
            // 
            // colOkToEmail
            // 
            this.colOkToEmail.FieldName = "OkToEmail";
            this.colOkToEmail.MinWidth = 23;
            this.colOkToEmail.Name = "colOkToEmail";
            this.colOkToEmail.OptionsColumn.AllowEdit = false;
            this.colOkToEmail.Width = 87;
            // 
            // colOrderDate
            // 
            this.colOrderDate.FieldName = "OrderDate";
            this.colOrderDate.MaxWidth = 150;
            this.colOrderDate.MinWidth = 23;
            this.colOrderDate.Name = "colOrderDate";
            this.colOrderDate.OptionsColumn.AllowEdit = false;
            this.colOrderDate.Visible = true;
            this.colOrderDate.VisibleIndex = 2;
            this.colOrderDate.Width = 87;
            // 
            // colOrderGUID
            // 
            this.colOrderGUID.FieldName = "OrderGUID";
            this.colOrderGUID.MinWidth = 23;
            this.colOrderGUID.Name = "colOrderGUID";
            this.colOrderGUID.OptionsColumn.AllowEdit = false;
            this.colOrderGUID.Visible = true;
            this.colOrderGUID.VisibleIndex = 1;
            this.colOrderGUID.Width = 87;
            // 
            // colOrderNotes
            // 
            this.colOrderNotes.FieldName = "OrderNotes";
            this.colOrderNotes.MinWidth = 23;
            this.colOrderNotes.Name = "colOrderNotes";
            this.colOrderNotes.OptionsColumn.AllowEdit = false;
            this.colOrderNotes.Width = 87;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.MinWidth = 23;
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 0;
            this.colOrderNumber.Width = 87;
            // 
            // colOrderNumber1
            // 
            this.colOrderNumber1.FieldName = "OrderNumber1";
            this.colOrderNumber1.MinWidth = 23;
            this.colOrderNumber1.Name = "colOrderNumber1";
            this.colOrderNumber1.OptionsColumn.AllowEdit = false;
            this.colOrderNumber1.Width = 87;
            // 
            // colOrderOptions
            // 
            this.colOrderOptions.FieldName = "OrderOptions";
            this.colOrderOptions.MinWidth = 23;
            this.colOrderOptions.Name = "colOrderOptions";
            this.colOrderOptions.OptionsColumn.AllowEdit = false;
            this.colOrderOptions.Width = 87;
            // 
            // colOrderPackDetail
            // 
            this.colOrderPackDetail.FieldName = "OrderPackDetail";
            this.colOrderPackDetail.MinWidth = 23;
            this.colOrderPackDetail.Name = "colOrderPackDetail";
            this.colOrderPackDetail.OptionsColumn.AllowEdit = false;
            this.colOrderPackDetail.Width = 87;
            // 
            // colOrderShippingCosts
            // 
            this.colOrderShippingCosts.FieldName = "OrderShippingCosts";
            this.colOrderShippingCosts.MinWidth = 23;
            this.colOrderShippingCosts.Name = "colOrderShippingCosts";
            this.colOrderShippingCosts.OptionsColumn.AllowEdit = false;
            this.colOrderShippingCosts.Width = 87;
            // 
            // colOrderSubtotal
            // 
            this.colOrderSubtotal.FieldName = "OrderSubtotal";
            this.colOrderSubtotal.MinWidth = 23;
            this.colOrderSubtotal.Name = "colOrderSubtotal";
            this.colOrderSubtotal.OptionsColumn.AllowEdit = false;
            this.colOrderSubtotal.Width = 87;
            // 
            // colOrderTax
            // 
            this.colOrderTax.FieldName = "OrderTax";
            this.colOrderTax.MinWidth = 23;
            this.colOrderTax.Name = "colOrderTax";
            this.colOrderTax.OptionsColumn.AllowEdit = false;
            this.colOrderTax.Width = 87;
            // 
            // colOrderTotal
            // 
            this.colOrderTotal.FieldName = "OrderTotal";
            this.colOrderTotal.MinWidth = 23;
            this.colOrderTotal.Name = "colOrderTotal";
            this.colOrderTotal.OptionsColumn.AllowEdit = false;
            this.colOrderTotal.Width = 87;
            // 
            // colOrderWeight
            // 
            this.colOrderWeight.FieldName = "OrderWeight";
            this.colOrderWeight.MinWidth = 23;
            this.colOrderWeight.Name = "colOrderWeight";
            this.colOrderWeight.OptionsColumn.AllowEdit = false;
            this.colOrderWeight.Width = 87;
            // 
            // colParentOrderNumber
            // 
            this.colParentOrderNumber.FieldName = "ParentOrderNumber";
            this.colParentOrderNumber.MinWidth = 23;
            this.colParentOrderNumber.Name = "colParentOrderNumber";
            this.colParentOrderNumber.OptionsColumn.AllowEdit = false;
            this.colParentOrderNumber.Width = 87;
            // 
            // colPaymentGateway
            // 
            this.colPaymentGateway.FieldName = "PaymentGateway";
            this.colPaymentGateway.MinWidth = 23;
            this.colPaymentGateway.Name = "colPaymentGateway";
            this.colPaymentGateway.OptionsColumn.AllowEdit = false;
            this.colPaymentGateway.Width = 87;
            // 
            // colPaymentMethod
            // 
            this.colPaymentMethod.FieldName = "PaymentMethod";
            this.colPaymentMethod.MinWidth = 23;
            this.colPaymentMethod.Name = "colPaymentMethod";
            this.colPaymentMethod.OptionsColumn.AllowEdit = false;
            this.colPaymentMethod.Width = 87;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.MinWidth = 23;
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Width = 87;
            // 
            // colPONumber
            // 
            this.colPONumber.FieldName = "PONumber";
            this.colPONumber.MinWidth = 23;
            this.colPONumber.Name = "colPONumber";
            this.colPONumber.OptionsColumn.AllowEdit = false;
            this.colPONumber.Width = 87;
            // 
            // colQuoteCheckout
            // 
            this.colQuoteCheckout.FieldName = "QuoteCheckout";
            this.colQuoteCheckout.MinWidth = 23;
            this.colQuoteCheckout.Name = "colQuoteCheckout";
            this.colQuoteCheckout.OptionsColumn.AllowEdit = false;
            this.colQuoteCheckout.Width = 87;
            // 
            // colReadyToShip
            // 
            this.colReadyToShip.FieldName = "ReadyToShip";
            this.colReadyToShip.MinWidth = 23;
            this.colReadyToShip.Name = "colReadyToShip";
            this.colReadyToShip.OptionsColumn.AllowEdit = false;
            this.colReadyToShip.Width = 87;
            // 
            // colReceiptEmailSentOn
            // 
            this.colReceiptEmailSentOn.FieldName = "ReceiptEmailSentOn";
            this.colReceiptEmailSentOn.MinWidth = 23;
            this.colReceiptEmailSentOn.Name = "colReceiptEmailSentOn";
            this.colReceiptEmailSentOn.OptionsColumn.AllowEdit = false;
            this.colReceiptEmailSentOn.Width = 87;
            // 
            // colRecurringSubscriptionId
            // 
            this.colRecurringSubscriptionId.FieldName = "RecurringSubscriptionId";
            this.colRecurringSubscriptionId.MinWidth = 23;
            this.colRecurringSubscriptionId.Name = "colRecurringSubscriptionId";
            this.colRecurringSubscriptionId.OptionsColumn.AllowEdit = false;
            this.colRecurringSubscriptionId.Width = 87;
            // 
            // colReferrer
            // 
            this.colReferrer.FieldName = "Referrer";
            this.colReferrer.MinWidth = 23;
            this.colReferrer.Name = "colReferrer";
            this.colReferrer.OptionsColumn.AllowEdit = false;
            this.colReferrer.Width = 87;
            // 
            // colRefundedOn
            // 
            this.colRefundedOn.FieldName = "RefundedOn";
            this.colRefundedOn.MinWidth = 23;
            this.colRefundedOn.Name = "colRefundedOn";
            this.colRefundedOn.OptionsColumn.AllowEdit = false;
            this.colRefundedOn.Width = 87;
            // 
            // colRegisterDate
            // 
            this.colRegisterDate.FieldName = "RegisterDate";
            this.colRegisterDate.MinWidth = 23;
            this.colRegisterDate.Name = "colRegisterDate";
            this.colRegisterDate.OptionsColumn.AllowEdit = false;
            this.colRegisterDate.Width = 87;
            // 
            // colRTShipRequest
            // 
            this.colRTShipRequest.FieldName = "RTShipRequest";
            this.colRTShipRequest.MinWidth = 23;
            this.colRTShipRequest.Name = "colRTShipRequest";
            this.colRTShipRequest.OptionsColumn.AllowEdit = false;
            this.colRTShipRequest.Width = 87;
            // 
            // colRTShipResponse
            // 
            this.colRTShipResponse.FieldName = "RTShipResponse";
            this.colRTShipResponse.MinWidth = 23;
            this.colRTShipResponse.Name = "colRTShipResponse";
            this.colRTShipResponse.OptionsColumn.AllowEdit = false;
            this.colRTShipResponse.Width = 87;
            // 
            // colShippedOn
            // 
            this.colShippedOn.FieldName = "ShippedOn";
            this.colShippedOn.MinWidth = 23;
            this.colShippedOn.Name = "colShippedOn";
            this.colShippedOn.OptionsColumn.AllowEdit = false;
            this.colShippedOn.Visible = true;
            this.colShippedOn.VisibleIndex = 7;
            this.colShippedOn.Width = 87;
            // 
            // colShippedVIA
            // 
            this.colShippedVIA.FieldName = "ShippedVIA";
            this.colShippedVIA.MinWidth = 23;
            this.colShippedVIA.Name = "colShippedVIA";
            this.colShippedVIA.OptionsColumn.AllowEdit = false;
            this.colShippedVIA.Visible = true;
            this.colShippedVIA.VisibleIndex = 8;
            this.colShippedVIA.Width = 87;
            // 
            // colShippingAddress1
            // 
            this.colShippingAddress1.FieldName = "ShippingAddress1";
            this.colShippingAddress1.MinWidth = 23;
            this.colShippingAddress1.Name = "colShippingAddress1";
            this.colShippingAddress1.OptionsColumn.AllowEdit = false;
            this.colShippingAddress1.Visible = true;
            this.colShippingAddress1.VisibleIndex = 9;
            this.colShippingAddress1.Width = 87;
            // 
            // colShippingAddress2
            // 
            this.colShippingAddress2.FieldName = "ShippingAddress2";
            this.colShippingAddress2.MinWidth = 23;
            this.colShippingAddress2.Name = "colShippingAddress2";
            this.colShippingAddress2.OptionsColumn.AllowEdit = false;
            this.colShippingAddress2.Visible = true;
            this.colShippingAddress2.VisibleIndex = 10;
            this.colShippingAddress2.Width = 87;
            // 
            // colShippingCalculationId
            // 
            this.colShippingCalculationId.FieldName = "ShippingCalculationId";
            this.colShippingCalculationId.MinWidth = 23;
            this.colShippingCalculationId.Name = "colShippingCalculationId";
            this.colShippingCalculationId.OptionsColumn.AllowEdit = false;
            this.colShippingCalculationId.Width = 87;
            // 
            // colShippingCity
            // 
            this.colShippingCity.FieldName = "ShippingCity";
            this.colShippingCity.MinWidth = 23;
            this.colShippingCity.Name = "colShippingCity";
            this.colShippingCity.OptionsColumn.AllowEdit = false;
            this.colShippingCity.Visible = true;
            this.colShippingCity.VisibleIndex = 11;
            this.colShippingCity.Width = 87;
            // 
            // colShippingCompany
            // 
            this.colShippingCompany.FieldName = "ShippingCompany";
            this.colShippingCompany.MinWidth = 23;
            this.colShippingCompany.Name = "colShippingCompany";
            this.colShippingCompany.OptionsColumn.AllowEdit = false;
            this.colShippingCompany.Width = 87;
            // 
            // colShippingCountry
            // 
            this.colShippingCountry.FieldName = "ShippingCountry";
            this.colShippingCountry.MinWidth = 23;
            this.colShippingCountry.Name = "colShippingCountry";
            this.colShippingCountry.OptionsColumn.AllowEdit = false;
            this.colShippingCountry.Width = 87;
            // 
            // colShippingFirstName
            // 
            this.colShippingFirstName.FieldName = "ShippingFirstName";
            this.colShippingFirstName.MinWidth = 23;
            this.colShippingFirstName.Name = "colShippingFirstName";
            this.colShippingFirstName.OptionsColumn.AllowEdit = false;
            this.colShippingFirstName.Width = 87;
            // 
            // colShippingLastName
            // 
            this.colShippingLastName.FieldName = "ShippingLastName";
            this.colShippingLastName.MinWidth = 23;
            this.colShippingLastName.Name = "colShippingLastName";
            this.colShippingLastName.OptionsColumn.AllowEdit = false;
            this.colShippingLastName.Width = 87;
            // 
            // colShippingMethod
            // 
            this.colShippingMethod.FieldName = "ShippingMethod";
            this.colShippingMethod.MinWidth = 23;
            this.colShippingMethod.Name = "colShippingMethod";
            this.colShippingMethod.OptionsColumn.AllowEdit = false;
            this.colShippingMethod.Width = 87;
            // 
            // colShippingMethodId
            // 
            this.colShippingMethodId.FieldName = "ShippingMethodId";
            this.colShippingMethodId.MinWidth = 23;
            this.colShippingMethodId.Name = "colShippingMethodId";
            this.colShippingMethodId.OptionsColumn.AllowEdit = false;
            this.colShippingMethodId.Width = 87;
            // 
            // colShippingPhone
            // 
            this.colShippingPhone.FieldName = "ShippingPhone";
            this.colShippingPhone.MinWidth = 23;
            this.colShippingPhone.Name = "colShippingPhone";
            this.colShippingPhone.OptionsColumn.AllowEdit = false;
            this.colShippingPhone.Width = 87;
            // 
            // colShippingResidenceType
            // 
            this.colShippingResidenceType.FieldName = "ShippingResidenceType";
            this.colShippingResidenceType.MinWidth = 23;
            this.colShippingResidenceType.Name = "colShippingResidenceType";
            this.colShippingResidenceType.OptionsColumn.AllowEdit = false;
            this.colShippingResidenceType.Width = 87;
            // 
            // colShippingState
            // 
            this.colShippingState.FieldName = "ShippingState";
            this.colShippingState.MinWidth = 23;
            this.colShippingState.Name = "colShippingState";
            this.colShippingState.OptionsColumn.AllowEdit = false;
            this.colShippingState.Visible = true;
            this.colShippingState.VisibleIndex = 12;
            this.colShippingState.Width = 87;
            // 
            // colShippingSuite
            // 
            this.colShippingSuite.FieldName = "ShippingSuite";
            this.colShippingSuite.MinWidth = 23;
            this.colShippingSuite.Name = "colShippingSuite";
            this.colShippingSuite.OptionsColumn.AllowEdit = false;
            this.colShippingSuite.Width = 87;
            // 
            // colShippingTrackingNumber
            // 
            this.colShippingTrackingNumber.FieldName = "ShippingTrackingNumber";
            this.colShippingTrackingNumber.MinWidth = 23;
            this.colShippingTrackingNumber.Name = "colShippingTrackingNumber";
            this.colShippingTrackingNumber.OptionsColumn.AllowEdit = false;
            this.colShippingTrackingNumber.Width = 87;
            // 
            // colShippingZip
            // 
            this.colShippingZip.FieldName = "ShippingZip";
            this.colShippingZip.MinWidth = 23;
            this.colShippingZip.Name = "colShippingZip";
            this.colShippingZip.OptionsColumn.AllowEdit = false;
            this.colShippingZip.Visible = true;
            this.colShippingZip.VisibleIndex = 13;
            this.colShippingZip.Width = 87;
            // 
            // colShowCardNumber
            // 
            this.colShowCardNumber.FieldName = "ShowCardNumber";
            this.colShowCardNumber.MinWidth = 23;
            this.colShowCardNumber.Name = "colShowCardNumber";
            this.colShowCardNumber.OptionsColumn.AllowEdit = false;
            this.colShowCardNumber.Width = 87;
            // 
            // colSkinId
            // 
            this.colSkinId.FieldName = "SkinId";
            this.colSkinId.MinWidth = 23;
            this.colSkinId.Name = "colSkinId";
            this.colSkinId.OptionsColumn.AllowEdit = false;
            this.colSkinId.Width = 87;
            // 
            // colStoreVersion
            // 
            this.colStoreVersion.FieldName = "StoreVersion";
            this.colStoreVersion.MinWidth = 23;
            this.colStoreVersion.Name = "colStoreVersion";
            this.colStoreVersion.OptionsColumn.AllowEdit = false;
            this.colStoreVersion.Width = 87;
            // 
            // colTHubAccountingRef
            // 
            this.colTHubAccountingRef.FieldName = "THubAccountingRef";
            this.colTHubAccountingRef.MinWidth = 23;
            this.colTHubAccountingRef.Name = "colTHubAccountingRef";
            this.colTHubAccountingRef.OptionsColumn.AllowEdit = false;
            this.colTHubAccountingRef.Width = 87;
            // 
            // colTHubPostedDate
            // 
            this.colTHubPostedDate.FieldName = "THubPostedDate";
            this.colTHubPostedDate.MinWidth = 23;
            this.colTHubPostedDate.Name = "colTHubPostedDate";
            this.colTHubPostedDate.OptionsColumn.AllowEdit = false;
            this.colTHubPostedDate.Width = 87;
            // 
            // colTHubPostedToAccounting
            // 
            this.colTHubPostedToAccounting.FieldName = "THubPostedToAccounting";
            this.colTHubPostedToAccounting.MinWidth = 23;
            this.colTHubPostedToAccounting.Name = "colTHubPostedToAccounting";
            this.colTHubPostedToAccounting.OptionsColumn.AllowEdit = false;
            this.colTHubPostedToAccounting.Width = 87;
            // 
            // colTransactionType
            // 
            this.colTransactionType.FieldName = "TransactionType";
            this.colTransactionType.MinWidth = 23;
            this.colTransactionType.Name = "colTransactionType";
            this.colTransactionType.OptionsColumn.AllowEdit = false;
            this.colTransactionType.Width = 87;
            // 
            // colVATRegistrationID
            // 
            this.colVATRegistrationID.FieldName = "VATRegistrationID";
            this.colVATRegistrationID.MinWidth = 23;
            this.colVATRegistrationID.Name = "colVATRegistrationID";
            this.colVATRegistrationID.OptionsColumn.AllowEdit = false;
            this.colVATRegistrationID.Width = 87;
            // 
            // colVoidedOn
            // 
            this.colVoidedOn.FieldName = "VoidedOn";
            this.colVoidedOn.MinWidth = 23;
            this.colVoidedOn.Name = "colVoidedOn";
            this.colVoidedOn.OptionsColumn.AllowEdit = false;
            this.colVoidedOn.Width = 87;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 23;
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            this.colSelected.Width = 87;
            // 
            // colIsAssigned
            // 
            this.colIsAssigned.FieldName = "IsAssigned";
            this.colIsAssigned.MaxWidth = 100;
            this.colIsAssigned.MinWidth = 75;
            this.colIsAssigned.Name = "colIsAssigned";
            this.colIsAssigned.Visible = true;
            this.colIsAssigned.VisibleIndex = 5;
            // 
            // colCustomerCode
            // 
            this.colCustomerCode.FieldName = "CustomerCode";
            this.colCustomerCode.Name = "colCustomerCode";
            this.colCustomerCode.OptionsColumn.AllowEdit = false;
            this.colCustomerCode.Visible = true;
            this.colCustomerCode.VisibleIndex = 6;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 174F)});
            this.tablePanel1.Controls.Add(this.gcOrderList);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(918, 523);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnMatchItems);
            this.stackPanel1.Controls.Add(this.btnGetShippingMethods);
            this.stackPanel1.Controls.Add(this.btnViewOrder);
            this.stackPanel1.Controls.Add(this.btnMatchCustomers);
            this.stackPanel1.Controls.Add(this.btnGetManufacturers);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(747, 30);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(168, 489);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(8, 4);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(152, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnMatchItems
            // 
            this.btnMatchItems.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMatchItems.Appearance.Options.UseBackColor = true;
            this.btnMatchItems.Location = new System.Drawing.Point(8, 46);
            this.btnMatchItems.Name = "btnMatchItems";
            this.btnMatchItems.Size = new System.Drawing.Size(152, 35);
            this.btnMatchItems.TabIndex = 1;
            this.btnMatchItems.Text = "Assign Order";
            this.btnMatchItems.Click += new System.EventHandler(this.btnMatchItems_Click);
            // 
            // btnGetShippingMethods
            // 
            this.btnGetShippingMethods.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnGetShippingMethods.Appearance.Options.UseBackColor = true;
            this.btnGetShippingMethods.Location = new System.Drawing.Point(8, 87);
            this.btnGetShippingMethods.Name = "btnGetShippingMethods";
            this.btnGetShippingMethods.Size = new System.Drawing.Size(152, 35);
            this.btnGetShippingMethods.TabIndex = 2;
            this.btnGetShippingMethods.Text = "Get Shipping Methods";
            this.btnGetShippingMethods.Click += new System.EventHandler(this.btnGetShippingMethods_Click);
            // 
            // btnViewOrder
            // 
            this.btnViewOrder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewOrder.Appearance.Options.UseBackColor = true;
            this.btnViewOrder.Location = new System.Drawing.Point(8, 128);
            this.btnViewOrder.Name = "btnViewOrder";
            this.btnViewOrder.Size = new System.Drawing.Size(152, 35);
            this.btnViewOrder.TabIndex = 3;
            this.btnViewOrder.Text = "View Order";
            this.btnViewOrder.Click += new System.EventHandler(this.btnViewOrder_Click);
            // 
            // btnMatchCustomers
            // 
            this.btnMatchCustomers.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMatchCustomers.Appearance.Options.UseBackColor = true;
            this.btnMatchCustomers.Location = new System.Drawing.Point(8, 169);
            this.btnMatchCustomers.Name = "btnMatchCustomers";
            this.btnMatchCustomers.Size = new System.Drawing.Size(152, 35);
            this.btnMatchCustomers.TabIndex = 4;
            this.btnMatchCustomers.Text = "Match Customers";
            this.btnMatchCustomers.Visible = false;
            this.btnMatchCustomers.Click += new System.EventHandler(this.btnMatchCustomers_Click);
            // 
            // btnGetManufacturers
            // 
            this.btnGetManufacturers.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnGetManufacturers.Appearance.Options.UseBackColor = true;
            this.btnGetManufacturers.Location = new System.Drawing.Point(8, 210);
            this.btnGetManufacturers.Name = "btnGetManufacturers";
            this.btnGetManufacturers.Size = new System.Drawing.Size(152, 35);
            this.btnGetManufacturers.TabIndex = 5;
            this.btnGetManufacturers.Text = "Get Manufacturers";
            this.btnGetManufacturers.Click += new System.EventHandler(this.btnGetManufacturers_Click);
            // 
            // ASPDNSF_OrdersForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 523);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ASPDNSF_OrdersForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ASPDNSF_OrdersForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Store Front Orders";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ASPDNSF_OrdersForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
