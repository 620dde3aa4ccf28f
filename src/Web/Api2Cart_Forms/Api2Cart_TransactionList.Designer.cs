namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    partial class Api2Cart_TransactionList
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcWebOrders = new DevExpress.XtraGrid.GridControl();
            this.bsWebOrders = new System.Windows.Forms.BindingSource(this.components);
            this.gvDetailsConsolidated = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProductSku1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSkuExtended1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalLineItemPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvWebOrders = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCityStateZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVoided = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoidedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoidedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVoidedReason = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubtotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPayments = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountDue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingTaxes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeUsername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesLong = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsRepresentitive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCompanyOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillToAddressInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipToAddressInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillToLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipToLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransferReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPurchaseOrderReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFillRequestCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingChargeLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingTaxesLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountDuePrint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes1Label = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes2Label = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes3Label = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes4Label = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotesLongLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebShipZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnPrintPickTicket = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintReceipt = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnPrintPackingSlip = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnViewWebOrder = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnVerifyTotals = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailsConsolidated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvDetails
            // 
            this.gvDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductSku,
            this.colProductSkuExtended,
            this.colProductDescription,
            this.colProductSize1,
            this.colProductSize2,
            this.colProductColor,
            this.colUnitPrice,
            this.colQuantity});
            this.gvDetails.GridControl = this.gcWebOrders;
            this.gvDetails.Name = "gvDetails";
            // 
            // colProductSku
            // 
            this.colProductSku.Caption = "Sku";
            this.colProductSku.FieldName = "ProductSku";
            this.colProductSku.Name = "colProductSku";
            this.colProductSku.OptionsColumn.AllowEdit = false;
            this.colProductSku.Visible = true;
            this.colProductSku.VisibleIndex = 0;
            // 
            // colProductSkuExtended
            // 
            this.colProductSkuExtended.Caption = "Sku Extended";
            this.colProductSkuExtended.FieldName = "ProductSkuExtended";
            this.colProductSkuExtended.Name = "colProductSkuExtended";
            this.colProductSkuExtended.OptionsColumn.AllowEdit = false;
            this.colProductSkuExtended.Visible = true;
            this.colProductSkuExtended.VisibleIndex = 1;
            // 
            // colProductDescription
            // 
            this.colProductDescription.Caption = "Description";
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 2;
            // 
            // colProductSize1
            // 
            this.colProductSize1.Caption = "Size 1";
            this.colProductSize1.FieldName = "ProductSize1";
            this.colProductSize1.Name = "colProductSize1";
            this.colProductSize1.OptionsColumn.AllowEdit = false;
            this.colProductSize1.Visible = true;
            this.colProductSize1.VisibleIndex = 3;
            // 
            // colProductSize2
            // 
            this.colProductSize2.Caption = "Size 2";
            this.colProductSize2.FieldName = "ProductSize2";
            this.colProductSize2.Name = "colProductSize2";
            this.colProductSize2.OptionsColumn.AllowEdit = false;
            this.colProductSize2.Visible = true;
            this.colProductSize2.VisibleIndex = 4;
            // 
            // colProductColor
            // 
            this.colProductColor.Caption = "Color";
            this.colProductColor.FieldName = "ProductColor";
            this.colProductColor.Name = "colProductColor";
            this.colProductColor.OptionsColumn.AllowEdit = false;
            this.colProductColor.Visible = true;
            this.colProductColor.VisibleIndex = 5;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 6;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            // 
            // gcWebOrders
            // 
            this.tablePanel1.SetColumn(this.gcWebOrders, 0);
            this.gcWebOrders.DataSource = this.bsWebOrders;
            this.gcWebOrders.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvDetails;
            gridLevelNode1.RelationName = "TransactionDetails";
            gridLevelNode2.LevelTemplate = this.gvDetailsConsolidated;
            gridLevelNode2.RelationName = "TransactionDetailsConsolidated";
            gridLevelNode3.RelationName = "ReceiptTenders";
            gridLevelNode4.RelationName = "ShippingDetails";
            this.gcWebOrders.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.gcWebOrders.Location = new System.Drawing.Point(3, 29);
            this.gcWebOrders.MainView = this.gvWebOrders;
            this.gcWebOrders.Name = "gcWebOrders";
            this.tablePanel1.SetRow(this.gcWebOrders, 1);
            this.gcWebOrders.ShowOnlyPredefinedDetails = true;
            this.gcWebOrders.Size = new System.Drawing.Size(858, 529);
            this.gcWebOrders.TabIndex = 1;
            this.gcWebOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailsConsolidated,
            this.gvWebOrders,
            this.gvDetails});
            // 
            // bsWebOrders
            // 
            this.bsWebOrders.DataSource = typeof(EntityServices.ViewModels.TransactionWebOrderViewModel);
            // 
            // gvDetailsConsolidated
            // 
            this.gvDetailsConsolidated.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProductSku1,
            this.colProductSkuExtended1,
            this.colProductDescription1,
            this.colProductSize11,
            this.colProductSize21,
            this.colProductColor1,
            this.colUnitPrice1,
            this.colQuantity1,
            this.colTotalLineItemPrice});
            this.gvDetailsConsolidated.GridControl = this.gcWebOrders;
            this.gvDetailsConsolidated.Name = "gvDetailsConsolidated";
            // 
            // colProductSku1
            // 
            this.colProductSku1.Caption = "Sku";
            this.colProductSku1.FieldName = "ProductSku";
            this.colProductSku1.Name = "colProductSku1";
            this.colProductSku1.OptionsColumn.AllowEdit = false;
            this.colProductSku1.Visible = true;
            this.colProductSku1.VisibleIndex = 0;
            // 
            // colProductSkuExtended1
            // 
            this.colProductSkuExtended1.Caption = "Sku Extended";
            this.colProductSkuExtended1.FieldName = "ProductSkuExtended";
            this.colProductSkuExtended1.Name = "colProductSkuExtended1";
            this.colProductSkuExtended1.OptionsColumn.AllowEdit = false;
            this.colProductSkuExtended1.Visible = true;
            this.colProductSkuExtended1.VisibleIndex = 1;
            // 
            // colProductDescription1
            // 
            this.colProductDescription1.Caption = "Description";
            this.colProductDescription1.FieldName = "ProductDescription";
            this.colProductDescription1.Name = "colProductDescription1";
            this.colProductDescription1.OptionsColumn.AllowEdit = false;
            this.colProductDescription1.Visible = true;
            this.colProductDescription1.VisibleIndex = 2;
            // 
            // colProductSize11
            // 
            this.colProductSize11.Caption = "Size 1";
            this.colProductSize11.FieldName = "ProductSize1";
            this.colProductSize11.Name = "colProductSize11";
            this.colProductSize11.OptionsColumn.AllowEdit = false;
            this.colProductSize11.Visible = true;
            this.colProductSize11.VisibleIndex = 3;
            // 
            // colProductSize21
            // 
            this.colProductSize21.Caption = "Size 2";
            this.colProductSize21.FieldName = "ProductSize2";
            this.colProductSize21.Name = "colProductSize21";
            this.colProductSize21.OptionsColumn.AllowEdit = false;
            this.colProductSize21.Visible = true;
            this.colProductSize21.VisibleIndex = 4;
            // 
            // colProductColor1
            // 
            this.colProductColor1.Caption = "Color";
            this.colProductColor1.FieldName = "ProductColor";
            this.colProductColor1.Name = "colProductColor1";
            this.colProductColor1.OptionsColumn.AllowEdit = false;
            this.colProductColor1.Visible = true;
            this.colProductColor1.VisibleIndex = 5;
            // 
            // colUnitPrice1
            // 
            this.colUnitPrice1.FieldName = "UnitPrice";
            this.colUnitPrice1.Name = "colUnitPrice1";
            this.colUnitPrice1.OptionsColumn.AllowEdit = false;
            this.colUnitPrice1.Visible = true;
            this.colUnitPrice1.VisibleIndex = 6;
            // 
            // colQuantity1
            // 
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.AllowEdit = false;
            this.colQuantity1.Visible = true;
            this.colQuantity1.VisibleIndex = 7;
            // 
            // colTotalLineItemPrice
            // 
            this.colTotalLineItemPrice.FieldName = "TotalLineItemPrice";
            this.colTotalLineItemPrice.Name = "colTotalLineItemPrice";
            this.colTotalLineItemPrice.OptionsColumn.AllowEdit = false;
            this.colTotalLineItemPrice.Visible = true;
            this.colTotalLineItemPrice.VisibleIndex = 8;
            // 
            // gvWebOrders
            // 
            this.gvWebOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvGroupName,
            this.colAddress1,
            this.colAddress2,
            this.colCity,
            this.colState,
            this.colZip,
            this.colCityStateZip,
            this.colCustomerName,
            this.colCustomerEmail,
            this.colCustomerPhone,
            this.colCustomerCompany,
            this.colCustomerLabel,
            this.colIsVoided,
            this.colVoidedBy,
            this.colVoidedDate,
            this.colVoidedReason,
            this.colTransactionStatus,
            this.colTransactionType,
            this.colTransactionNumber,
            this.colTotalDiscounts,
            this.colTotal,
            this.colTaxes,
            this.colSubtotal,
            this.colStartDate,
            this.colEndDate,
            this.colWorkstationName,
            this.colTotalPayments,
            this.colAmountDue,
            this.colShippingCharge,
            this.colShippingTaxes,
            this.colCreatedByUsername,
            this.colEmployeeUsername,
            this.colNotes1,
            this.colNotes2,
            this.colNotes3,
            this.colNotes4,
            this.colNotesLong,
            this.colIsRepresentitive,
            this.colIsCompanyOwner,
            this.colBillToAddressInfo,
            this.colShipToAddressInfo,
            this.colBillToLabel,
            this.colShipToLabel,
            this.colTransferReceived,
            this.colPurchaseOrderReceived,
            this.colFillRequestCompleted,
            this.colShippingChargeLabel,
            this.colShippingTaxesLabel,
            this.colAmountDuePrint,
            this.colNotes1Label,
            this.colNotes2Label,
            this.colNotes3Label,
            this.colNotes4Label,
            this.colNotesLongLabel,
            this.colSelected,
            this.colWebOrderNumber,
            this.colWebShipAddress1,
            this.colWebShipAddress2,
            this.colWebShipCity,
            this.colWebShipCustomer,
            this.colWebShipPhone,
            this.colWebShipState,
            this.colWebShipZip});
            this.gvWebOrders.GridControl = this.gcWebOrders;
            this.gvWebOrders.GroupCount = 1;
            this.gvWebOrders.Name = "gvWebOrders";
            this.gvWebOrders.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colInvGroupName, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colInvGroupName
            // 
            this.colInvGroupName.Caption = "Store Name";
            this.colInvGroupName.FieldName = "InvGroupName";
            this.colInvGroupName.Name = "colInvGroupName";
            this.colInvGroupName.OptionsColumn.AllowEdit = false;
            this.colInvGroupName.Visible = true;
            this.colInvGroupName.VisibleIndex = 0;
            // 
            // colAddress1
            // 
            this.colAddress1.FieldName = "Address1";
            this.colAddress1.Name = "colAddress1";
            this.colAddress1.OptionsColumn.AllowEdit = false;
            // 
            // colAddress2
            // 
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            this.colAddress2.OptionsColumn.AllowEdit = false;
            // 
            // colCity
            // 
            this.colCity.FieldName = "City";
            this.colCity.Name = "colCity";
            this.colCity.OptionsColumn.AllowEdit = false;
            // 
            // colState
            // 
            this.colState.FieldName = "State";
            this.colState.Name = "colState";
            this.colState.OptionsColumn.AllowEdit = false;
            // 
            // colZip
            // 
            this.colZip.FieldName = "Zip";
            this.colZip.Name = "colZip";
            this.colZip.OptionsColumn.AllowEdit = false;
            // 
            // colCityStateZip
            // 
            this.colCityStateZip.FieldName = "CityStateZip";
            this.colCityStateZip.Name = "colCityStateZip";
            this.colCityStateZip.OptionsColumn.AllowEdit = false;
            this.colCityStateZip.OptionsColumn.ReadOnly = true;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            // 
            // colCustomerEmail
            // 
            this.colCustomerEmail.FieldName = "CustomerEmail";
            this.colCustomerEmail.Name = "colCustomerEmail";
            this.colCustomerEmail.OptionsColumn.AllowEdit = false;
            this.colCustomerEmail.Visible = true;
            this.colCustomerEmail.VisibleIndex = 1;
            // 
            // colCustomerPhone
            // 
            this.colCustomerPhone.FieldName = "CustomerPhone";
            this.colCustomerPhone.Name = "colCustomerPhone";
            this.colCustomerPhone.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerLabel
            // 
            this.colCustomerLabel.FieldName = "CustomerLabel";
            this.colCustomerLabel.Name = "colCustomerLabel";
            this.colCustomerLabel.OptionsColumn.AllowEdit = false;
            // 
            // colIsVoided
            // 
            this.colIsVoided.FieldName = "IsVoided";
            this.colIsVoided.Name = "colIsVoided";
            this.colIsVoided.OptionsColumn.AllowEdit = false;
            // 
            // colVoidedBy
            // 
            this.colVoidedBy.FieldName = "VoidedBy";
            this.colVoidedBy.Name = "colVoidedBy";
            this.colVoidedBy.OptionsColumn.AllowEdit = false;
            // 
            // colVoidedDate
            // 
            this.colVoidedDate.FieldName = "VoidedDate";
            this.colVoidedDate.Name = "colVoidedDate";
            this.colVoidedDate.OptionsColumn.AllowEdit = false;
            // 
            // colVoidedReason
            // 
            this.colVoidedReason.FieldName = "VoidedReason";
            this.colVoidedReason.Name = "colVoidedReason";
            this.colVoidedReason.OptionsColumn.AllowEdit = false;
            // 
            // colTransactionStatus
            // 
            this.colTransactionStatus.FieldName = "TransactionStatus";
            this.colTransactionStatus.Name = "colTransactionStatus";
            this.colTransactionStatus.OptionsColumn.AllowEdit = false;
            this.colTransactionStatus.Visible = true;
            this.colTransactionStatus.VisibleIndex = 2;
            // 
            // colTransactionType
            // 
            this.colTransactionType.FieldName = "TransactionType";
            this.colTransactionType.Name = "colTransactionType";
            this.colTransactionType.OptionsColumn.AllowEdit = false;
            this.colTransactionType.Visible = true;
            this.colTransactionType.VisibleIndex = 3;
            // 
            // colTransactionNumber
            // 
            this.colTransactionNumber.FieldName = "TransactionNumber";
            this.colTransactionNumber.Name = "colTransactionNumber";
            this.colTransactionNumber.OptionsColumn.AllowEdit = false;
            this.colTransactionNumber.Visible = true;
            this.colTransactionNumber.VisibleIndex = 4;
            // 
            // colTotalDiscounts
            // 
            this.colTotalDiscounts.FieldName = "TotalDiscounts";
            this.colTotalDiscounts.Name = "colTotalDiscounts";
            this.colTotalDiscounts.OptionsColumn.AllowEdit = false;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.AllowEdit = false;
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 5;
            // 
            // colTaxes
            // 
            this.colTaxes.FieldName = "Taxes";
            this.colTaxes.Name = "colTaxes";
            this.colTaxes.OptionsColumn.AllowEdit = false;
            // 
            // colSubtotal
            // 
            this.colSubtotal.FieldName = "Subtotal";
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.OptionsColumn.AllowEdit = false;
            // 
            // colStartDate
            // 
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.OptionsColumn.AllowEdit = false;
            this.colStartDate.Visible = true;
            this.colStartDate.VisibleIndex = 6;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            // 
            // colWorkstationName
            // 
            this.colWorkstationName.FieldName = "WorkstationName";
            this.colWorkstationName.Name = "colWorkstationName";
            this.colWorkstationName.OptionsColumn.AllowEdit = false;
            // 
            // colTotalPayments
            // 
            this.colTotalPayments.FieldName = "TotalPayments";
            this.colTotalPayments.Name = "colTotalPayments";
            this.colTotalPayments.OptionsColumn.AllowEdit = false;
            // 
            // colAmountDue
            // 
            this.colAmountDue.FieldName = "AmountDue";
            this.colAmountDue.Name = "colAmountDue";
            this.colAmountDue.OptionsColumn.AllowEdit = false;
            // 
            // colShippingCharge
            // 
            this.colShippingCharge.FieldName = "ShippingCharge";
            this.colShippingCharge.Name = "colShippingCharge";
            this.colShippingCharge.OptionsColumn.AllowEdit = false;
            // 
            // colShippingTaxes
            // 
            this.colShippingTaxes.FieldName = "ShippingTaxes";
            this.colShippingTaxes.Name = "colShippingTaxes";
            this.colShippingTaxes.OptionsColumn.AllowEdit = false;
            // 
            // colCreatedByUsername
            // 
            this.colCreatedByUsername.FieldName = "CreatedByUsername";
            this.colCreatedByUsername.Name = "colCreatedByUsername";
            this.colCreatedByUsername.OptionsColumn.AllowEdit = false;
            // 
            // colEmployeeUsername
            // 
            this.colEmployeeUsername.FieldName = "EmployeeUsername";
            this.colEmployeeUsername.Name = "colEmployeeUsername";
            this.colEmployeeUsername.OptionsColumn.AllowEdit = false;
            // 
            // colNotes1
            // 
            this.colNotes1.FieldName = "Notes1";
            this.colNotes1.Name = "colNotes1";
            this.colNotes1.OptionsColumn.AllowEdit = false;
            // 
            // colNotes2
            // 
            this.colNotes2.FieldName = "Notes2";
            this.colNotes2.Name = "colNotes2";
            this.colNotes2.OptionsColumn.AllowEdit = false;
            // 
            // colNotes3
            // 
            this.colNotes3.FieldName = "Notes3";
            this.colNotes3.Name = "colNotes3";
            this.colNotes3.OptionsColumn.AllowEdit = false;
            // 
            // colNotes4
            // 
            this.colNotes4.FieldName = "Notes4";
            this.colNotes4.Name = "colNotes4";
            this.colNotes4.OptionsColumn.AllowEdit = false;
            // 
            // colNotesLong
            // 
            this.colNotesLong.FieldName = "NotesLong";
            this.colNotesLong.Name = "colNotesLong";
            this.colNotesLong.OptionsColumn.AllowEdit = false;
            // 
            // colIsRepresentitive
            // 
            this.colIsRepresentitive.FieldName = "IsRepresentitive";
            this.colIsRepresentitive.Name = "colIsRepresentitive";
            this.colIsRepresentitive.OptionsColumn.AllowEdit = false;
            // 
            // colIsCompanyOwner
            // 
            this.colIsCompanyOwner.FieldName = "IsCompanyOwner";
            this.colIsCompanyOwner.Name = "colIsCompanyOwner";
            this.colIsCompanyOwner.OptionsColumn.AllowEdit = false;
            // 
            // colBillToAddressInfo
            // 
            this.colBillToAddressInfo.FieldName = "BillToAddressInfo";
            this.colBillToAddressInfo.Name = "colBillToAddressInfo";
            this.colBillToAddressInfo.OptionsColumn.AllowEdit = false;
            // 
            // colShipToAddressInfo
            // 
            this.colShipToAddressInfo.FieldName = "ShipToAddressInfo";
            this.colShipToAddressInfo.Name = "colShipToAddressInfo";
            this.colShipToAddressInfo.OptionsColumn.AllowEdit = false;
            // 
            // colBillToLabel
            // 
            this.colBillToLabel.FieldName = "BillToLabel";
            this.colBillToLabel.Name = "colBillToLabel";
            this.colBillToLabel.OptionsColumn.AllowEdit = false;
            this.colBillToLabel.OptionsColumn.ReadOnly = true;
            // 
            // colShipToLabel
            // 
            this.colShipToLabel.FieldName = "ShipToLabel";
            this.colShipToLabel.Name = "colShipToLabel";
            this.colShipToLabel.OptionsColumn.AllowEdit = false;
            this.colShipToLabel.OptionsColumn.ReadOnly = true;
            // 
            // colTransferReceived
            // 
            this.colTransferReceived.FieldName = "TransferReceived";
            this.colTransferReceived.Name = "colTransferReceived";
            this.colTransferReceived.OptionsColumn.AllowEdit = false;
            this.colTransferReceived.OptionsColumn.ReadOnly = true;
            // 
            // colPurchaseOrderReceived
            // 
            this.colPurchaseOrderReceived.FieldName = "PurchaseOrderReceived";
            this.colPurchaseOrderReceived.Name = "colPurchaseOrderReceived";
            this.colPurchaseOrderReceived.OptionsColumn.AllowEdit = false;
            this.colPurchaseOrderReceived.OptionsColumn.ReadOnly = true;
            // 
            // colFillRequestCompleted
            // 
            this.colFillRequestCompleted.FieldName = "FillRequestCompleted";
            this.colFillRequestCompleted.Name = "colFillRequestCompleted";
            this.colFillRequestCompleted.OptionsColumn.AllowEdit = false;
            this.colFillRequestCompleted.OptionsColumn.ReadOnly = true;
            // 
            // colShippingChargeLabel
            // 
            this.colShippingChargeLabel.FieldName = "ShippingChargeLabel";
            this.colShippingChargeLabel.Name = "colShippingChargeLabel";
            this.colShippingChargeLabel.OptionsColumn.AllowEdit = false;
            this.colShippingChargeLabel.OptionsColumn.ReadOnly = true;
            // 
            // colShippingTaxesLabel
            // 
            this.colShippingTaxesLabel.FieldName = "ShippingTaxesLabel";
            this.colShippingTaxesLabel.Name = "colShippingTaxesLabel";
            this.colShippingTaxesLabel.OptionsColumn.AllowEdit = false;
            this.colShippingTaxesLabel.OptionsColumn.ReadOnly = true;
            // 
            // colAmountDuePrint
            // 
            this.colAmountDuePrint.FieldName = "AmountDuePrint";
            this.colAmountDuePrint.Name = "colAmountDuePrint";
            this.colAmountDuePrint.OptionsColumn.AllowEdit = false;
            this.colAmountDuePrint.OptionsColumn.ReadOnly = true;
            // 
            // colNotes1Label
            // 
            this.colNotes1Label.FieldName = "Notes1Label";
            this.colNotes1Label.Name = "colNotes1Label";
            this.colNotes1Label.OptionsColumn.AllowEdit = false;
            this.colNotes1Label.OptionsColumn.ReadOnly = true;
            // 
            // colNotes2Label
            // 
            this.colNotes2Label.FieldName = "Notes2Label";
            this.colNotes2Label.Name = "colNotes2Label";
            this.colNotes2Label.OptionsColumn.AllowEdit = false;
            this.colNotes2Label.OptionsColumn.ReadOnly = true;
            // 
            // colNotes3Label
            // 
            this.colNotes3Label.FieldName = "Notes3Label";
            this.colNotes3Label.Name = "colNotes3Label";
            this.colNotes3Label.OptionsColumn.AllowEdit = false;
            this.colNotes3Label.OptionsColumn.ReadOnly = true;
            // 
            // colNotes4Label
            // 
            this.colNotes4Label.FieldName = "Notes4Label";
            this.colNotes4Label.Name = "colNotes4Label";
            this.colNotes4Label.OptionsColumn.AllowEdit = false;
            this.colNotes4Label.OptionsColumn.ReadOnly = true;
            // 
            // colNotesLongLabel
            // 
            this.colNotesLongLabel.FieldName = "NotesLongLabel";
            this.colNotesLongLabel.Name = "colNotesLongLabel";
            this.colNotesLongLabel.OptionsColumn.AllowEdit = false;
            this.colNotesLongLabel.OptionsColumn.ReadOnly = true;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            // 
            // colWebOrderNumber
            // 
            this.colWebOrderNumber.FieldName = "WebOrderNumber";
            this.colWebOrderNumber.Name = "colWebOrderNumber";
            this.colWebOrderNumber.OptionsColumn.AllowEdit = false;
            this.colWebOrderNumber.Visible = true;
            this.colWebOrderNumber.VisibleIndex = 7;
            // 
            // colWebShipAddress1
            // 
            this.colWebShipAddress1.FieldName = "WebShipAddress1";
            this.colWebShipAddress1.Name = "colWebShipAddress1";
            this.colWebShipAddress1.OptionsColumn.AllowEdit = false;
            this.colWebShipAddress1.Visible = true;
            this.colWebShipAddress1.VisibleIndex = 8;
            // 
            // colWebShipAddress2
            // 
            this.colWebShipAddress2.FieldName = "WebShipAddress2";
            this.colWebShipAddress2.Name = "colWebShipAddress2";
            this.colWebShipAddress2.OptionsColumn.AllowEdit = false;
            this.colWebShipAddress2.Visible = true;
            this.colWebShipAddress2.VisibleIndex = 9;
            // 
            // colWebShipCity
            // 
            this.colWebShipCity.FieldName = "WebShipCity";
            this.colWebShipCity.Name = "colWebShipCity";
            this.colWebShipCity.OptionsColumn.AllowEdit = false;
            this.colWebShipCity.Visible = true;
            this.colWebShipCity.VisibleIndex = 10;
            // 
            // colWebShipCustomer
            // 
            this.colWebShipCustomer.FieldName = "WebShipCustomer";
            this.colWebShipCustomer.Name = "colWebShipCustomer";
            this.colWebShipCustomer.OptionsColumn.AllowEdit = false;
            this.colWebShipCustomer.Visible = true;
            this.colWebShipCustomer.VisibleIndex = 11;
            // 
            // colWebShipPhone
            // 
            this.colWebShipPhone.FieldName = "WebShipPhone";
            this.colWebShipPhone.Name = "colWebShipPhone";
            this.colWebShipPhone.OptionsColumn.AllowEdit = false;
            this.colWebShipPhone.Visible = true;
            this.colWebShipPhone.VisibleIndex = 12;
            // 
            // colWebShipState
            // 
            this.colWebShipState.FieldName = "WebShipState";
            this.colWebShipState.Name = "colWebShipState";
            this.colWebShipState.OptionsColumn.AllowEdit = false;
            this.colWebShipState.Visible = true;
            this.colWebShipState.VisibleIndex = 13;
            // 
            // colWebShipZip
            // 
            this.colWebShipZip.FieldName = "WebShipZip";
            this.colWebShipZip.Name = "colWebShipZip";
            this.colWebShipZip.OptionsColumn.AllowEdit = false;
            this.colWebShipZip.Visible = true;
            this.colWebShipZip.VisibleIndex = 14;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.gcWebOrders);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1014, 561);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnPrintPickTicket);
            this.stackPanel1.Controls.Add(this.btnPrintReceipt);
            this.stackPanel1.Controls.Add(this.btnPrintPackingSlip);
            this.stackPanel1.Controls.Add(this.btnViewWebOrder);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnVerifyTotals);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(867, 29);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(144, 529);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnPrintPickTicket
            // 
            this.btnPrintPickTicket.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintPickTicket.Appearance.Options.UseBackColor = true;
            this.btnPrintPickTicket.Location = new System.Drawing.Point(7, 3);
            this.btnPrintPickTicket.Name = "btnPrintPickTicket";
            this.btnPrintPickTicket.Size = new System.Drawing.Size(130, 23);
            this.btnPrintPickTicket.TabIndex = 1;
            this.btnPrintPickTicket.Text = "Print Pick Ticket";
            this.btnPrintPickTicket.Click += new System.EventHandler(this.btnPrintPickTicket_Click);
            // 
            // btnPrintReceipt
            // 
            this.btnPrintReceipt.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintReceipt.Appearance.Options.UseBackColor = true;
            this.btnPrintReceipt.Location = new System.Drawing.Point(7, 32);
            this.btnPrintReceipt.Name = "btnPrintReceipt";
            this.btnPrintReceipt.Size = new System.Drawing.Size(130, 23);
            this.btnPrintReceipt.TabIndex = 3;
            this.btnPrintReceipt.Text = "Print Receipt";
            this.btnPrintReceipt.Click += new System.EventHandler(this.btnPrintReceipt_Click);
            // 
            // btnPrintPackingSlip
            // 
            this.btnPrintPackingSlip.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnPrintPackingSlip.Appearance.Options.UseBackColor = true;
            this.btnPrintPackingSlip.Location = new System.Drawing.Point(7, 61);
            this.btnPrintPackingSlip.Name = "btnPrintPackingSlip";
            this.btnPrintPackingSlip.Size = new System.Drawing.Size(130, 23);
            this.btnPrintPackingSlip.TabIndex = 4;
            this.btnPrintPackingSlip.Text = "Print Packing Slip";
            this.btnPrintPackingSlip.Click += new System.EventHandler(this.btnPrintPackingSlip_Click);
            // 
            // btnViewWebOrder
            // 
            this.btnViewWebOrder.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewWebOrder.Appearance.Options.UseBackColor = true;
            this.btnViewWebOrder.Location = new System.Drawing.Point(7, 90);
            this.btnViewWebOrder.Name = "btnViewWebOrder";
            this.btnViewWebOrder.Size = new System.Drawing.Size(130, 23);
            this.btnViewWebOrder.TabIndex = 2;
            this.btnViewWebOrder.Text = "View Web Order";
            this.btnViewWebOrder.Click += new System.EventHandler(this.btnViewWebOrder_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(7, 119);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnVerifyTotals
            // 
            this.btnVerifyTotals.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnVerifyTotals.Appearance.Options.UseBackColor = true;
            this.btnVerifyTotals.Location = new System.Drawing.Point(7, 148);
            this.btnVerifyTotals.Name = "btnVerifyTotals";
            this.btnVerifyTotals.Size = new System.Drawing.Size(130, 23);
            this.btnVerifyTotals.TabIndex = 5;
            this.btnVerifyTotals.Text = "Verify Totals";
            this.btnVerifyTotals.Click += new System.EventHandler(this.btnVerifyTotals_Click);
            // 
            // Api2Cart_TransactionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 561);
            this.Controls.Add(this.tablePanel1);
            this.Name = "Api2Cart_TransactionList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "WebOrderListForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.WebOrderListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcWebOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsWebOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailsConsolidated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvWebOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsWebOrders;
        private DevExpress.XtraGrid.GridControl gcWebOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWebOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colInvGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colCity;
        private DevExpress.XtraGrid.Columns.GridColumn colState;
        private DevExpress.XtraGrid.Columns.GridColumn colZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCityStateZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVoided;
        private DevExpress.XtraGrid.Columns.GridColumn colVoidedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colVoidedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colVoidedReason;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxes;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotal;
        private DevExpress.XtraGrid.Columns.GridColumn colStartDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstationName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountDue;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingTaxes;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeUsername;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes1;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes3;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes4;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesLong;
        private DevExpress.XtraGrid.Columns.GridColumn colIsRepresentitive;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCompanyOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colBillToAddressInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colShipToAddressInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colBillToLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colShipToLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colTransferReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchaseOrderReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colFillRequestCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingChargeLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingTaxesLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountDuePrint;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes1Label;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes2Label;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes3Label;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes4Label;
        private DevExpress.XtraGrid.Columns.GridColumn colNotesLongLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSku;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailsConsolidated;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSku1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSkuExtended1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize11;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize21;
        private DevExpress.XtraGrid.Columns.GridColumn colProductColor1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity1;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLineItemPrice;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintPickTicket;
        private RT_CoreUi.Controls.SimpleButton_Question btnViewWebOrder;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintPackingSlip;
        private RT_CoreUi.Controls.SimpleButton_Question btnVerifyTotals;
        private RT_CoreUi.Controls.SimpleButton_Question btnPrintReceipt;
        private DevExpress.XtraGrid.Columns.GridColumn colWebOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipCity;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipState;
        private DevExpress.XtraGrid.Columns.GridColumn colWebShipZip;
    }
}
