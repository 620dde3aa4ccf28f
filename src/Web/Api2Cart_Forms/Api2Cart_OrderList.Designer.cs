namespace HeadOffice2_5.Web.Api2Cart_Forms
{
    partial class Api2Cart_OrderList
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Api2Cart_OrderList));
            this.gvOrderItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApi2CartOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApi2CartProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApi2CartVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcOrderList = new DevExpress.XtraGrid.GridControl();
            this.bsOrders = new System.Windows.Forms.BindingSource(this.components);
            this.gvOrderList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillingZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderShippingCharge = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWebId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAssignToStore = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvOrderItems
            // 
            this.gvOrderItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModel,
            this.colName,
            this.colPrice,
            this.colQuantity,
            this.colTotalPrice,
            this.colApi2CartOrderId,
            this.colApi2CartProductId,
            this.colApi2CartVariantId,
            this.colOrderProductId,
            this.colSelected1,
            this.colTaxPercent,
            this.colTaxValue,
            this.colWebProductId,
            this.colWebVariantId});
            this.gvOrderItems.DetailHeight = 458;
            this.gvOrderItems.GridControl = this.gcOrderList;
            this.gvOrderItems.Name = "gvOrderItems";
            // 
            // colModel
            // 
            this.colModel.FieldName = "Model";
            this.colModel.MinWidth = 23;
            this.colModel.Name = "colModel";
            this.colModel.OptionsColumn.AllowEdit = false;
            this.colModel.Visible = true;
            this.colModel.VisibleIndex = 0;
            this.colModel.Width = 87;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 23;
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 87;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.MinWidth = 23;
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.AllowEdit = false;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 2;
            this.colPrice.Width = 87;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 23;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 3;
            this.colQuantity.Width = 87;
            // 
            // colTotalPrice
            // 
            this.colTotalPrice.FieldName = "TotalPrice";
            this.colTotalPrice.MinWidth = 23;
            this.colTotalPrice.Name = "colTotalPrice";
            this.colTotalPrice.OptionsColumn.AllowEdit = false;
            this.colTotalPrice.Visible = true;
            this.colTotalPrice.VisibleIndex = 4;
            this.colTotalPrice.Width = 87;
            // 
            // colApi2CartOrderId
            // 
            this.colApi2CartOrderId.FieldName = "Api2CartOrderId";
            this.colApi2CartOrderId.MinWidth = 23;
            this.colApi2CartOrderId.Name = "colApi2CartOrderId";
            this.colApi2CartOrderId.OptionsColumn.AllowEdit = false;
            this.colApi2CartOrderId.Width = 87;
            // 
            // colApi2CartProductId
            // 
            this.colApi2CartProductId.FieldName = "Api2CartProductId";
            this.colApi2CartProductId.MinWidth = 23;
            this.colApi2CartProductId.Name = "colApi2CartProductId";
            this.colApi2CartProductId.OptionsColumn.AllowEdit = false;
            this.colApi2CartProductId.Width = 87;
            // 
            // colApi2CartVariantId
            // 
            this.colApi2CartVariantId.FieldName = "Api2CartVariantId";
            this.colApi2CartVariantId.MinWidth = 23;
            this.colApi2CartVariantId.Name = "colApi2CartVariantId";
            this.colApi2CartVariantId.OptionsColumn.AllowEdit = false;
            this.colApi2CartVariantId.Width = 87;
            // 
            // colOrderProductId
            // 
            this.colOrderProductId.FieldName = "OrderProductId";
            this.colOrderProductId.MinWidth = 23;
            this.colOrderProductId.Name = "colOrderProductId";
            this.colOrderProductId.OptionsColumn.AllowEdit = false;
            this.colOrderProductId.Width = 87;
            // 
            // colSelected1
            // 
            this.colSelected1.FieldName = "Selected";
            this.colSelected1.MinWidth = 23;
            this.colSelected1.Name = "colSelected1";
            this.colSelected1.Width = 87;
            // 
            // colTaxPercent
            // 
            this.colTaxPercent.FieldName = "TaxPercent";
            this.colTaxPercent.MinWidth = 23;
            this.colTaxPercent.Name = "colTaxPercent";
            this.colTaxPercent.OptionsColumn.AllowEdit = false;
            this.colTaxPercent.Width = 87;
            // 
            // colTaxValue
            // 
            this.colTaxValue.FieldName = "TaxValue";
            this.colTaxValue.MinWidth = 23;
            this.colTaxValue.Name = "colTaxValue";
            this.colTaxValue.OptionsColumn.AllowEdit = false;
            this.colTaxValue.Width = 87;
            // 
            // colWebProductId
            // 
            this.colWebProductId.FieldName = "WebProductId";
            this.colWebProductId.MinWidth = 23;
            this.colWebProductId.Name = "colWebProductId";
            this.colWebProductId.OptionsColumn.AllowEdit = false;
            this.colWebProductId.Width = 87;
            // 
            // colWebVariantId
            // 
            this.colWebVariantId.FieldName = "WebVariantId";
            this.colWebVariantId.MinWidth = 23;
            this.colWebVariantId.Name = "colWebVariantId";
            this.colWebVariantId.OptionsColumn.AllowEdit = false;
            this.colWebVariantId.Width = 87;
            // 
            // gcOrderList
            // 
            this.tablePanel1.SetColumn(this.gcOrderList, 0);
            this.gcOrderList.DataSource = this.bsOrders;
            this.gcOrderList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridLevelNode1.LevelTemplate = this.gvOrderItems;
            gridLevelNode1.RelationName = "OrderItems";
            this.gcOrderList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcOrderList.Location = new System.Drawing.Point(3, 30);
            this.gcOrderList.MainView = this.gvOrderList;
            this.gcOrderList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcOrderList.Name = "gcOrderList";
            this.tablePanel1.SetRow(this.gcOrderList, 1);
            this.gcOrderList.ShowOnlyPredefinedDetails = true;
            this.gcOrderList.Size = new System.Drawing.Size(1153, 777);
            this.gcOrderList.TabIndex = 1;
            this.gcOrderList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderList,
            this.gvOrderItems});
            // 
            // bsOrders
            // 
            this.bsOrders.DataSource = typeof(EntityServices.ViewModels.Api2Cart_OrderViewModel);
            // 
            // gvOrderList
            // 
            this.gvOrderList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colBillingAddress1,
            this.colBillingAddress2,
            this.colBillingCity,
            this.colBillingPhone,
            this.colBillingState,
            this.colBillingZip,
            this.colCompanyCode,
            this.colCreateAt,
            this.colCustomerEmail,
            this.colCustomerFirstName,
            this.colCustomerLastName,
            this.colOrderId,
            this.colOrderShippingCharge,
            this.colOrderSubTotal,
            this.colOrderTax,
            this.colOrderTotal,
            this.colShippingAddress1,
            this.colShippingAddress2,
            this.colShippingCity,
            this.colShippingPhone,
            this.colShippingState,
            this.colShippingZip,
            this.colStatus,
            this.colStoreId,
            this.colTransactionId,
            this.colWebCustomerId,
            this.colWebId,
            this.colSelected});
            this.gvOrderList.DetailHeight = 458;
            this.gvOrderList.GridControl = this.gcOrderList;
            this.gvOrderList.Name = "gvOrderList";
            this.gvOrderList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCreateAt, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.MinWidth = 23;
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            this.colId.Width = 87;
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
            // colBillingZip
            // 
            this.colBillingZip.FieldName = "BillingZip";
            this.colBillingZip.MinWidth = 23;
            this.colBillingZip.Name = "colBillingZip";
            this.colBillingZip.OptionsColumn.AllowEdit = false;
            this.colBillingZip.Width = 87;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.FieldName = "CompanyCode";
            this.colCompanyCode.MinWidth = 23;
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.OptionsColumn.AllowEdit = false;
            this.colCompanyCode.Width = 87;
            // 
            // colCreateAt
            // 
            this.colCreateAt.FieldName = "CreateAt";
            this.colCreateAt.MinWidth = 23;
            this.colCreateAt.Name = "colCreateAt";
            this.colCreateAt.OptionsColumn.AllowEdit = false;
            this.colCreateAt.Visible = true;
            this.colCreateAt.VisibleIndex = 7;
            this.colCreateAt.Width = 87;
            // 
            // colCustomerEmail
            // 
            this.colCustomerEmail.FieldName = "CustomerEmail";
            this.colCustomerEmail.MinWidth = 23;
            this.colCustomerEmail.Name = "colCustomerEmail";
            this.colCustomerEmail.OptionsColumn.AllowEdit = false;
            this.colCustomerEmail.Visible = true;
            this.colCustomerEmail.VisibleIndex = 6;
            this.colCustomerEmail.Width = 87;
            // 
            // colCustomerFirstName
            // 
            this.colCustomerFirstName.FieldName = "CustomerFirstName";
            this.colCustomerFirstName.MinWidth = 23;
            this.colCustomerFirstName.Name = "colCustomerFirstName";
            this.colCustomerFirstName.OptionsColumn.AllowEdit = false;
            this.colCustomerFirstName.Visible = true;
            this.colCustomerFirstName.VisibleIndex = 5;
            this.colCustomerFirstName.Width = 87;
            // 
            // colCustomerLastName
            // 
            this.colCustomerLastName.FieldName = "CustomerLastName";
            this.colCustomerLastName.MinWidth = 23;
            this.colCustomerLastName.Name = "colCustomerLastName";
            this.colCustomerLastName.OptionsColumn.AllowEdit = false;
            this.colCustomerLastName.Visible = true;
            this.colCustomerLastName.VisibleIndex = 4;
            this.colCustomerLastName.Width = 87;
            // 
            // colOrderId
            // 
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.MinWidth = 23;
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.OptionsColumn.AllowEdit = false;
            this.colOrderId.Visible = true;
            this.colOrderId.VisibleIndex = 9;
            this.colOrderId.Width = 87;
            // 
            // colOrderShippingCharge
            // 
            this.colOrderShippingCharge.FieldName = "OrderShippingCharge";
            this.colOrderShippingCharge.MinWidth = 23;
            this.colOrderShippingCharge.Name = "colOrderShippingCharge";
            this.colOrderShippingCharge.OptionsColumn.AllowEdit = false;
            this.colOrderShippingCharge.Visible = true;
            this.colOrderShippingCharge.VisibleIndex = 3;
            this.colOrderShippingCharge.Width = 87;
            // 
            // colOrderSubTotal
            // 
            this.colOrderSubTotal.FieldName = "OrderSubTotal";
            this.colOrderSubTotal.MinWidth = 23;
            this.colOrderSubTotal.Name = "colOrderSubTotal";
            this.colOrderSubTotal.OptionsColumn.AllowEdit = false;
            this.colOrderSubTotal.Visible = true;
            this.colOrderSubTotal.VisibleIndex = 2;
            this.colOrderSubTotal.Width = 87;
            // 
            // colOrderTax
            // 
            this.colOrderTax.FieldName = "OrderTax";
            this.colOrderTax.MinWidth = 23;
            this.colOrderTax.Name = "colOrderTax";
            this.colOrderTax.OptionsColumn.AllowEdit = false;
            this.colOrderTax.Visible = true;
            this.colOrderTax.VisibleIndex = 1;
            this.colOrderTax.Width = 87;
            // 
            // colOrderTotal
            // 
            this.colOrderTotal.FieldName = "OrderTotal";
            this.colOrderTotal.MinWidth = 23;
            this.colOrderTotal.Name = "colOrderTotal";
            this.colOrderTotal.OptionsColumn.AllowEdit = false;
            this.colOrderTotal.Visible = true;
            this.colOrderTotal.VisibleIndex = 0;
            this.colOrderTotal.Width = 87;
            // 
            // colShippingAddress1
            // 
            this.colShippingAddress1.FieldName = "ShippingAddress1";
            this.colShippingAddress1.MinWidth = 23;
            this.colShippingAddress1.Name = "colShippingAddress1";
            this.colShippingAddress1.OptionsColumn.AllowEdit = false;
            this.colShippingAddress1.Width = 87;
            // 
            // colShippingAddress2
            // 
            this.colShippingAddress2.FieldName = "ShippingAddress2";
            this.colShippingAddress2.MinWidth = 23;
            this.colShippingAddress2.Name = "colShippingAddress2";
            this.colShippingAddress2.OptionsColumn.AllowEdit = false;
            this.colShippingAddress2.Width = 87;
            // 
            // colShippingCity
            // 
            this.colShippingCity.FieldName = "ShippingCity";
            this.colShippingCity.MinWidth = 23;
            this.colShippingCity.Name = "colShippingCity";
            this.colShippingCity.OptionsColumn.AllowEdit = false;
            this.colShippingCity.Width = 87;
            // 
            // colShippingPhone
            // 
            this.colShippingPhone.FieldName = "ShippingPhone";
            this.colShippingPhone.MinWidth = 23;
            this.colShippingPhone.Name = "colShippingPhone";
            this.colShippingPhone.OptionsColumn.AllowEdit = false;
            this.colShippingPhone.Width = 87;
            // 
            // colShippingState
            // 
            this.colShippingState.FieldName = "ShippingState";
            this.colShippingState.MinWidth = 23;
            this.colShippingState.Name = "colShippingState";
            this.colShippingState.OptionsColumn.AllowEdit = false;
            this.colShippingState.Width = 87;
            // 
            // colShippingZip
            // 
            this.colShippingZip.FieldName = "ShippingZip";
            this.colShippingZip.MinWidth = 23;
            this.colShippingZip.Name = "colShippingZip";
            this.colShippingZip.OptionsColumn.AllowEdit = false;
            this.colShippingZip.Width = 87;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 10;
            this.colStatus.Width = 87;
            // 
            // colStoreId
            // 
            this.colStoreId.FieldName = "StoreId";
            this.colStoreId.MinWidth = 23;
            this.colStoreId.Name = "colStoreId";
            this.colStoreId.OptionsColumn.AllowEdit = false;
            this.colStoreId.Width = 87;
            // 
            // colTransactionId
            // 
            this.colTransactionId.FieldName = "TransactionId";
            this.colTransactionId.MinWidth = 23;
            this.colTransactionId.Name = "colTransactionId";
            this.colTransactionId.OptionsColumn.AllowEdit = false;
            this.colTransactionId.Width = 87;
            // 
            // colWebCustomerId
            // 
            this.colWebCustomerId.FieldName = "WebCustomerId";
            this.colWebCustomerId.MinWidth = 23;
            this.colWebCustomerId.Name = "colWebCustomerId";
            this.colWebCustomerId.OptionsColumn.AllowEdit = false;
            this.colWebCustomerId.Width = 87;
            // 
            // colWebId
            // 
            this.colWebId.FieldName = "WebId";
            this.colWebId.MinWidth = 23;
            this.colWebId.Name = "colWebId";
            this.colWebId.OptionsColumn.AllowEdit = false;
            this.colWebId.Visible = true;
            this.colWebId.VisibleIndex = 8;
            this.colWebId.Width = 87;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 23;
            this.colSelected.Name = "colSelected";
            this.colSelected.Width = 87;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.gcOrderList);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1309, 811);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAssignToStore);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1162, 30);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(144, 777);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAssignToStore
            // 
            this.btnAssignToStore.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAssignToStore.Appearance.Options.UseBackColor = true;
            this.btnAssignToStore.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAssignToStore.Location = new System.Drawing.Point(-4, 4);
            this.btnAssignToStore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAssignToStore.Name = "btnAssignToStore";
            this.btnAssignToStore.Size = new System.Drawing.Size(152, 30);
            this.btnAssignToStore.TabIndex = 1;
            this.btnAssignToStore.Text = "Assign To Store";
            this.btnAssignToStore.Click += new System.EventHandler(this.btnAssignToStore_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(-4, 42);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(152, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Api2Cart_OrderList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1309, 811);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("Api2Cart_OrderList.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "Api2Cart_OrderList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Unassigned Orders";
            this.Load += new System.EventHandler(this.Api2Cart_OrderList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsOrders;
        private DevExpress.XtraGrid.GridControl gcOrderList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderList;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingCity;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingState;
        private DevExpress.XtraGrid.Columns.GridColumn colBillingZip;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderShippingCharge;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTax;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingCity;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingState;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingZip;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreId;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderItems;
        private DevExpress.XtraGrid.Columns.GridColumn colModel;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colApi2CartOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colApi2CartProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colApi2CartVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected1;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxValue;
        private DevExpress.XtraGrid.Columns.GridColumn colWebProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colWebVariantId;
        private RT_CoreUi.Controls.SimpleButton_Question btnAssignToStore;
    }
}
