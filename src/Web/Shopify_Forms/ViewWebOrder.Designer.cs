namespace HeadOffice2_5.Web.Shopify_Forms
{
    partial class ViewWebOrder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewWebOrder));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblFinancialStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.lblBillingAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.lblShippingAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.lblFulfillmentStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.gcTransactionDetails = new DevExpress.XtraGrid.GridControl();
            this.gvTransactionDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.lblPhone = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblTransactionNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblShopifyOrderNumber = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bsTransactionDetails = new System.Windows.Forms.BindingSource(this.components);
            this.colIsShipped = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsNonInventory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSkuExtended = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductDescription4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductSize2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAllocated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxExempt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLineItemCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWithTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblSubtotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lblTaxCollected = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.lblTotal = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.lblDiscount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.lblShipping = new DevExpress.XtraEditors.LabelControl();
            this.bgwLoadTransaction = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransactionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransactionDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransactionDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.84F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 32.79F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 20F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 50F)});
            this.tablePanel1.Controls.Add(this.lblShipping);
            this.tablePanel1.Controls.Add(this.labelControl17);
            this.tablePanel1.Controls.Add(this.lblDiscount);
            this.tablePanel1.Controls.Add(this.labelControl16);
            this.tablePanel1.Controls.Add(this.lblTotal);
            this.tablePanel1.Controls.Add(this.labelControl15);
            this.tablePanel1.Controls.Add(this.lblTaxCollected);
            this.tablePanel1.Controls.Add(this.labelControl14);
            this.tablePanel1.Controls.Add(this.lblSubtotal);
            this.tablePanel1.Controls.Add(this.labelControl12);
            this.tablePanel1.Controls.Add(this.labelControl11);
            this.tablePanel1.Controls.Add(this.labelControl10);
            this.tablePanel1.Controls.Add(this.lblFinancialStatus);
            this.tablePanel1.Controls.Add(this.labelControl9);
            this.tablePanel1.Controls.Add(this.lblBillingAddress);
            this.tablePanel1.Controls.Add(this.labelControl8);
            this.tablePanel1.Controls.Add(this.lblShippingAddress);
            this.tablePanel1.Controls.Add(this.labelControl7);
            this.tablePanel1.Controls.Add(this.lblFulfillmentStatus);
            this.tablePanel1.Controls.Add(this.labelControl6);
            this.tablePanel1.Controls.Add(this.gcTransactionDetails);
            this.tablePanel1.Controls.Add(this.lblPhone);
            this.tablePanel1.Controls.Add(this.labelControl5);
            this.tablePanel1.Controls.Add(this.lblEmail);
            this.tablePanel1.Controls.Add(this.labelControl4);
            this.tablePanel1.Controls.Add(this.lblCustomerName);
            this.tablePanel1.Controls.Add(this.labelControl3);
            this.tablePanel1.Controls.Add(this.lblTransactionNumber);
            this.tablePanel1.Controls.Add(this.labelControl2);
            this.tablePanel1.Controls.Add(this.lblShopifyOrderNumber);
            this.tablePanel1.Controls.Add(this.labelControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 360F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1034, 541);
            this.tablePanel1.TabIndex = 0;
            // 
            // labelControl11
            // 
            this.tablePanel1.SetColumn(this.labelControl11, 1);
            this.labelControl11.Location = new System.Drawing.Point(185, 108);
            this.labelControl11.Name = "labelControl11";
            this.tablePanel1.SetRow(this.labelControl11, 4);
            this.labelControl11.Size = new System.Drawing.Size(10, 17);
            this.labelControl11.TabIndex = 20;
            this.labelControl11.Text = "--";
            // 
            // labelControl10
            // 
            this.tablePanel1.SetColumn(this.labelControl10, 0);
            this.labelControl10.Location = new System.Drawing.Point(3, 108);
            this.labelControl10.Name = "labelControl10";
            this.tablePanel1.SetRow(this.labelControl10, 4);
            this.labelControl10.Size = new System.Drawing.Size(136, 17);
            this.labelControl10.TabIndex = 19;
            this.labelControl10.Text = "Assigned To InvGroup :";
            // 
            // lblFinancialStatus
            // 
            this.tablePanel1.SetColumn(this.lblFinancialStatus, 1);
            this.lblFinancialStatus.Location = new System.Drawing.Point(185, 56);
            this.lblFinancialStatus.Name = "lblFinancialStatus";
            this.tablePanel1.SetRow(this.lblFinancialStatus, 2);
            this.lblFinancialStatus.Size = new System.Drawing.Size(10, 17);
            this.lblFinancialStatus.TabIndex = 18;
            this.lblFinancialStatus.Text = "--";
            // 
            // labelControl9
            // 
            this.tablePanel1.SetColumn(this.labelControl9, 0);
            this.labelControl9.Location = new System.Drawing.Point(3, 56);
            this.labelControl9.Name = "labelControl9";
            this.tablePanel1.SetRow(this.labelControl9, 2);
            this.labelControl9.Size = new System.Drawing.Size(91, 17);
            this.labelControl9.TabIndex = 17;
            this.labelControl9.Text = "Financial Status:";
            // 
            // lblBillingAddress
            // 
            this.tablePanel1.SetColumn(this.lblBillingAddress, 4);
            this.lblBillingAddress.Location = new System.Drawing.Point(334, 108);
            this.lblBillingAddress.Name = "lblBillingAddress";
            this.tablePanel1.SetRow(this.lblBillingAddress, 4);
            this.lblBillingAddress.Size = new System.Drawing.Size(10, 17);
            this.lblBillingAddress.TabIndex = 16;
            this.lblBillingAddress.Text = "--";
            // 
            // labelControl8
            // 
            this.tablePanel1.SetColumn(this.labelControl8, 3);
            this.labelControl8.Location = new System.Drawing.Point(221, 108);
            this.labelControl8.Name = "labelControl8";
            this.tablePanel1.SetRow(this.labelControl8, 4);
            this.labelControl8.Size = new System.Drawing.Size(107, 17);
            this.labelControl8.TabIndex = 15;
            this.labelControl8.Text = "Billinging Address:";
            // 
            // lblShippingAddress
            // 
            this.tablePanel1.SetColumn(this.lblShippingAddress, 4);
            this.lblShippingAddress.Location = new System.Drawing.Point(334, 82);
            this.lblShippingAddress.Name = "lblShippingAddress";
            this.tablePanel1.SetRow(this.lblShippingAddress, 3);
            this.lblShippingAddress.Size = new System.Drawing.Size(10, 17);
            this.lblShippingAddress.TabIndex = 14;
            this.lblShippingAddress.Text = "--";
            // 
            // labelControl7
            // 
            this.tablePanel1.SetColumn(this.labelControl7, 3);
            this.labelControl7.Location = new System.Drawing.Point(221, 82);
            this.labelControl7.Name = "labelControl7";
            this.tablePanel1.SetRow(this.labelControl7, 3);
            this.labelControl7.Size = new System.Drawing.Size(106, 17);
            this.labelControl7.TabIndex = 13;
            this.labelControl7.Text = "Shipping Address:";
            // 
            // lblFulfillmentStatus
            // 
            this.tablePanel1.SetColumn(this.lblFulfillmentStatus, 1);
            this.lblFulfillmentStatus.Location = new System.Drawing.Point(185, 82);
            this.lblFulfillmentStatus.Name = "lblFulfillmentStatus";
            this.tablePanel1.SetRow(this.lblFulfillmentStatus, 3);
            this.lblFulfillmentStatus.Size = new System.Drawing.Size(10, 17);
            this.lblFulfillmentStatus.TabIndex = 12;
            this.lblFulfillmentStatus.Text = "--";
            // 
            // labelControl6
            // 
            this.tablePanel1.SetColumn(this.labelControl6, 0);
            this.labelControl6.Location = new System.Drawing.Point(3, 82);
            this.labelControl6.Name = "labelControl6";
            this.tablePanel1.SetRow(this.labelControl6, 3);
            this.labelControl6.Size = new System.Drawing.Size(100, 17);
            this.labelControl6.TabIndex = 11;
            this.labelControl6.Text = "Fulfillment Status:";
            // 
            // gcTransactionDetails
            // 
            this.tablePanel1.SetColumn(this.gcTransactionDetails, 0);
            this.tablePanel1.SetColumnSpan(this.gcTransactionDetails, 8);
            this.gcTransactionDetails.DataSource = this.bsTransactionDetails;
            this.gcTransactionDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcTransactionDetails.Location = new System.Drawing.Point(3, 133);
            this.gcTransactionDetails.MainView = this.gvTransactionDetails;
            this.gcTransactionDetails.Name = "gcTransactionDetails";
            this.tablePanel1.SetRow(this.gcTransactionDetails, 5);
            this.gcTransactionDetails.Size = new System.Drawing.Size(1028, 354);
            this.gcTransactionDetails.TabIndex = 10;
            this.gcTransactionDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTransactionDetails});
            // 
            // gvTransactionDetails
            // 
            this.gvTransactionDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsShipped,
            this.colDepartment,
            this.colTax,
            this.colIsNonInventory,
            this.colTaxRate,
            this.colStoreName,
            this.colBarcode,
            this.colProductSku,
            this.colCategory,
            this.colSubCategory,
            this.colProductSkuExtended,
            this.colProductDescription,
            this.colProductDescription2,
            this.colProductDescription3,
            this.colProductDescription4,
            this.colProductSize1,
            this.colProductSize2,
            this.colProductColor,
            this.colUnitPrice,
            this.colQuantity,
            this.colIsAllocated,
            this.colIsTaxExempt,
            this.colLineItemCustomer,
            this.colExtPrice,
            this.colTotalWithTax});
            this.gvTransactionDetails.GridControl = this.gcTransactionDetails;
            this.gvTransactionDetails.Name = "gvTransactionDetails";
            this.gvTransactionDetails.OptionsCustomization.AllowGroup = false;
            this.gvTransactionDetails.OptionsView.ShowGroupPanel = false;
            // 
            // lblPhone
            // 
            this.tablePanel1.SetColumn(this.lblPhone, 4);
            this.lblPhone.Location = new System.Drawing.Point(334, 56);
            this.lblPhone.Name = "lblPhone";
            this.tablePanel1.SetRow(this.lblPhone, 2);
            this.lblPhone.Size = new System.Drawing.Size(10, 17);
            this.lblPhone.TabIndex = 9;
            this.lblPhone.Text = "--";
            // 
            // labelControl5
            // 
            this.tablePanel1.SetColumn(this.labelControl5, 3);
            this.labelControl5.Location = new System.Drawing.Point(221, 56);
            this.labelControl5.Name = "labelControl5";
            this.tablePanel1.SetRow(this.labelControl5, 2);
            this.labelControl5.Size = new System.Drawing.Size(43, 17);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Phone: ";
            // 
            // lblEmail
            // 
            this.tablePanel1.SetColumn(this.lblEmail, 4);
            this.lblEmail.Location = new System.Drawing.Point(334, 30);
            this.lblEmail.Name = "lblEmail";
            this.tablePanel1.SetRow(this.lblEmail, 1);
            this.lblEmail.Size = new System.Drawing.Size(10, 17);
            this.lblEmail.TabIndex = 7;
            this.lblEmail.Text = "--";
            // 
            // labelControl4
            // 
            this.tablePanel1.SetColumn(this.labelControl4, 3);
            this.labelControl4.Location = new System.Drawing.Point(221, 30);
            this.labelControl4.Name = "labelControl4";
            this.tablePanel1.SetRow(this.labelControl4, 1);
            this.labelControl4.Size = new System.Drawing.Size(38, 17);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = "Email: ";
            // 
            // lblCustomerName
            // 
            this.tablePanel1.SetColumn(this.lblCustomerName, 4);
            this.lblCustomerName.Location = new System.Drawing.Point(334, 4);
            this.lblCustomerName.Name = "lblCustomerName";
            this.tablePanel1.SetRow(this.lblCustomerName, 0);
            this.lblCustomerName.Size = new System.Drawing.Size(10, 17);
            this.lblCustomerName.TabIndex = 5;
            this.lblCustomerName.Text = "--";
            // 
            // labelControl3
            // 
            this.tablePanel1.SetColumn(this.labelControl3, 3);
            this.labelControl3.Location = new System.Drawing.Point(221, 4);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel1.SetRow(this.labelControl3, 0);
            this.labelControl3.Size = new System.Drawing.Size(98, 17);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Customer Name:";
            // 
            // lblTransactionNumber
            // 
            this.tablePanel1.SetColumn(this.lblTransactionNumber, 1);
            this.lblTransactionNumber.Location = new System.Drawing.Point(185, 30);
            this.lblTransactionNumber.Name = "lblTransactionNumber";
            this.tablePanel1.SetRow(this.lblTransactionNumber, 1);
            this.lblTransactionNumber.Size = new System.Drawing.Size(10, 17);
            this.lblTransactionNumber.TabIndex = 3;
            this.lblTransactionNumber.Text = "--";
            // 
            // labelControl2
            // 
            this.tablePanel1.SetColumn(this.labelControl2, 0);
            this.labelControl2.Location = new System.Drawing.Point(3, 30);
            this.labelControl2.Name = "labelControl2";
            this.tablePanel1.SetRow(this.labelControl2, 1);
            this.labelControl2.Size = new System.Drawing.Size(176, 17);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Realtime Transaction Number:";
            // 
            // lblShopifyOrderNumber
            // 
            this.tablePanel1.SetColumn(this.lblShopifyOrderNumber, 1);
            this.lblShopifyOrderNumber.Location = new System.Drawing.Point(185, 4);
            this.lblShopifyOrderNumber.Name = "lblShopifyOrderNumber";
            this.tablePanel1.SetRow(this.lblShopifyOrderNumber, 0);
            this.lblShopifyOrderNumber.Size = new System.Drawing.Size(10, 17);
            this.lblShopifyOrderNumber.TabIndex = 1;
            this.lblShopifyOrderNumber.Text = "--";
            // 
            // labelControl1
            // 
            this.tablePanel1.SetColumn(this.labelControl1, 0);
            this.labelControl1.Location = new System.Drawing.Point(3, 4);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel1.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(137, 17);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Shopify Order Number:";
            // 
            // bsTransactionDetails
            // 
            this.bsTransactionDetails.DataSource = typeof(EntityServices.ViewModels.TransactionDetailViewModel);
            // 
            // colIsShipped
            // 
            this.colIsShipped.FieldName = "IsShipped";
            this.colIsShipped.Name = "colIsShipped";
            this.colIsShipped.OptionsColumn.AllowEdit = false;
            this.colIsShipped.Visible = true;
            this.colIsShipped.VisibleIndex = 11;
            this.colIsShipped.Width = 26;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false;
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 10;
            this.colDepartment.Width = 40;
            // 
            // colTax
            // 
            this.colTax.FieldName = "Tax";
            this.colTax.Name = "colTax";
            this.colTax.OptionsColumn.AllowEdit = false;
            this.colTax.Visible = true;
            this.colTax.VisibleIndex = 13;
            this.colTax.Width = 26;
            // 
            // colIsNonInventory
            // 
            this.colIsNonInventory.FieldName = "IsNonInventory";
            this.colIsNonInventory.Name = "colIsNonInventory";
            this.colIsNonInventory.OptionsColumn.AllowEdit = false;
            this.colIsNonInventory.Width = 172;
            // 
            // colTaxRate
            // 
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.OptionsColumn.AllowEdit = false;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            // 
            // colBarcode
            // 
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.OptionsColumn.AllowEdit = false;
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 1;
            this.colBarcode.Width = 119;
            // 
            // colProductSku
            // 
            this.colProductSku.Caption = "Sku";
            this.colProductSku.FieldName = "ProductSku";
            this.colProductSku.Name = "colProductSku";
            this.colProductSku.OptionsColumn.AllowEdit = false;
            this.colProductSku.Visible = true;
            this.colProductSku.VisibleIndex = 0;
            this.colProductSku.Width = 98;
            // 
            // colCategory
            // 
            this.colCategory.FieldName = "Category";
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.AllowEdit = false;
            // 
            // colSubCategory
            // 
            this.colSubCategory.FieldName = "SubCategory";
            this.colSubCategory.Name = "colSubCategory";
            this.colSubCategory.OptionsColumn.AllowEdit = false;
            // 
            // colProductSkuExtended
            // 
            this.colProductSkuExtended.Caption = "SkuExtended";
            this.colProductSkuExtended.FieldName = "ProductSkuExtended";
            this.colProductSkuExtended.Name = "colProductSkuExtended";
            this.colProductSkuExtended.OptionsColumn.AllowEdit = false;
            this.colProductSkuExtended.Visible = true;
            this.colProductSkuExtended.VisibleIndex = 2;
            this.colProductSkuExtended.Width = 40;
            // 
            // colProductDescription
            // 
            this.colProductDescription.Caption = "Description";
            this.colProductDescription.FieldName = "ProductDescription";
            this.colProductDescription.Name = "colProductDescription";
            this.colProductDescription.OptionsColumn.AllowEdit = false;
            this.colProductDescription.Visible = true;
            this.colProductDescription.VisibleIndex = 3;
            this.colProductDescription.Width = 40;
            // 
            // colProductDescription2
            // 
            this.colProductDescription2.Caption = "Description2";
            this.colProductDescription2.FieldName = "ProductDescription2";
            this.colProductDescription2.Name = "colProductDescription2";
            this.colProductDescription2.OptionsColumn.AllowEdit = false;
            this.colProductDescription2.Visible = true;
            this.colProductDescription2.VisibleIndex = 4;
            this.colProductDescription2.Width = 40;
            // 
            // colProductDescription3
            // 
            this.colProductDescription3.Caption = "Description3";
            this.colProductDescription3.FieldName = "ProductDescription3";
            this.colProductDescription3.Name = "colProductDescription3";
            this.colProductDescription3.OptionsColumn.AllowEdit = false;
            this.colProductDescription3.Visible = true;
            this.colProductDescription3.VisibleIndex = 5;
            this.colProductDescription3.Width = 40;
            // 
            // colProductDescription4
            // 
            this.colProductDescription4.Caption = "Description4";
            this.colProductDescription4.FieldName = "ProductDescription4";
            this.colProductDescription4.Name = "colProductDescription4";
            this.colProductDescription4.OptionsColumn.AllowEdit = false;
            this.colProductDescription4.Visible = true;
            this.colProductDescription4.VisibleIndex = 6;
            this.colProductDescription4.Width = 40;
            // 
            // colProductSize1
            // 
            this.colProductSize1.Caption = "Size1";
            this.colProductSize1.FieldName = "ProductSize1";
            this.colProductSize1.Name = "colProductSize1";
            this.colProductSize1.OptionsColumn.AllowEdit = false;
            this.colProductSize1.Visible = true;
            this.colProductSize1.VisibleIndex = 7;
            this.colProductSize1.Width = 40;
            // 
            // colProductSize2
            // 
            this.colProductSize2.Caption = "Size2";
            this.colProductSize2.FieldName = "ProductSize2";
            this.colProductSize2.Name = "colProductSize2";
            this.colProductSize2.OptionsColumn.AllowEdit = false;
            this.colProductSize2.Visible = true;
            this.colProductSize2.VisibleIndex = 8;
            this.colProductSize2.Width = 40;
            // 
            // colProductColor
            // 
            this.colProductColor.Caption = "Color";
            this.colProductColor.FieldName = "ProductColor";
            this.colProductColor.Name = "colProductColor";
            this.colProductColor.OptionsColumn.AllowEdit = false;
            this.colProductColor.Visible = true;
            this.colProductColor.VisibleIndex = 9;
            this.colProductColor.Width = 40;
            // 
            // colUnitPrice
            // 
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.AllowEdit = false;
            this.colUnitPrice.Visible = true;
            this.colUnitPrice.VisibleIndex = 12;
            this.colUnitPrice.Width = 26;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 14;
            this.colQuantity.Width = 26;
            // 
            // colIsAllocated
            // 
            this.colIsAllocated.FieldName = "IsAllocated";
            this.colIsAllocated.Name = "colIsAllocated";
            this.colIsAllocated.OptionsColumn.AllowEdit = false;
            this.colIsAllocated.Visible = true;
            this.colIsAllocated.VisibleIndex = 15;
            this.colIsAllocated.Width = 26;
            // 
            // colIsTaxExempt
            // 
            this.colIsTaxExempt.FieldName = "IsTaxExempt";
            this.colIsTaxExempt.Name = "colIsTaxExempt";
            this.colIsTaxExempt.OptionsColumn.AllowEdit = false;
            this.colIsTaxExempt.Visible = true;
            this.colIsTaxExempt.VisibleIndex = 16;
            this.colIsTaxExempt.Width = 26;
            // 
            // colLineItemCustomer
            // 
            this.colLineItemCustomer.Caption = "Line Item Customer";
            this.colLineItemCustomer.FieldName = "LineItemCustomer";
            this.colLineItemCustomer.Name = "colLineItemCustomer";
            this.colLineItemCustomer.OptionsColumn.AllowEdit = false;
            this.colLineItemCustomer.Visible = true;
            this.colLineItemCustomer.VisibleIndex = 17;
            this.colLineItemCustomer.Width = 26;
            // 
            // colExtPrice
            // 
            this.colExtPrice.FieldName = "ExtPrice";
            this.colExtPrice.Name = "colExtPrice";
            this.colExtPrice.OptionsColumn.AllowEdit = false;
            this.colExtPrice.OptionsColumn.ReadOnly = true;
            this.colExtPrice.Visible = true;
            this.colExtPrice.VisibleIndex = 18;
            this.colExtPrice.Width = 26;
            // 
            // colTotalWithTax
            // 
            this.colTotalWithTax.FieldName = "TotalWithTax";
            this.colTotalWithTax.Name = "colTotalWithTax";
            this.colTotalWithTax.OptionsColumn.AllowEdit = false;
            this.colTotalWithTax.OptionsColumn.ReadOnly = true;
            this.colTotalWithTax.Visible = true;
            this.colTotalWithTax.VisibleIndex = 19;
            this.colTotalWithTax.Width = 50;
            // 
            // labelControl12
            // 
            this.tablePanel1.SetColumn(this.labelControl12, 6);
            this.labelControl12.Location = new System.Drawing.Point(370, 30);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel1.SetRow(this.labelControl12, 1);
            this.labelControl12.Size = new System.Drawing.Size(51, 17);
            this.labelControl12.TabIndex = 21;
            this.labelControl12.Text = "Subtotal:";
            // 
            // lblSubtotal
            // 
            this.tablePanel1.SetColumn(this.lblSubtotal, 7);
            this.lblSubtotal.Location = new System.Drawing.Point(457, 30);
            this.lblSubtotal.Name = "lblSubtotal";
            this.tablePanel1.SetRow(this.lblSubtotal, 1);
            this.lblSubtotal.Size = new System.Drawing.Size(10, 17);
            this.lblSubtotal.TabIndex = 22;
            this.lblSubtotal.Text = "--";
            // 
            // labelControl14
            // 
            this.tablePanel1.SetColumn(this.labelControl14, 6);
            this.labelControl14.Location = new System.Drawing.Point(370, 56);
            this.labelControl14.Name = "labelControl14";
            this.tablePanel1.SetRow(this.labelControl14, 2);
            this.labelControl14.Size = new System.Drawing.Size(81, 17);
            this.labelControl14.TabIndex = 23;
            this.labelControl14.Text = "Tax Collected:";
            // 
            // lblTaxCollected
            // 
            this.tablePanel1.SetColumn(this.lblTaxCollected, 7);
            this.lblTaxCollected.Location = new System.Drawing.Point(457, 56);
            this.lblTaxCollected.Name = "lblTaxCollected";
            this.tablePanel1.SetRow(this.lblTaxCollected, 2);
            this.lblTaxCollected.Size = new System.Drawing.Size(10, 17);
            this.lblTaxCollected.TabIndex = 24;
            this.lblTaxCollected.Text = "--";
            // 
            // labelControl15
            // 
            this.tablePanel1.SetColumn(this.labelControl15, 6);
            this.labelControl15.Location = new System.Drawing.Point(370, 108);
            this.labelControl15.Name = "labelControl15";
            this.tablePanel1.SetRow(this.labelControl15, 4);
            this.labelControl15.Size = new System.Drawing.Size(32, 17);
            this.labelControl15.TabIndex = 25;
            this.labelControl15.Text = "Total:";
            // 
            // lblTotal
            // 
            this.tablePanel1.SetColumn(this.lblTotal, 7);
            this.lblTotal.Location = new System.Drawing.Point(457, 108);
            this.lblTotal.Name = "lblTotal";
            this.tablePanel1.SetRow(this.lblTotal, 4);
            this.lblTotal.Size = new System.Drawing.Size(10, 17);
            this.lblTotal.TabIndex = 26;
            this.lblTotal.Text = "--";
            // 
            // labelControl16
            // 
            this.tablePanel1.SetColumn(this.labelControl16, 6);
            this.labelControl16.Location = new System.Drawing.Point(370, 4);
            this.labelControl16.Name = "labelControl16";
            this.tablePanel1.SetRow(this.labelControl16, 0);
            this.labelControl16.Size = new System.Drawing.Size(59, 17);
            this.labelControl16.TabIndex = 27;
            this.labelControl16.Text = "Discounts:";
            // 
            // lblDiscount
            // 
            this.tablePanel1.SetColumn(this.lblDiscount, 7);
            this.lblDiscount.Location = new System.Drawing.Point(457, 4);
            this.lblDiscount.Name = "lblDiscount";
            this.tablePanel1.SetRow(this.lblDiscount, 0);
            this.lblDiscount.Size = new System.Drawing.Size(10, 17);
            this.lblDiscount.TabIndex = 28;
            this.lblDiscount.Text = "--";
            // 
            // labelControl17
            // 
            this.tablePanel1.SetColumn(this.labelControl17, 6);
            this.labelControl17.Location = new System.Drawing.Point(370, 82);
            this.labelControl17.Name = "labelControl17";
            this.tablePanel1.SetRow(this.labelControl17, 3);
            this.labelControl17.Size = new System.Drawing.Size(54, 17);
            this.labelControl17.TabIndex = 29;
            this.labelControl17.Text = "Shipping:";
            // 
            // lblShipping
            // 
            this.tablePanel1.SetColumn(this.lblShipping, 7);
            this.lblShipping.Location = new System.Drawing.Point(457, 82);
            this.lblShipping.Name = "lblShipping";
            this.tablePanel1.SetRow(this.lblShipping, 3);
            this.lblShipping.Size = new System.Drawing.Size(10, 17);
            this.lblShipping.TabIndex = 30;
            this.lblShipping.Text = "--";
            // 
            // bgwLoadTransaction
            // 
            this.bgwLoadTransaction.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadTransaction_DoWork);
            this.bgwLoadTransaction.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadTransaction_RunWorkerCompleted);
            // 
            // ViewWebOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 541);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewWebOrder.IconOptions.Icon")));
            this.Name = "ViewWebOrder";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ViewWebOrder";
            this.Load += new System.EventHandler(this.ViewWebOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcTransactionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTransactionDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTransactionDetails)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl lblFinancialStatus;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl lblBillingAddress;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblShippingAddress;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl lblFulfillmentStatus;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraGrid.GridControl gcTransactionDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gvTransactionDetails;
        private DevExpress.XtraEditors.LabelControl lblPhone;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblCustomerName;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblTransactionNumber;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl lblShopifyOrderNumber;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource bsTransactionDetails;
        private DevExpress.XtraEditors.LabelControl lblShipping;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl lblDiscount;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl lblTotal;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl lblTaxCollected;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl lblSubtotal;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShipped;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colTax;
        private DevExpress.XtraGrid.Columns.GridColumn colIsNonInventory;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSku;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colSubCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSkuExtended;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription3;
        private DevExpress.XtraGrid.Columns.GridColumn colProductDescription4;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize1;
        private DevExpress.XtraGrid.Columns.GridColumn colProductSize2;
        private DevExpress.XtraGrid.Columns.GridColumn colProductColor;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAllocated;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxExempt;
        private DevExpress.XtraGrid.Columns.GridColumn colLineItemCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colExtPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWithTax;
        private System.ComponentModel.BackgroundWorker bgwLoadTransaction;
    }
}
