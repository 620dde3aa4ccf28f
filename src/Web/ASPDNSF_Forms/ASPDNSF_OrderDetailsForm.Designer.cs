namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    partial class ASPDNSF_OrderDetailsForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ASPDNSF_OrderDetailsForm));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.propertyGridControl1 = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.gcOrderItems = new DevExpress.XtraGrid.GridControl();
            this.bsOrderItems = new System.Windows.Forms.BindingSource(this.components);
            this.gvOrderItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCartType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenColorSKUModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colChosenSizeSKUModifier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColorOptionPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerEntersPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerEntersPricePrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorEmailSentOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDistributorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadLocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadReleasedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDownloadValidDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtensionData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFreeShipping = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGtin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAKit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsAPack = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDownload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsGift = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSecureAttachment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsShipSeparately = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductExtendedPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductManufacturerPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductQuantityDiscountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductQuantityDiscountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductQuantityDiscountPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductRegularPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductSKU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductVariantName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderedProductWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingAddressId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingMethodId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShoppingCartRecId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeOptionPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxClassId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaxRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextOption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTextOptionPrompt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedOn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVariantId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItems)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 600F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 50F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 150F)});
            this.tablePanel1.Controls.Add(this.gcOrderItems);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.propertyGridControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1351, 566);
            this.tablePanel1.TabIndex = 0;
            // 
            // propertyGridControl1
            // 
            this.tablePanel1.SetColumn(this.propertyGridControl1, 0);
            this.propertyGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.propertyGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGridControl1.Location = new System.Drawing.Point(3, 29);
            this.propertyGridControl1.Name = "propertyGridControl1";
            this.propertyGridControl1.OptionsBehavior.Editable = false;
            this.tablePanel1.SetRow(this.propertyGridControl1, 1);
            this.propertyGridControl1.Size = new System.Drawing.Size(594, 534);
            this.propertyGridControl1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 2);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1204, 29);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 1);
            this.stackPanel1.Size = new System.Drawing.Size(144, 534);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(7, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(130, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gcOrderItems
            // 
            this.tablePanel1.SetColumn(this.gcOrderItems, 1);
            this.gcOrderItems.DataSource = this.bsOrderItems;
            this.gcOrderItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcOrderItems.Location = new System.Drawing.Point(603, 29);
            this.gcOrderItems.MainView = this.gvOrderItems;
            this.gcOrderItems.Name = "gcOrderItems";
            this.tablePanel1.SetRow(this.gcOrderItems, 1);
            this.gcOrderItems.Size = new System.Drawing.Size(595, 534);
            this.gcOrderItems.TabIndex = 2;
            this.gcOrderItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvOrderItems});
            // 
            // bsOrderItems
            // 
            this.bsOrderItems.DataSource = typeof(EntityServices.ViewModels.ASPDNSF_OrderItemViewModel);
            // 
            // gvOrderItems
            // 
            this.gvOrderItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colId,
            this.colCartType,
            this.colChosenColor,
            this.colChosenColorSKUModifier,
            this.colChosenSize,
            this.colChosenSizeSKUModifier,
            this.colColorOptionPrompt,
            this.colCompanyCode,
            this.colCreatedOn,
            this.colCustomerEntersPrice,
            this.colCustomerEntersPricePrompt,
            this.colCustomerId,
            this.colDistributorEmailSentOn,
            this.colDistributorId,
            this.colDownloadCategory,
            this.colDownloadLocation,
            this.colDownloadReleasedOn,
            this.colDownloadStatus,
            this.colDownloadValidDays,
            this.colExtensionData,
            this.colFreeShipping,
            this.colGtin,
            this.colIsAKit,
            this.colIsAPack,
            this.colIsDownload,
            this.colIsGift,
            this.colIsSecureAttachment,
            this.colIsShipSeparately,
            this.colIsSystem,
            this.colIsTaxable,
            this.colNotes,
            this.colOrderedProductExtendedPrice,
            this.colOrderedProductManufacturerPartNumber,
            this.colOrderedProductName,
            this.colOrderedProductPrice,
            this.colOrderedProductQuantityDiscountId,
            this.colOrderedProductQuantityDiscountName,
            this.colOrderedProductQuantityDiscountPercent,
            this.colOrderedProductRegularPrice,
            this.colOrderedProductSalePrice,
            this.colOrderedProductSKU,
            this.colOrderedProductVariantName,
            this.colOrderedProductWeight,
            this.colOrderId,
            this.colOrderNumber,
            this.colProductId,
            this.colQuantity,
            this.colShippingAddressId,
            this.colShippingDetail,
            this.colShippingMethod,
            this.colShippingMethodId,
            this.colShoppingCartRecId,
            this.colSizeOptionPrompt,
            this.colTaxClassId,
            this.colTaxRate,
            this.colTextOption,
            this.colTextOptionPrompt,
            this.colUpdatedOn,
            this.colVariantId,
            this.colSelected});
            this.gvOrderItems.GridControl = this.gcOrderItems;
            this.gvOrderItems.Name = "gvOrderItems";
            // 
            // colId
            // 
            this.colId.FieldName = "Id";
            this.colId.Name = "colId";
            this.colId.OptionsColumn.AllowEdit = false;
            // 
            // colCartType
            // 
            this.colCartType.FieldName = "CartType";
            this.colCartType.Name = "colCartType";
            this.colCartType.OptionsColumn.AllowEdit = false;
            // 
            // colChosenColor
            // 
            this.colChosenColor.FieldName = "ChosenColor";
            this.colChosenColor.Name = "colChosenColor";
            this.colChosenColor.OptionsColumn.AllowEdit = false;
            this.colChosenColor.Visible = true;
            this.colChosenColor.VisibleIndex = 3;
            // 
            // colChosenColorSKUModifier
            // 
            this.colChosenColorSKUModifier.FieldName = "ChosenColorSKUModifier";
            this.colChosenColorSKUModifier.Name = "colChosenColorSKUModifier";
            this.colChosenColorSKUModifier.OptionsColumn.AllowEdit = false;
            // 
            // colChosenSize
            // 
            this.colChosenSize.FieldName = "ChosenSize";
            this.colChosenSize.Name = "colChosenSize";
            this.colChosenSize.OptionsColumn.AllowEdit = false;
            this.colChosenSize.Visible = true;
            this.colChosenSize.VisibleIndex = 2;
            // 
            // colChosenSizeSKUModifier
            // 
            this.colChosenSizeSKUModifier.FieldName = "ChosenSizeSKUModifier";
            this.colChosenSizeSKUModifier.Name = "colChosenSizeSKUModifier";
            this.colChosenSizeSKUModifier.OptionsColumn.AllowEdit = false;
            // 
            // colColorOptionPrompt
            // 
            this.colColorOptionPrompt.FieldName = "ColorOptionPrompt";
            this.colColorOptionPrompt.Name = "colColorOptionPrompt";
            this.colColorOptionPrompt.OptionsColumn.AllowEdit = false;
            // 
            // colCompanyCode
            // 
            this.colCompanyCode.FieldName = "CompanyCode";
            this.colCompanyCode.Name = "colCompanyCode";
            this.colCompanyCode.OptionsColumn.AllowEdit = false;
            // 
            // colCreatedOn
            // 
            this.colCreatedOn.FieldName = "CreatedOn";
            this.colCreatedOn.Name = "colCreatedOn";
            this.colCreatedOn.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerEntersPrice
            // 
            this.colCustomerEntersPrice.FieldName = "CustomerEntersPrice";
            this.colCustomerEntersPrice.Name = "colCustomerEntersPrice";
            this.colCustomerEntersPrice.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerEntersPricePrompt
            // 
            this.colCustomerEntersPricePrompt.FieldName = "CustomerEntersPricePrompt";
            this.colCustomerEntersPricePrompt.Name = "colCustomerEntersPricePrompt";
            this.colCustomerEntersPricePrompt.OptionsColumn.AllowEdit = false;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            // 
            // colDistributorEmailSentOn
            // 
            this.colDistributorEmailSentOn.FieldName = "DistributorEmailSentOn";
            this.colDistributorEmailSentOn.Name = "colDistributorEmailSentOn";
            this.colDistributorEmailSentOn.OptionsColumn.AllowEdit = false;
            // 
            // colDistributorId
            // 
            this.colDistributorId.FieldName = "DistributorId";
            this.colDistributorId.Name = "colDistributorId";
            this.colDistributorId.OptionsColumn.AllowEdit = false;
            // 
            // colDownloadCategory
            // 
            this.colDownloadCategory.FieldName = "DownloadCategory";
            this.colDownloadCategory.Name = "colDownloadCategory";
            this.colDownloadCategory.OptionsColumn.AllowEdit = false;
            // 
            // colDownloadLocation
            // 
            this.colDownloadLocation.FieldName = "DownloadLocation";
            this.colDownloadLocation.Name = "colDownloadLocation";
            this.colDownloadLocation.OptionsColumn.AllowEdit = false;
            // 
            // colDownloadReleasedOn
            // 
            this.colDownloadReleasedOn.FieldName = "DownloadReleasedOn";
            this.colDownloadReleasedOn.Name = "colDownloadReleasedOn";
            this.colDownloadReleasedOn.OptionsColumn.AllowEdit = false;
            // 
            // colDownloadStatus
            // 
            this.colDownloadStatus.FieldName = "DownloadStatus";
            this.colDownloadStatus.Name = "colDownloadStatus";
            this.colDownloadStatus.OptionsColumn.AllowEdit = false;
            // 
            // colDownloadValidDays
            // 
            this.colDownloadValidDays.FieldName = "DownloadValidDays";
            this.colDownloadValidDays.Name = "colDownloadValidDays";
            this.colDownloadValidDays.OptionsColumn.AllowEdit = false;
            // 
            // colExtensionData
            // 
            this.colExtensionData.FieldName = "ExtensionData";
            this.colExtensionData.Name = "colExtensionData";
            this.colExtensionData.OptionsColumn.AllowEdit = false;
            // 
            // colFreeShipping
            // 
            this.colFreeShipping.FieldName = "FreeShipping";
            this.colFreeShipping.Name = "colFreeShipping";
            this.colFreeShipping.OptionsColumn.AllowEdit = false;
            // 
            // colGtin
            // 
            this.colGtin.FieldName = "Gtin";
            this.colGtin.Name = "colGtin";
            this.colGtin.OptionsColumn.AllowEdit = false;
            // 
            // colIsAKit
            // 
            this.colIsAKit.FieldName = "IsAKit";
            this.colIsAKit.Name = "colIsAKit";
            this.colIsAKit.OptionsColumn.AllowEdit = false;
            // 
            // colIsAPack
            // 
            this.colIsAPack.FieldName = "IsAPack";
            this.colIsAPack.Name = "colIsAPack";
            this.colIsAPack.OptionsColumn.AllowEdit = false;
            // 
            // colIsDownload
            // 
            this.colIsDownload.FieldName = "IsDownload";
            this.colIsDownload.Name = "colIsDownload";
            this.colIsDownload.OptionsColumn.AllowEdit = false;
            // 
            // colIsGift
            // 
            this.colIsGift.FieldName = "IsGift";
            this.colIsGift.Name = "colIsGift";
            this.colIsGift.OptionsColumn.AllowEdit = false;
            // 
            // colIsSecureAttachment
            // 
            this.colIsSecureAttachment.FieldName = "IsSecureAttachment";
            this.colIsSecureAttachment.Name = "colIsSecureAttachment";
            this.colIsSecureAttachment.OptionsColumn.AllowEdit = false;
            // 
            // colIsShipSeparately
            // 
            this.colIsShipSeparately.FieldName = "IsShipSeparately";
            this.colIsShipSeparately.Name = "colIsShipSeparately";
            this.colIsShipSeparately.OptionsColumn.AllowEdit = false;
            // 
            // colIsSystem
            // 
            this.colIsSystem.FieldName = "IsSystem";
            this.colIsSystem.Name = "colIsSystem";
            this.colIsSystem.OptionsColumn.AllowEdit = false;
            // 
            // colIsTaxable
            // 
            this.colIsTaxable.FieldName = "IsTaxable";
            this.colIsTaxable.Name = "colIsTaxable";
            this.colIsTaxable.OptionsColumn.AllowEdit = false;
            // 
            // colNotes
            // 
            this.colNotes.FieldName = "Notes";
            this.colNotes.Name = "colNotes";
            this.colNotes.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductExtendedPrice
            // 
            this.colOrderedProductExtendedPrice.FieldName = "OrderedProductExtendedPrice";
            this.colOrderedProductExtendedPrice.Name = "colOrderedProductExtendedPrice";
            this.colOrderedProductExtendedPrice.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductManufacturerPartNumber
            // 
            this.colOrderedProductManufacturerPartNumber.FieldName = "OrderedProductManufacturerPartNumber";
            this.colOrderedProductManufacturerPartNumber.Name = "colOrderedProductManufacturerPartNumber";
            this.colOrderedProductManufacturerPartNumber.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductName
            // 
            this.colOrderedProductName.FieldName = "OrderedProductName";
            this.colOrderedProductName.Name = "colOrderedProductName";
            this.colOrderedProductName.OptionsColumn.AllowEdit = false;
            this.colOrderedProductName.Visible = true;
            this.colOrderedProductName.VisibleIndex = 1;
            // 
            // colOrderedProductPrice
            // 
            this.colOrderedProductPrice.FieldName = "OrderedProductPrice";
            this.colOrderedProductPrice.Name = "colOrderedProductPrice";
            this.colOrderedProductPrice.OptionsColumn.AllowEdit = false;
            this.colOrderedProductPrice.Visible = true;
            this.colOrderedProductPrice.VisibleIndex = 5;
            // 
            // colOrderedProductQuantityDiscountId
            // 
            this.colOrderedProductQuantityDiscountId.FieldName = "OrderedProductQuantityDiscountId";
            this.colOrderedProductQuantityDiscountId.Name = "colOrderedProductQuantityDiscountId";
            this.colOrderedProductQuantityDiscountId.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductQuantityDiscountName
            // 
            this.colOrderedProductQuantityDiscountName.FieldName = "OrderedProductQuantityDiscountName";
            this.colOrderedProductQuantityDiscountName.Name = "colOrderedProductQuantityDiscountName";
            this.colOrderedProductQuantityDiscountName.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductQuantityDiscountPercent
            // 
            this.colOrderedProductQuantityDiscountPercent.FieldName = "OrderedProductQuantityDiscountPercent";
            this.colOrderedProductQuantityDiscountPercent.Name = "colOrderedProductQuantityDiscountPercent";
            this.colOrderedProductQuantityDiscountPercent.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductRegularPrice
            // 
            this.colOrderedProductRegularPrice.FieldName = "OrderedProductRegularPrice";
            this.colOrderedProductRegularPrice.Name = "colOrderedProductRegularPrice";
            this.colOrderedProductRegularPrice.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductSalePrice
            // 
            this.colOrderedProductSalePrice.FieldName = "OrderedProductSalePrice";
            this.colOrderedProductSalePrice.Name = "colOrderedProductSalePrice";
            this.colOrderedProductSalePrice.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductSKU
            // 
            this.colOrderedProductSKU.FieldName = "OrderedProductSKU";
            this.colOrderedProductSKU.Name = "colOrderedProductSKU";
            this.colOrderedProductSKU.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductVariantName
            // 
            this.colOrderedProductVariantName.FieldName = "OrderedProductVariantName";
            this.colOrderedProductVariantName.Name = "colOrderedProductVariantName";
            this.colOrderedProductVariantName.OptionsColumn.AllowEdit = false;
            // 
            // colOrderedProductWeight
            // 
            this.colOrderedProductWeight.FieldName = "OrderedProductWeight";
            this.colOrderedProductWeight.Name = "colOrderedProductWeight";
            this.colOrderedProductWeight.OptionsColumn.AllowEdit = false;
            // 
            // colOrderId
            // 
            this.colOrderId.FieldName = "OrderId";
            this.colOrderId.Name = "colOrderId";
            this.colOrderId.OptionsColumn.AllowEdit = false;
            // 
            // colOrderNumber
            // 
            this.colOrderNumber.FieldName = "OrderNumber";
            this.colOrderNumber.Name = "colOrderNumber";
            this.colOrderNumber.OptionsColumn.AllowEdit = false;
            // 
            // colProductId
            // 
            this.colProductId.FieldName = "ProductId";
            this.colProductId.Name = "colProductId";
            this.colProductId.OptionsColumn.AllowEdit = false;
            this.colProductId.Visible = true;
            this.colProductId.VisibleIndex = 0;
            // 
            // colQuantity
            // 
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 4;
            // 
            // colShippingAddressId
            // 
            this.colShippingAddressId.FieldName = "ShippingAddressId";
            this.colShippingAddressId.Name = "colShippingAddressId";
            this.colShippingAddressId.OptionsColumn.AllowEdit = false;
            // 
            // colShippingDetail
            // 
            this.colShippingDetail.FieldName = "ShippingDetail";
            this.colShippingDetail.Name = "colShippingDetail";
            this.colShippingDetail.OptionsColumn.AllowEdit = false;
            // 
            // colShippingMethod
            // 
            this.colShippingMethod.FieldName = "ShippingMethod";
            this.colShippingMethod.Name = "colShippingMethod";
            this.colShippingMethod.OptionsColumn.AllowEdit = false;
            // 
            // colShippingMethodId
            // 
            this.colShippingMethodId.FieldName = "ShippingMethodId";
            this.colShippingMethodId.Name = "colShippingMethodId";
            this.colShippingMethodId.OptionsColumn.AllowEdit = false;
            // 
            // colShoppingCartRecId
            // 
            this.colShoppingCartRecId.FieldName = "ShoppingCartRecId";
            this.colShoppingCartRecId.Name = "colShoppingCartRecId";
            this.colShoppingCartRecId.OptionsColumn.AllowEdit = false;
            // 
            // colSizeOptionPrompt
            // 
            this.colSizeOptionPrompt.FieldName = "SizeOptionPrompt";
            this.colSizeOptionPrompt.Name = "colSizeOptionPrompt";
            this.colSizeOptionPrompt.OptionsColumn.AllowEdit = false;
            // 
            // colTaxClassId
            // 
            this.colTaxClassId.FieldName = "TaxClassId";
            this.colTaxClassId.Name = "colTaxClassId";
            this.colTaxClassId.OptionsColumn.AllowEdit = false;
            // 
            // colTaxRate
            // 
            this.colTaxRate.FieldName = "TaxRate";
            this.colTaxRate.Name = "colTaxRate";
            this.colTaxRate.OptionsColumn.AllowEdit = false;
            // 
            // colTextOption
            // 
            this.colTextOption.FieldName = "TextOption";
            this.colTextOption.Name = "colTextOption";
            this.colTextOption.OptionsColumn.AllowEdit = false;
            // 
            // colTextOptionPrompt
            // 
            this.colTextOptionPrompt.FieldName = "TextOptionPrompt";
            this.colTextOptionPrompt.Name = "colTextOptionPrompt";
            this.colTextOptionPrompt.OptionsColumn.AllowEdit = false;
            // 
            // colUpdatedOn
            // 
            this.colUpdatedOn.FieldName = "UpdatedOn";
            this.colUpdatedOn.Name = "colUpdatedOn";
            this.colUpdatedOn.OptionsColumn.AllowEdit = false;
            // 
            // colVariantId
            // 
            this.colVariantId.FieldName = "VariantId";
            this.colVariantId.Name = "colVariantId";
            this.colVariantId.OptionsColumn.AllowEdit = false;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            // 
            // ASPDNSF_OrderDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1351, 566);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ASPDNSF_OrderDetailsForm.IconOptions.Icon")));
            this.Name = "ASPDNSF_OrderDetailsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ASPDNSF_OrderDetailsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsOrderItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvOrderItems)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControl1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcOrderItems;
        private System.Windows.Forms.BindingSource bsOrderItems;
        private DevExpress.XtraGrid.Views.Grid.GridView gvOrderItems;
        private DevExpress.XtraGrid.Columns.GridColumn colId;
        private DevExpress.XtraGrid.Columns.GridColumn colCartType;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenColor;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenColorSKUModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenSize;
        private DevExpress.XtraGrid.Columns.GridColumn colChosenSizeSKUModifier;
        private DevExpress.XtraGrid.Columns.GridColumn colColorOptionPrompt;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerEntersPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerEntersPricePrompt;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorEmailSentOn;
        private DevExpress.XtraGrid.Columns.GridColumn colDistributorId;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadLocation;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadReleasedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colDownloadValidDays;
        private DevExpress.XtraGrid.Columns.GridColumn colExtensionData;
        private DevExpress.XtraGrid.Columns.GridColumn colFreeShipping;
        private DevExpress.XtraGrid.Columns.GridColumn colGtin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAKit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAPack;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDownload;
        private DevExpress.XtraGrid.Columns.GridColumn colIsGift;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSecureAttachment;
        private DevExpress.XtraGrid.Columns.GridColumn colIsShipSeparately;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTaxable;
        private DevExpress.XtraGrid.Columns.GridColumn colNotes;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductExtendedPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductManufacturerPartNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductQuantityDiscountId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductQuantityDiscountName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductQuantityDiscountPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductRegularPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductSalePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductSKU;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductVariantName;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderedProductWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderId;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colProductId;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingAddressId;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingMethod;
        private DevExpress.XtraGrid.Columns.GridColumn colShippingMethodId;
        private DevExpress.XtraGrid.Columns.GridColumn colShoppingCartRecId;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeOptionPrompt;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxClassId;
        private DevExpress.XtraGrid.Columns.GridColumn colTaxRate;
        private DevExpress.XtraGrid.Columns.GridColumn colTextOption;
        private DevExpress.XtraGrid.Columns.GridColumn colTextOptionPrompt;
        private DevExpress.XtraGrid.Columns.GridColumn colUpdatedOn;
        private DevExpress.XtraGrid.Columns.GridColumn colVariantId;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
    }
}
