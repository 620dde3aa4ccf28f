namespace HeadOffice2_5.Web.Octopus_Forms
{
    partial class OctopusOrders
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.gvShippingAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOctopusOrders = new DevExpress.XtraGrid.GridControl();
            this.bsOctopusOrders = new System.Windows.Forms.BindingSource(this.components);
            this.gvBillingAddress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCountry1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvOctopusOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAssignedInvGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBuyerAcceptsMarketing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelledAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCancelReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckoutToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderStatusUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPresentmentCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcessingMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReferringSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceIdentifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSourceUrl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTags = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxIncluded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToken = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLocale = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeviceId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFinancialStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFulfillmentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGateway = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandingSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLandingSiteRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLineItemsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPriceUSD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalTipReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrowserIp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCheckoutId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAssigned = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnViewOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewWebProducts = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssignSelected = new DevExpress.XtraEditors.SimpleButton();
            this.btnTransactionReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintPackingSlip = new DevExpress.XtraEditors.SimpleButton();
            this.groupFilteComplete = new DevExpress.XtraEditors.GroupControl();
            this.dateCompleteFilter = new DevExpress.XtraEditors.DateEdit();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bgwGetData = new System.ComponentModel.BackgroundWorker();
            this.intervalTimer = new System.Windows.Forms.Timer(this.components);
            this.btnPrintPickTicket = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvShippingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOctopusOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOctopusOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillingAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOctopusOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupFilteComplete)).BeginInit();
            this.groupFilteComplete.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateCompleteFilter.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCompleteFilter.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gvShippingAddress
            // 
            this.gvShippingAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCountry,
            this.colPhone1});
            this.gvShippingAddress.GridControl = this.gcOctopusOrders;
            this.gvShippingAddress.Name = "gvShippingAddress";
            this.gvShippingAddress.OptionsCustomization.AllowGroup = false;
            this.gvShippingAddress.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            this.colAddress1.Visible = true;
            this.colAddress1.VisibleIndex = 1;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            this.colAddress2.Visible = true;
            this.colAddress2.VisibleIndex = 2;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            this.colCity.Visible = true;
            this.colCity.VisibleIndex = 3;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            this.colState.Visible = true;
            this.colState.VisibleIndex = 4;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            this.colZip.Visible = true;
            this.colZip.VisibleIndex = 5;
            // 
            // colCountry
            // 
            this.colCountry.FieldName = "Country";
            this.colCountry.Name = "colCountry";
            this.colCountry.OptionsColumn.AllowEdit = false;
            this.colCountry.Visible = true;
            this.colCountry.VisibleIndex = 6;
            // 
            // colPhone1
            // 
            this.colPhone1.FieldName = "Phone";
            this.colPhone1.Name = "colPhone1";
            this.colPhone1.OptionsColumn.AllowEdit = false;
            this.colPhone1.Visible = true;
            this.colPhone1.VisibleIndex = 7;
            // 
            // gcOctopusOrders
            // 
            this.tablePanel1.SetColumn(this.gcOctopusOrders, 0);
            this.gcOctopusOrders.DataSource = this.bsOctopusOrders;
            this.gcOctopusOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvShippingAddress;
            gridLevelNode1.RelationName = "ShippingAddress";
            gridLevelNode2.LevelTemplate = this.gvBillingAddress;
            gridLevelNode2.RelationName = "BillingAddress";
            this.gcOctopusOrders.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcOctopusOrders.Location = new System.Drawing.Point(3, 3);
            this.gcOctopusOrders.MainView = this.gvOctopusOrders;
            this.gcOctopusOrders.Name = "gcOctopusOrders";
            this.tablePanel1.SetRow(this.gcOctopusOrders, 0);
            this.gcOctopusOrders.Size = new System.Drawing.Size(590, 461);
            this.gcOctopusOrders.TabIndex = 0;
            this.gcOctopusOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBillingAddress,
            this.gvOctopusOrders,
            this.gvShippingAddress});
            // 
            // bsOctopusOrders
            // 
            this.bsOctopusOrders.DataSource = typeof(RT_CoreUi.ViewModels.OctopusOrderViewModel);
            // 
            // gvBillingAddress
            // 
            this.gvBillingAddress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colAddress11,
            this.colAddress21,
            this.colCity1,
            this.colState1,
            this.colZip1,
            this.colCountry1,
            this.colPhone2});
            this.gvBillingAddress.GridControl = this.gcOctopusOrders;
            this.gvBillingAddress.Name = "gvBillingAddress";
            this.gvBillingAddress.OptionsCustomization.AllowGroup = false;
            this.gvBillingAddress.OptionsView.ShowGroupPanel = false;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colAddress11
            // 
            this.colAddress11.FieldName = "Address1";
            this.colAddress11.Name = "colAddress11";
            this.colAddress11.OptionsColumn.AllowEdit = false;
            this.colAddress11.Visible = true;
            this.colAddress11.VisibleIndex = 1;
            // 
            // colAddress21
            // 
            this.colAddress21.FieldName = "Address2";
            this.colAddress21.Name = "colAddress21";
            this.colAddress21.OptionsColumn.AllowEdit = false;
            this.colAddress21.Visible = true;
            this.colAddress21.VisibleIndex = 2;
            // 
            // colCity1
            // 
            this.colCity1.FieldName = "City";
            this.colCity1.Name = "colCity1";
            this.colCity1.OptionsColumn.AllowEdit = false;
            this.colCity1.Visible = true;
            this.colCity1.VisibleIndex = 3;
            // 
            // colState1
            // 
            this.colState1.FieldName = "State";
            this.colState1.Name = "colState1";
            this.colState1.OptionsColumn.AllowEdit = false;
            this.colState1.Visible = true;
            this.colState1.VisibleIndex = 4;
            // 
            // colZip1
            // 
            this.colZip1.FieldName = "Zip";
            this.colZip1.Name = "colZip1";
            this.colZip1.OptionsColumn.AllowEdit = false;
            this.colZip1.Visible = true;
            this.colZip1.VisibleIndex = 5;
            // 
            // colCountry1
            // 
            this.colCountry1.FieldName = "Country";
            this.colCountry1.Name = "colCountry1";
            this.colCountry1.OptionsColumn.AllowEdit = false;
            this.colCountry1.Visible = true;
            this.colCountry1.VisibleIndex = 6;
            // 
            // colPhone2
            // 
            this.colPhone2.FieldName = "Phone";
            this.colPhone2.Name = "colPhone2";
            this.colPhone2.OptionsColumn.AllowEdit = false;
            this.colPhone2.Visible = true;
            this.colPhone2.VisibleIndex = 7;
            // 
            // gvOctopusOrders
            // 
            this.gvOctopusOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAssignedInvGroup,
            this.colBuyerAcceptsMarketing,
            this.colCancelledAt,
            this.colCancelReason,
            this.colCartToken,
            this.colCheckoutToken,
            this.colClosedAt,
            this.colCompanyCode,
            this.colConfirmed,
            this.colContactEmail,
            this.colCreatedAt,
            this.colCurrency,
            this.colOrderNumber,
            this.colOrderStatusUrl,
            this.colPhone,
            this.colPresentmentCurrency,
            this.colProcessedAt,
            this.colProcessingMethod,
            this.colReference,
            this.colReferringSite,
            this.colSource,
            this.colSourceIdentifier,
            this.colSourceUrl,
            this.colSubtotalPrice,
            this.colTags,
            this.colTaxIncluded,
            this.colTest,
            this.colToken,
            this.colCustomerLocale,
            this.colDeviceId,
            this.colEmail,
            this.colFinancialStatus,
            this.colFulfillmentStatus,
            this.colGateway,
            this.colLandingSite,
            this.colLandingSiteRef,
            this.colLocationId,
            this.colNote,
            this.colNumber,
            this.colTotalDiscounts,
            this.colTotalLineItemsPrice,
            this.colTotalPrice,
            this.colTotalPriceUSD,
            this.colTotalTax,
            this.colTotalTipReceived,
            this.colTotalWeight,
            this.colUpdatedAt,
            this.colUserId,
            this.colBrowserIp,
            this.colCheckoutId,
            this.colAssigned});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colAssigned;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.PredefinedName = "Red Fill";
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvOctopusOrders.FormatRules.Add(gridFormatRule1);
            this.gvOctopusOrders.GridControl = this.gcOctopusOrders;
            this.gvOctopusOrders.Name = "gvOctopusOrders";
            this.gvOctopusOrders.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colConfirmed, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colAssignedInvGroup
            // 
            this.colAssignedInvGroup.FieldName = "AssignedInvGroup";
            this.colAssignedInvGroup.Name = "colAssignedInvGroup";
            this.colAssignedInvGroup.OptionsColumn.AllowEdit = false;
            this.colAssignedInvGroup.Visible = true;
            this.colAssignedInvGroup.VisibleIndex = 1;
            this.colAssignedInvGroup.Width = 128;
            // 
            // colBuyerAcceptsMarketing
            // 
            this.colBuyerAcceptsMarketing.FieldName = "BuyerAcceptsMarketing";
            this.colBuyerAcceptsMarketing.Name = "colBuyerAcceptsMarketing";
            this.colBuyerAcceptsMarketing.OptionsColumn.AllowEdit = false;
            this.colBuyerAcceptsMarketing.Width = 89;
            // 
            // colCancelledAt
            // 
            this.colCancelledAt.FieldName = "CancelledAt";
            this.colCancelledAt.Name = "colCancelledAt";
            this.colCancelledAt.OptionsColumn.AllowEdit = false;
            this.colCancelledAt.Visible = true;
            this.colCancelledAt.VisibleIndex = 5;
            this.colCancelledAt.Width = 83;
            // 
            // colCancelReason
            // 
            this.colCancelReason.FieldName = "CancelReason";
            this.colCancelReason.Name = "colCancelReason";
            this.colCancelReason.OptionsColumn.AllowEdit = false;
            this.colCancelReason.Width = 125;
            // 
            // colCartToken
            // 
            this.colCartToken.FieldName = "CartToken";
            this.colCartToken.Name = "colCartToken";
            this.colCartToken.OptionsColumn.AllowEdit = false;
            this.colCartToken.Width = 20;
            // 
            // colCheckoutToken
            // 
            this.colCheckoutToken.FieldName = "CheckoutToken";
            this.colCheckoutToken.Name = "colCheckoutToken";
            this.colCheckoutToken.OptionsColumn.AllowEdit = false;
            this.colCheckoutToken.Width = 20;
            // 
            // colClosedAt
            // 
            this.colClosedAt.FieldName = "ClosedAt";
            this.colClosedAt.Name = "colClosedAt";
            this.colClosedAt.OptionsColumn.AllowEdit = false;
            this.colClosedAt.Visible = true;
            this.colClosedAt.VisibleIndex = 6;
            this.colClosedAt.Width = 71;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.FieldName = "CompanyCode";
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.OptionsColumn.AllowEdit = false;
            this.colCompanyCode.Width = 20;
            // 
            // colConfirmed
            // 
            this.colConfirmed.FieldName = "Confirmed";
            this.colConfirmed.Name = "colConfirmed";
            this.colConfirmed.OptionsColumn.AllowEdit = false;
            this.colConfirmed.Visible = true;
            this.colConfirmed.VisibleIndex = 7;
            this.colConfirmed.Width = 82;
            // 
            // colContactEmail
            // 
            this.colContactEmail.FieldName = "ContactEmail";
            this.colContactEmail.Name = "colContactEmail";
            this.colContactEmail.OptionsColumn.AllowEdit = false;
            this.colContactEmail.Visible = true;
            this.colContactEmail.VisibleIndex = 8;
            this.colContactEmail.Width = 86;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.FieldName = "CreatedAt";
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.OptionsColumn.AllowEdit = false;
            this.colCreatedAt.Width = 80;
            // 
            // colCurrency
            // 
            this.colCurrency.FieldName = "Currency";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.Width = 22;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            this.colOrderNumber.Visible = true;
            this.colOrderNumber.VisibleIndex = 2;
            this.colOrderNumber.Width = 113;
            // 
            // colOrderStatusUrl
            // 
            this.colOrderStatusUrl.FieldName = "OrderStatusUrl";
            this.colOrderStatusUrl.Name = "colOrderStatusUrl";
            this.colOrderStatusUrl.OptionsColumn.AllowEdit = false;
            this.colOrderStatusUrl.Width = 20;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 9;
            this.colPhone.Width = 66;
            // 
            // colPresentmentCurrency
            // 
            this.colPresentmentCurrency.FieldName = "PresentmentCurrency";
            this.colPresentmentCurrency.Name = "colPresentmentCurrency";
            this.colPresentmentCurrency.OptionsColumn.AllowEdit = false;
            this.colPresentmentCurrency.Width = 20;
            // 
            // colProcessedAt
            // 
            this.colProcessedAt.FieldName = "ProcessedAt";
            this.colProcessedAt.Name = "colProcessedAt";
            this.colProcessedAt.OptionsColumn.AllowEdit = false;
            this.colProcessedAt.Visible = true;
            this.colProcessedAt.VisibleIndex = 3;
            this.colProcessedAt.Width = 82;
            // 
            // colProcessingMethod
            // 
            this.colProcessingMethod.FieldName = "ProcessingMethod";
            this.colProcessingMethod.Name = "colProcessingMethod";
            this.colProcessingMethod.OptionsColumn.AllowEdit = false;
            this.colProcessingMethod.Width = 105;
            // 
            // colReference
            // 
            this.colReference.FieldName = "Reference";
            this.colReference.Name = "colReference";
            this.colReference.OptionsColumn.AllowEdit = false;
            this.colReference.Width = 22;
            // 
            // colReferringSite
            // 
            this.colReferringSite.FieldName = "ReferringSite";
            this.colReferringSite.Name = "colReferringSite";
            this.colReferringSite.OptionsColumn.AllowEdit = false;
            this.colReferringSite.Width = 20;
            // 
            // colSource
            // 
            this.colSource.FieldName = "Source";
            this.colSource.Name = "colSource";
            this.colSource.OptionsColumn.AllowEdit = false;
            this.colSource.Width = 22;
            // 
            // colSourceIdentifier
            // 
            this.colSourceIdentifier.FieldName = "SourceIdentifier";
            this.colSourceIdentifier.Name = "colSourceIdentifier";
            this.colSourceIdentifier.OptionsColumn.AllowEdit = false;
            this.colSourceIdentifier.Width = 20;
            // 
            // colSourceUrl
            // 
            this.colSourceUrl.FieldName = "SourceUrl";
            this.colSourceUrl.Name = "colSourceUrl";
            this.colSourceUrl.OptionsColumn.AllowEdit = false;
            this.colSourceUrl.Width = 20;
            // 
            // colSubtotalPrice
            // 
            this.colSubtotalPrice.FieldName = "SubtotalPrice";
            this.colSubtotalPrice.Name = "colSubtotalPrice";
            this.colSubtotalPrice.OptionsColumn.AllowEdit = false;
            this.colSubtotalPrice.Width = 22;
            // 
            // colTags
            // 
            this.colTags.FieldName = "Tags";
            this.colTags.Name = "colTags";
            this.colTags.OptionsColumn.AllowEdit = false;
            this.colTags.Width = 20;
            // 
            // colTaxIncluded
            // 
            this.colTaxIncluded.FieldName = "TaxIncluded";
            this.colTaxIncluded.Name = "colTaxIncluded";
            this.colTaxIncluded.OptionsColumn.AllowEdit = false;
            this.colTaxIncluded.Width = 22;
            // 
            // colTest
            // 
            this.colTest.FieldName = "Test";
            this.colTest.Name = "colTest";
            this.colTest.OptionsColumn.AllowEdit = false;
            this.colTest.Width = 20;
            // 
            // colToken
            // 
            this.colToken.FieldName = "Token";
            this.colToken.Name = "colToken";
            this.colToken.OptionsColumn.AllowEdit = false;
            this.colToken.Width = 22;
            // 
            // colCustomerLocale
            // 
            this.colCustomerLocale.FieldName = "CustomerLocale";
            this.colCustomerLocale.Name = "colCustomerLocale";
            this.colCustomerLocale.OptionsColumn.AllowEdit = false;
            this.colCustomerLocale.Width = 20;
            // 
            // colDeviceId
            // 
            this.colDeviceId.FieldName = "DeviceId";
            this.colDeviceId.Name = "colDeviceId";
            this.colDeviceId.OptionsColumn.AllowEdit = false;
            this.colDeviceId.Width = 20;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 10;
            this.colEmail.Width = 69;
            // 
            // colFinancialStatus
            // 
            this.colFinancialStatus.FieldName = "FinancialStatus";
            this.colFinancialStatus.Name = "colFinancialStatus";
            this.colFinancialStatus.OptionsColumn.AllowEdit = false;
            this.colFinancialStatus.Visible = true;
            this.colFinancialStatus.VisibleIndex = 11;
            this.colFinancialStatus.Width = 95;
            // 
            // colFulfillmentStatus
            // 
            this.colFulfillmentStatus.FieldName = "FulfillmentStatus";
            this.colFulfillmentStatus.Name = "colFulfillmentStatus";
            this.colFulfillmentStatus.OptionsColumn.AllowEdit = false;
            this.colFulfillmentStatus.Visible = true;
            this.colFulfillmentStatus.VisibleIndex = 12;
            this.colFulfillmentStatus.Width = 103;
            // 
            // colGateway
            // 
            this.colGateway.FieldName = "Gateway";
            this.colGateway.Name = "colGateway";
            this.colGateway.OptionsColumn.AllowEdit = false;
            this.colGateway.Width = 20;
            // 
            // colLandingSite
            // 
            this.colLandingSite.FieldName = "LandingSite";
            this.colLandingSite.Name = "colLandingSite";
            this.colLandingSite.OptionsColumn.AllowEdit = false;
            this.colLandingSite.Width = 22;
            // 
            // colLandingSiteRef
            // 
            this.colLandingSiteRef.FieldName = "LandingSiteRef";
            this.colLandingSiteRef.Name = "colLandingSiteRef";
            this.colLandingSiteRef.OptionsColumn.AllowEdit = false;
            this.colLandingSiteRef.Width = 20;
            // 
            // colLocationId
            // 
            this.colLocationId.FieldName = "LocationId";
            this.colLocationId.Name = "colLocationId";
            this.colLocationId.OptionsColumn.AllowEdit = false;
            this.colLocationId.Width = 22;
            // 
            // colNote
            // 
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.Width = 20;
            // 
            // colNumber
            // 
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowEdit = false;
            this.colNumber.Width = 22;
            // 
            // colTotalDiscounts
            // 
            this.colTotalDiscounts.FieldName = "TotalDiscounts";
            this.colTotalDiscounts.Name = "colTotalDiscounts";
            this.colTotalDiscounts.OptionsColumn.AllowEdit = false;
            this.colTotalDiscounts.Width = 22;
            // 
            // colTotalLineItemsPrice
            // 
            this.colTotalLineItemsPrice.FieldName = "TotalLineItemsPrice";
            this.colTotalLineItemsPrice.Name = "colTotalLineItemsPrice";
            this.colTotalLineItemsPrice.OptionsColumn.AllowEdit = false;
            this.colTotalLineItemsPrice.Width = 20;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.Width = 20;
            // 
            // colTotalPriceUSD
            // 
            this.colTotalPriceUSD.FieldName = "TotalPriceUSD";
            this.colTotalPriceUSD.Name = "colTotalPriceUSD";
            this.colTotalPriceUSD.OptionsColumn.AllowEdit = false;
            this.colTotalPriceUSD.Visible = true;
            this.colTotalPriceUSD.VisibleIndex = 13;
            this.colTotalPriceUSD.Width = 120;
            // 
            // colTotalTax
            // 
            this.colTotalTax.FieldName = "TotalTax";
            this.colTotalTax.Name = "colTotalTax";
            this.colTotalTax.OptionsColumn.AllowEdit = false;
            this.colTotalTax.Width = 22;
            // 
            // colTotalTipReceived
            // 
            this.colTotalTipReceived.FieldName = "TotalTipReceived";
            this.colTotalTipReceived.Name = "colTotalTipReceived";
            this.colTotalTipReceived.OptionsColumn.AllowEdit = false;
            this.colTotalTipReceived.Width = 22;
            // 
            // colTotalWeight
            // 
            this.colTotalWeight.FieldName = "TotalWeight";
            this.colTotalWeight.Name = "colTotalWeight";
            this.colTotalWeight.OptionsColumn.AllowEdit = false;
            this.colTotalWeight.Width = 22;
            // 
            // colUpdatedAt
            // 
            this.colUpdatedAt.FieldName = "UpdatedAt";
            this.colUpdatedAt.Name = "colUpdatedAt";
            this.colUpdatedAt.OptionsColumn.AllowEdit = false;
            this.colUpdatedAt.Visible = true;
            this.colUpdatedAt.VisibleIndex = 4;
            this.colUpdatedAt.Width = 78;
            // 
            // colUserId
            // 
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            this.colUserId.OptionsColumn.AllowEdit = false;
            this.colUserId.Width = 22;
            // 
            // colBrowserIp
            // 
            this.colBrowserIp.FieldName = "BrowserIp";
            this.colBrowserIp.Name = "colBrowserIp";
            this.colBrowserIp.OptionsColumn.AllowEdit = false;
            this.colBrowserIp.Width = 22;
            // 
            // colCheckoutId
            // 
            this.colCheckoutId.FieldName = "CheckoutId";
            this.colCheckoutId.Name = "colCheckoutId";
            this.colCheckoutId.OptionsColumn.AllowEdit = false;
            this.colCheckoutId.Width = 372;
            // 
            // colAssigned
            // 
            this.colAssigned.FieldName = "Assigned";
            this.colAssigned.Name = "colAssigned";
            this.colAssigned.OptionsColumn.AllowEdit = false;
            this.colAssigned.Visible = true;
            this.colAssigned.VisibleIndex = 0;
            this.colAssigned.Width = 78;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.32F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.68F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcOctopusOrders);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(789, 467);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnViewOrder);
            this.stackPanel1.Controls.Add(this.btnViewWebProducts);
            this.stackPanel1.Controls.Add(this.btnAssignSelected);
            this.stackPanel1.Controls.Add(this.btnTransactionReceipt);
            this.stackPanel1.Controls.Add(this.btnPrintPackingSlip);
            this.stackPanel1.Controls.Add(this.btnPrintPickTicket);
            this.stackPanel1.Controls.Add(this.groupFilteComplete);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(599, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(187, 461);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnViewOrder
            // 
            this.btnViewOrder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewOrder.Appearance.Options.UseBackColor = true;
            this.btnViewOrder.Location = new System.Drawing.Point(1, 3);
            this.btnViewOrder.Name = "btnViewOrder";
            this.btnViewOrder.Size = new System.Drawing.Size(184, 35);
            this.btnViewOrder.TabIndex = 0;
            this.btnViewOrder.Text = "View Web Order";
            this.btnViewOrder.Click += new System.EventHandler(this.btnViewOrder_Click);
            // 
            // btnViewWebProducts
            // 
            this.btnViewWebProducts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewWebProducts.Appearance.Options.UseBackColor = true;
            this.btnViewWebProducts.Location = new System.Drawing.Point(1, 44);
            this.btnViewWebProducts.Name = "btnViewWebProducts";
            this.btnViewWebProducts.Size = new System.Drawing.Size(184, 35);
            this.btnViewWebProducts.TabIndex = 2;
            this.btnViewWebProducts.Text = "View Web Products";
            this.btnViewWebProducts.Click += new System.EventHandler(this.btnViewWebProducts_Click);
            // 
            // btnAssignSelected
            // 
            this.btnAssignSelected.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAssignSelected.Appearance.Options.UseBackColor = true;
            this.btnAssignSelected.Location = new System.Drawing.Point(1, 85);
            this.btnAssignSelected.Name = "btnAssignSelected";
            this.btnAssignSelected.Size = new System.Drawing.Size(184, 35);
            this.btnAssignSelected.TabIndex = 3;
            this.btnAssignSelected.Text = "Assign Selected to Store";
            this.btnAssignSelected.Click += new System.EventHandler(this.btnAssignSelected_Click);
            // 
            // btnTransactionReceipt
            // 
            this.btnTransactionReceipt.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnTransactionReceipt.Appearance.Options.UseBackColor = true;
            this.btnTransactionReceipt.Location = new System.Drawing.Point(1, 126);
            this.btnTransactionReceipt.Name = "btnTransactionReceipt";
            this.btnTransactionReceipt.Size = new System.Drawing.Size(184, 35);
            this.btnTransactionReceipt.TabIndex = 5;
            this.btnTransactionReceipt.Text = "Print Transaction Receipt";
            this.btnTransactionReceipt.Click += new System.EventHandler(this.btnTransactionReceipt_Click);
            // 
            // btnPrintPackingSlip
            // 
            this.btnPrintPackingSlip.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintPackingSlip.Appearance.Options.UseBackColor = true;
            this.btnPrintPackingSlip.Location = new System.Drawing.Point(1, 167);
            this.btnPrintPackingSlip.Name = "btnPrintPackingSlip";
            this.btnPrintPackingSlip.Size = new System.Drawing.Size(184, 35);
            this.btnPrintPackingSlip.TabIndex = 6;
            this.btnPrintPackingSlip.Text = "Print Packing Slip";
            this.btnPrintPackingSlip.Click += new System.EventHandler(this.btnPrintPackingSlip_Click);
            // 
            // groupFilteComplete
            // 
            this.groupFilteComplete.Controls.Add(this.dateCompleteFilter);
            this.groupFilteComplete.Location = new System.Drawing.Point(6, 249);
            this.groupFilteComplete.Name = "groupFilteComplete";
            this.groupFilteComplete.Size = new System.Drawing.Size(175, 100);
            this.groupFilteComplete.TabIndex = 4;
            this.groupFilteComplete.Text = "Show Completed Since";
            // 
            // dateCompleteFilter
            // 
            this.dateCompleteFilter.EditValue = null;
            this.dateCompleteFilter.Location = new System.Drawing.Point(5, 28);
            this.dateCompleteFilter.Name = "dateCompleteFilter";
            this.dateCompleteFilter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCompleteFilter.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateCompleteFilter.Size = new System.Drawing.Size(165, 24);
            this.dateCompleteFilter.TabIndex = 0;
            this.dateCompleteFilter.EditValueChanged += new System.EventHandler(this.dateCompleteFilter_EditValueChanged);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Description = "Loading Web Orders";
            this.progressPanel1.Location = new System.Drawing.Point(5, 355);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(177, 50);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // bgwGetData
            // 
            this.bgwGetData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwGetData_DoWork);
            this.bgwGetData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwGetData_RunWorkerCompleted);
            // 
            // intervalTimer
            // 
            this.intervalTimer.Interval = 60000;
            this.intervalTimer.Tick += new System.EventHandler(this.intervalTimer_Tick);
            // 
            // btnPrintPickTicket
            // 
            this.btnPrintPickTicket.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintPickTicket.Appearance.Options.UseBackColor = true;
            this.btnPrintPickTicket.Location = new System.Drawing.Point(1, 208);
            this.btnPrintPickTicket.Name = "btnPrintPickTicket";
            this.btnPrintPickTicket.Size = new System.Drawing.Size(184, 35);
            this.btnPrintPickTicket.TabIndex = 7;
            this.btnPrintPickTicket.Text = "Print Pick Ticket";
            this.btnPrintPickTicket.Click += new System.EventHandler(this.btnPrintPickTicket_Click);
            // 
            // OctopusOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "OctopusOrders";
            this.Size = new System.Drawing.Size(789, 467);
            ((System.ComponentModel.ISupportInitialize)(this.gvShippingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOctopusOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOctopusOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBillingAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOctopusOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupFilteComplete)).EndInit();
            this.groupFilteComplete.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateCompleteFilter.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateCompleteFilter.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnViewOrder;
        private DevExpress.XtraGrid.GridControl gcOctopusOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOctopusOrders;
        private System.Windows.Forms.BindingSource bsOctopusOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colBuyerAcceptsMarketing;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelledAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelReason;
        private DevExpress.XtraGrid.Columns.GridColumn colCartToken;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckoutToken;
        private DevExpress.XtraGrid.Columns.GridColumn colClosedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colContactEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderStatusUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPresentmentCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessingMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colReference;
        private DevExpress.XtraGrid.Columns.GridColumn colReferringSite;
        private DevExpress.XtraGrid.Columns.GridColumn colSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceIdentifier;
        private DevExpress.XtraGrid.Columns.GridColumn colSourceUrl;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTags;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxIncluded;
        private DevExpress.XtraGrid.Columns.GridColumn colTest;
        private DevExpress.XtraGrid.Columns.GridColumn colToken;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLocale;
        private DevExpress.XtraGrid.Columns.GridColumn colDeviceId;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colFinancialStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfillmentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colGateway;
        private DevExpress.XtraGrid.Columns.GridColumn colLandingSite;
        private DevExpress.XtraGrid.Columns.GridColumn colLandingSiteRef;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLineItemsPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPriceUSD;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTax;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTipReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Views.Grid.GridView gvShippingAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBillingAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress11;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress21;
        private DevExpress.XtraGrid.Columns.GridColumn colCity1;
        private DevExpress.XtraGrid.Columns.GridColumn colState1;
        private DevExpress.XtraGrid.Columns.GridColumn colZip1;
        private DevExpress.XtraGrid.Columns.GridColumn colCountry1;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone2;
        private System.ComponentModel.BackgroundWorker bgwGetData;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colBrowserIp;
        private DevExpress.XtraGrid.Columns.GridColumn colCheckoutId;
        private DevExpress.XtraEditors.SimpleButton btnViewWebProducts;
        private DevExpress.XtraGrid.Columns.GridColumn colAssigned;
        private DevExpress.XtraEditors.SimpleButton btnAssignSelected;
        private System.Windows.Forms.Timer intervalTimer;
        private DevExpress.XtraGrid.Columns.GridColumn colAssignedInvGroup;
        private DevExpress.XtraEditors.GroupControl groupFilteComplete;
        private DevExpress.XtraEditors.DateEdit dateCompleteFilter;
        private DevExpress.XtraEditors.SimpleButton btnTransactionReceipt;
        private DevExpress.XtraEditors.SimpleButton btnPrintPackingSlip;
        private DevExpress.XtraEditors.SimpleButton btnPrintPickTicket;
    }
}
