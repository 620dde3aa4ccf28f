using System;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement58 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement59 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement60 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement61 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement62 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement64 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement65 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement66 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement67 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement68 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TechniciansToolkit));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroup = new DevExpress.XtraEditors.TileGroup();
            this.tileClose = new DevExpress.XtraEditors.TileItem();
            this.tileWorkstationPrinterLayoutVerify = new DevExpress.XtraEditors.TileItem();
            this.tileSetCustomerAddressPrimary = new DevExpress.XtraEditors.TileItem();
            this.tilePrinterTypes = new DevExpress.XtraEditors.TileItem();
            this.tileCreateBarcodes = new DevExpress.XtraEditors.TileItem();
            this.tileInduceException = new DevExpress.XtraEditors.TileItem();
            this.tileDefaultAverageCost = new DevExpress.XtraEditors.TileItem();
            this.tileVendorDupInfo = new DevExpress.XtraEditors.TileItem();
            this.tilePoleDisplayInactiveImages = new DevExpress.XtraEditors.TileItem();
            this.tileCreateOpenToBuySnapshot = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.tileICustomerUDFUpdate = new DevExpress.XtraEditors.TileItem();
            this.tilePurchaseOrderCoverLetter = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyOnOrderQty = new DevExpress.XtraEditors.TileItem();
            this.tileItemProductPrimaryVendorFixUp = new DevExpress.XtraEditors.TileItem();
            this.tileCheckSkuExtendedBarcode = new DevExpress.XtraEditors.TileItem();
            this.tileRtAdminPassword = new DevExpress.XtraEditors.TileItem();
            this.tileClickOnceTest = new DevExpress.XtraEditors.TileItem();
            this.tileDuplicateProductFix = new DevExpress.XtraEditors.TileItem();
            this.tileHandleDuplicateQtyRecords = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerArBalanceImport = new DevExpress.XtraEditors.TileItem();
            this.tileUOMQtysTools = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyArAudits = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyStoreQtyAudits = new DevExpress.XtraEditors.TileItem();
            this.tileDefaultUomBaseQtyMultiplier = new DevExpress.XtraEditors.TileItem();
            this.tileQueueStressTest = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyQtyAuditsAllocated = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyCurrentAllocatedSoQty = new DevExpress.XtraEditors.TileItem();
            this.tileVerifyReceivingQtyAudits = new DevExpress.XtraEditors.TileItem();
            this.tileTechMaintainTransactions = new DevExpress.XtraEditors.TileItem();
            this.tileQbVendorDuplicateCleanup = new DevExpress.XtraEditors.TileItem();
            this.tileDefectiveQuantities = new DevExpress.XtraEditors.TileItem();
            this.tileSoVerifyAvailableDeduct = new DevExpress.XtraEditors.TileItem();
            this.tileOnOrderQtyFix = new DevExpress.XtraEditors.TileItem();
            this.tileImageUrlFixup = new DevExpress.XtraEditors.TileItem();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileQuantityImport = new DevExpress.XtraEditors.TileItem();
            this.tileCustomerImport = new DevExpress.XtraEditors.TileItem();
            this.tileEmployeeImporter = new DevExpress.XtraEditors.TileItem();
            this.tileBarcodeImport = new DevExpress.XtraEditors.TileItem();
            this.tileOldCustomerImport = new DevExpress.XtraEditors.TileItem();
            this.tileStoreCreditImport = new DevExpress.XtraEditors.TileItem();
            this.tileProductCategoryImport = new DevExpress.XtraEditors.TileItem();
            this.tilePurchaseOrderImport = new DevExpress.XtraEditors.TileItem();
            this.tileProductSubCatgImport = new DevExpress.XtraEditors.TileItem();
            this.tileStoreMinMaxImport = new DevExpress.XtraEditors.TileItem();
            this.tileImportSalesArchive = new DevExpress.XtraEditors.TileItem();
            this.tileLoyaltyImport = new DevExpress.XtraEditors.TileItem();
            this.tileReceiptUpdate1_3 = new DevExpress.XtraEditors.TileItem();
            this.tileInventoryImport = new DevExpress.XtraEditors.TileItem();
            this.tileReceiptImport1_3 = new DevExpress.XtraEditors.TileItem();
            this.tilePriceLevelImport = new DevExpress.XtraEditors.TileItem();
            this.tileV1_3RecCustomerFixup = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileRpcTest = new DevExpress.XtraEditors.TileItem();
            this.tileSearchProductTest = new DevExpress.XtraEditors.TileItem();
            this.tileBeepTest = new DevExpress.XtraEditors.TileItem();
            this.tileSakariTest = new DevExpress.XtraEditors.TileItem();
            this.tileServicedItemTest = new DevExpress.XtraEditors.TileItem();
            this.tileLoadTestForm = new DevExpress.XtraEditors.TileItem();
            this.tileUOMFixTest = new DevExpress.XtraEditors.TileItem();
            this.tileItemCombinePOs = new DevExpress.XtraEditors.TileItem();
            this.tileBarcodeLabelTest = new DevExpress.XtraEditors.TileItem();
            this.tileApi2CartTest = new DevExpress.XtraEditors.TileItem();
            this.tileRtImageTest = new DevExpress.XtraEditors.TileItem();
            this.tileMergeDepartments = new DevExpress.XtraEditors.TileItem();
            this.tileProductLastRcvdFix = new DevExpress.XtraEditors.TileItem();
            this.tileCustomReceiptTest = new DevExpress.XtraEditors.TileItem();
            this.tileSkuExtSequenceTest = new DevExpress.XtraEditors.TileItem();
            this.bgwCustomerPrimaryAddressDefault = new System.ComponentModel.BackgroundWorker();
            this.bgwCreateBarcodes = new System.ComponentModel.BackgroundWorker();
            this.bgwDefaultAverageCost = new System.ComponentModel.BackgroundWorker();
            this.bgwVendorDupInfo = new System.ComponentModel.BackgroundWorker();
            this.bgwCreateDefectiveItems = new System.ComponentModel.BackgroundWorker();
            this.bgwVerifyOnOrder = new System.ComponentModel.BackgroundWorker();
            this.bgwCheckSkuExtendedBarcode = new System.ComponentModel.BackgroundWorker();
            this.bgwVerifyArAudits = new System.ComponentModel.BackgroundWorker();
            this.bgwVerifyQtyAudits = new System.ComponentModel.BackgroundWorker();
            this.bgwVerifyQtyAuditsAllocated = new System.ComponentModel.BackgroundWorker();
            this.bgwVerifyCurrentAllocatedSoQty = new System.ComponentModel.BackgroundWorker();
            this.bgwProductLastRcvdFix = new System.ComponentModel.BackgroundWorker();
            this.tileOnOrderFixup = new DevExpress.XtraEditors.TileItem();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 66.69F)});
            this.tablePanel1.Controls.Add(this.progressPanel1);
            this.tablePanel1.Controls.Add(this.tileControl1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 90F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 79F)});
            this.tablePanel1.Size = new System.Drawing.Size(1195, 588);
            this.tablePanel1.TabIndex = 0;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.tablePanel1.SetColumn(this.progressPanel1, 0);
            this.progressPanel1.Location = new System.Drawing.Point(4, 527);
            this.progressPanel1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.progressPanel1.Name = "progressPanel1";
            this.tablePanel1.SetRow(this.progressPanel1, 1);
            this.progressPanel1.Size = new System.Drawing.Size(1187, 58);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // tileControl1
            // 
            this.tablePanel1.SetColumn(this.tileControl1, 0);
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroup);
            this.tileControl1.Groups.Add(this.tileGroup2);
            this.tileControl1.Groups.Add(this.tileGroup3);
            this.tileControl1.Location = new System.Drawing.Point(4, 4);
            this.tileControl1.Margin = new System.Windows.Forms.Padding(4);
            this.tileControl1.MaxId = 110;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Position = 2009;
            this.tablePanel1.SetRow(this.tileControl1, 0);
            this.tileControl1.RowCount = 7;
            this.tileControl1.Size = new System.Drawing.Size(1187, 516);
            this.tileControl1.TabIndex = 0;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroup
            // 
            this.tileGroup.Items.Add(this.tileClose);
            this.tileGroup.Items.Add(this.tileWorkstationPrinterLayoutVerify);
            this.tileGroup.Items.Add(this.tileSetCustomerAddressPrimary);
            this.tileGroup.Items.Add(this.tilePrinterTypes);
            this.tileGroup.Items.Add(this.tileCreateBarcodes);
            this.tileGroup.Items.Add(this.tileInduceException);
            this.tileGroup.Items.Add(this.tileDefaultAverageCost);
            this.tileGroup.Items.Add(this.tileVendorDupInfo);
            this.tileGroup.Items.Add(this.tilePoleDisplayInactiveImages);
            this.tileGroup.Items.Add(this.tileCreateOpenToBuySnapshot);
            this.tileGroup.Items.Add(this.tileItem1);
            this.tileGroup.Items.Add(this.tileICustomerUDFUpdate);
            this.tileGroup.Items.Add(this.tilePurchaseOrderCoverLetter);
            this.tileGroup.Items.Add(this.tileVerifyOnOrderQty);
            this.tileGroup.Items.Add(this.tileItemProductPrimaryVendorFixUp);
            this.tileGroup.Items.Add(this.tileCheckSkuExtendedBarcode);
            this.tileGroup.Items.Add(this.tileRtAdminPassword);
            this.tileGroup.Items.Add(this.tileClickOnceTest);
            this.tileGroup.Items.Add(this.tileDuplicateProductFix);
            this.tileGroup.Items.Add(this.tileHandleDuplicateQtyRecords);
            this.tileGroup.Items.Add(this.tileCustomerArBalanceImport);
            this.tileGroup.Items.Add(this.tileUOMQtysTools);
            this.tileGroup.Items.Add(this.tileVerifyArAudits);
            this.tileGroup.Items.Add(this.tileVerifyStoreQtyAudits);
            this.tileGroup.Items.Add(this.tileDefaultUomBaseQtyMultiplier);
            this.tileGroup.Items.Add(this.tileQueueStressTest);
            this.tileGroup.Items.Add(this.tileVerifyQtyAuditsAllocated);
            this.tileGroup.Items.Add(this.tileVerifyCurrentAllocatedSoQty);
            this.tileGroup.Items.Add(this.tileVerifyReceivingQtyAudits);
            this.tileGroup.Items.Add(this.tileTechMaintainTransactions);
            this.tileGroup.Items.Add(this.tileQbVendorDuplicateCleanup);
            this.tileGroup.Items.Add(this.tileDefectiveQuantities);
            this.tileGroup.Items.Add(this.tileSoVerifyAvailableDeduct);
            this.tileGroup.Items.Add(this.tileOnOrderQtyFix);
            this.tileGroup.Items.Add(this.tileImageUrlFixup);
            this.tileGroup.Name = "tileGroup";
            // 
            // tileClose
            // 
            this.tileClose.AppearanceItem.Normal.BackColor = System.Drawing.Color.Red;
            this.tileClose.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement1.Text = "Close";
            this.tileClose.Elements.Add(tileItemElement1);
            this.tileClose.Id = 2;
            this.tileClose.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileClose.Name = "tileClose";
            this.tileClose.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClose_ItemClick);
            // 
            // tileWorkstationPrinterLayoutVerify
            // 
            tileItemElement2.Text = "Verify Workstation Printer Layouts";
            this.tileWorkstationPrinterLayoutVerify.Elements.Add(tileItemElement2);
            this.tileWorkstationPrinterLayoutVerify.Id = 23;
            this.tileWorkstationPrinterLayoutVerify.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileWorkstationPrinterLayoutVerify.Name = "tileWorkstationPrinterLayoutVerify";
            this.tileWorkstationPrinterLayoutVerify.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWorkstationPrinterLayoutVerify_ItemClick);
            // 
            // tileSetCustomerAddressPrimary
            // 
            tileItemElement3.Text = "Default Customers Primary Address";
            this.tileSetCustomerAddressPrimary.Elements.Add(tileItemElement3);
            this.tileSetCustomerAddressPrimary.Id = 1;
            this.tileSetCustomerAddressPrimary.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSetCustomerAddressPrimary.Name = "tileSetCustomerAddressPrimary";
            this.tileSetCustomerAddressPrimary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSetCustomerAddressPrimary_ItemClick);
            // 
            // tilePrinterTypes
            // 
            tileItemElement4.Text = "Manage Printer Types";
            this.tilePrinterTypes.Elements.Add(tileItemElement4);
            this.tilePrinterTypes.Id = 15;
            this.tilePrinterTypes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePrinterTypes.Name = "tilePrinterTypes";
            this.tilePrinterTypes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePrinterTypes_ItemClick);
            // 
            // tileCreateBarcodes
            // 
            tileItemElement5.Text = "Add ProductId as Barcode for all";
            this.tileCreateBarcodes.Elements.Add(tileItemElement5);
            this.tileCreateBarcodes.Id = 7;
            this.tileCreateBarcodes.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCreateBarcodes.Name = "tileCreateBarcodes";
            this.tileCreateBarcodes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCreateBarcodes_ItemClick);
            // 
            // tileInduceException
            // 
            tileItemElement6.Text = "Induce Exception";
            this.tileInduceException.Elements.Add(tileItemElement6);
            this.tileInduceException.Id = 8;
            this.tileInduceException.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileInduceException.Name = "tileInduceException";
            this.tileInduceException.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInduceException_ItemClick);
            // 
            // tileDefaultAverageCost
            // 
            tileItemElement7.Text = "Set Default Average Cost";
            this.tileDefaultAverageCost.Elements.Add(tileItemElement7);
            this.tileDefaultAverageCost.Id = 34;
            this.tileDefaultAverageCost.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileDefaultAverageCost.Name = "tileDefaultAverageCost";
            this.tileDefaultAverageCost.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDefaultAverageCost_ItemClick);
            // 
            // tileVendorDupInfo
            // 
            tileItemElement8.Text = "Copy Vendor Info From Inactive Duplicate";
            this.tileVendorDupInfo.Elements.Add(tileItemElement8);
            this.tileVendorDupInfo.Id = 35;
            this.tileVendorDupInfo.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVendorDupInfo.Name = "tileVendorDupInfo";
            this.tileVendorDupInfo.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorDupInfo_ItemClick);
            // 
            // tilePoleDisplayInactiveImages
            // 
            tileItemElement9.Text = "Pole Display Inacive Images";
            this.tilePoleDisplayInactiveImages.Elements.Add(tileItemElement9);
            this.tilePoleDisplayInactiveImages.Id = 40;
            this.tilePoleDisplayInactiveImages.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePoleDisplayInactiveImages.Name = "tilePoleDisplayInactiveImages";
            this.tilePoleDisplayInactiveImages.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePoleDisplayInactiveImages_ItemClick);
            // 
            // tileCreateOpenToBuySnapshot
            // 
            tileItemElement10.Text = "Create Open To Buy Snapshot";
            this.tileCreateOpenToBuySnapshot.Elements.Add(tileItemElement10);
            this.tileCreateOpenToBuySnapshot.Id = 41;
            this.tileCreateOpenToBuySnapshot.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCreateOpenToBuySnapshot.Name = "tileCreateOpenToBuySnapshot";
            // 
            // tileItem1
            // 
            tileItemElement11.Text = "VendorItemNum and  MfgPartNum Update";
            this.tileItem1.Elements.Add(tileItemElement11);
            this.tileItem1.Id = 42;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItem1.Name = "tileItem1";
            this.tileItem1.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVendorItemNumImport_ItemClick);
            // 
            // tileICustomerUDFUpdate
            // 
            tileItemElement12.Text = "CustomerUDF Update";
            this.tileICustomerUDFUpdate.Elements.Add(tileItemElement12);
            this.tileICustomerUDFUpdate.Id = 43;
            this.tileICustomerUDFUpdate.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileICustomerUDFUpdate.Name = "tileICustomerUDFUpdate";
            this.tileICustomerUDFUpdate.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileICustomerUDFUpdate_ItemClick);
            // 
            // tilePurchaseOrderCoverLetter
            // 
            tileItemElement13.Text = "PO Cover Letter List";
            this.tilePurchaseOrderCoverLetter.Elements.Add(tileItemElement13);
            this.tilePurchaseOrderCoverLetter.Id = 45;
            this.tilePurchaseOrderCoverLetter.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePurchaseOrderCoverLetter.Name = "tilePurchaseOrderCoverLetter";
            this.tilePurchaseOrderCoverLetter.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchaseOrderCoverLetter_ItemClick);
            // 
            // tileVerifyOnOrderQty
            // 
            tileItemElement14.Text = "Verify On Order Qty";
            this.tileVerifyOnOrderQty.Elements.Add(tileItemElement14);
            this.tileVerifyOnOrderQty.Id = 48;
            this.tileVerifyOnOrderQty.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyOnOrderQty.Name = "tileVerifyOnOrderQty";
            this.tileVerifyOnOrderQty.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyOnOrderQty_ItemClick);
            // 
            // tileItemProductPrimaryVendorFixUp
            // 
            tileItemElement15.Text = "Product PrimaryVendor Fixup";
            this.tileItemProductPrimaryVendorFixUp.Elements.Add(tileItemElement15);
            this.tileItemProductPrimaryVendorFixUp.Id = 51;
            this.tileItemProductPrimaryVendorFixUp.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemProductPrimaryVendorFixUp.Name = "tileItemProductPrimaryVendorFixUp";
            this.tileItemProductPrimaryVendorFixUp.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemProductPrimaryVendorFixUp_ItemClick);
            // 
            // tileCheckSkuExtendedBarcode
            // 
            tileItemElement16.Text = "Check SkuExtended Barcode";
            this.tileCheckSkuExtendedBarcode.Elements.Add(tileItemElement16);
            this.tileCheckSkuExtendedBarcode.Id = 58;
            this.tileCheckSkuExtendedBarcode.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCheckSkuExtendedBarcode.Name = "tileCheckSkuExtendedBarcode";
            this.tileCheckSkuExtendedBarcode.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCheckSkuExtendedBarcode_ItemClick);
            // 
            // tileRtAdminPassword
            // 
            tileItemElement17.Text = "Update rtadmin Password";
            this.tileRtAdminPassword.Elements.Add(tileItemElement17);
            this.tileRtAdminPassword.Id = 59;
            this.tileRtAdminPassword.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileRtAdminPassword.Name = "tileRtAdminPassword";
            this.tileRtAdminPassword.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRtAdminPassword_ItemClick);
            // 
            // tileClickOnceTest
            // 
            tileItemElement18.Text = "ClickOnce Test";
            this.tileClickOnceTest.Elements.Add(tileItemElement18);
            this.tileClickOnceTest.Id = 62;
            this.tileClickOnceTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileClickOnceTest.Name = "tileClickOnceTest";
            this.tileClickOnceTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileClickOnceTest_ItemClick);
            // 
            // tileDuplicateProductFix
            // 
            tileItemElement19.Text = "Update Duplicate Skus";
            this.tileDuplicateProductFix.Elements.Add(tileItemElement19);
            this.tileDuplicateProductFix.Id = 63;
            this.tileDuplicateProductFix.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileDuplicateProductFix.Name = "tileDuplicateProductFix";
            this.tileDuplicateProductFix.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDuplicateProductFix_ItemClick);
            // 
            // tileHandleDuplicateQtyRecords
            // 
            tileItemElement20.Text = "Handle Duplicate Qty Records";
            this.tileHandleDuplicateQtyRecords.Elements.Add(tileItemElement20);
            this.tileHandleDuplicateQtyRecords.Id = 64;
            this.tileHandleDuplicateQtyRecords.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileHandleDuplicateQtyRecords.Name = "tileHandleDuplicateQtyRecords";
            this.tileHandleDuplicateQtyRecords.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileHandleDuplicateQtyRecords_ItemClick);
            // 
            // tileCustomerArBalanceImport
            // 
            tileItemElement21.Text = "Customer AR Balance Import";
            this.tileCustomerArBalanceImport.Elements.Add(tileItemElement21);
            this.tileCustomerArBalanceImport.Id = 65;
            this.tileCustomerArBalanceImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCustomerArBalanceImport.Name = "tileCustomerArBalanceImport";
            this.tileCustomerArBalanceImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerArBalanceImport_ItemClick);
            // 
            // tileUOMQtysTools
            // 
            tileItemElement22.Text = "UOM Qty Tools";
            this.tileUOMQtysTools.Elements.Add(tileItemElement22);
            this.tileUOMQtysTools.Id = 67;
            this.tileUOMQtysTools.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileUOMQtysTools.Name = "tileUOMQtysTools";
            this.tileUOMQtysTools.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileUOMQtysTools_ItemClick);
            // 
            // tileVerifyArAudits
            // 
            tileItemElement23.Text = "Verify AR Audits Last Month";
            this.tileVerifyArAudits.Elements.Add(tileItemElement23);
            this.tileVerifyArAudits.Id = 72;
            this.tileVerifyArAudits.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyArAudits.Name = "tileVerifyArAudits";
            this.tileVerifyArAudits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyArAudits_ItemClick);
            // 
            // tileVerifyStoreQtyAudits
            // 
            tileItemElement24.Text = "Verify Store Qtys Audits By Store";
            this.tileVerifyStoreQtyAudits.Elements.Add(tileItemElement24);
            this.tileVerifyStoreQtyAudits.Id = 73;
            this.tileVerifyStoreQtyAudits.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyStoreQtyAudits.Name = "tileVerifyStoreQtyAudits";
            this.tileVerifyStoreQtyAudits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyStoreQtyAudits_ItemClick);
            // 
            // tileDefaultUomBaseQtyMultiplier
            // 
            tileItemElement25.Text = "Default UOM Base Qty Multiplier";
            this.tileDefaultUomBaseQtyMultiplier.Elements.Add(tileItemElement25);
            this.tileDefaultUomBaseQtyMultiplier.Id = 74;
            this.tileDefaultUomBaseQtyMultiplier.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileDefaultUomBaseQtyMultiplier.Name = "tileDefaultUomBaseQtyMultiplier";
            this.tileDefaultUomBaseQtyMultiplier.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDefaultUomBaseQtyMultiplier_ItemClick);
            // 
            // tileQueueStressTest
            // 
            tileItemElement26.Text = "ViewProductCatalog Queue Stress Test";
            this.tileQueueStressTest.Elements.Add(tileItemElement26);
            this.tileQueueStressTest.Id = 75;
            this.tileQueueStressTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileQueueStressTest.Name = "tileQueueStressTest";
            this.tileQueueStressTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileQueueStressTest_ItemClick);
            // 
            // tileVerifyQtyAuditsAllocated
            // 
            tileItemElement27.Text = "Verify Store Qty Audits By Store Allocated SO YTD";
            this.tileVerifyQtyAuditsAllocated.Elements.Add(tileItemElement27);
            this.tileVerifyQtyAuditsAllocated.Id = 77;
            this.tileVerifyQtyAuditsAllocated.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyQtyAuditsAllocated.Name = "tileVerifyQtyAuditsAllocated";
            this.tileVerifyQtyAuditsAllocated.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyQtyAuditsAllocated_ItemClick);
            // 
            // tileVerifyCurrentAllocatedSoQty
            // 
            tileItemElement28.Text = "Verify Current Allocated SO Qtys";
            this.tileVerifyCurrentAllocatedSoQty.Elements.Add(tileItemElement28);
            this.tileVerifyCurrentAllocatedSoQty.Id = 78;
            this.tileVerifyCurrentAllocatedSoQty.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyCurrentAllocatedSoQty.Name = "tileVerifyCurrentAllocatedSoQty";
            this.tileVerifyCurrentAllocatedSoQty.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyCurrentAllocatedSoQty_ItemClick);
            // 
            // tileVerifyReceivingQtyAudits
            // 
            tileItemElement29.Text = "Verify Receiving Qty Audits";
            this.tileVerifyReceivingQtyAudits.Elements.Add(tileItemElement29);
            this.tileVerifyReceivingQtyAudits.Id = 79;
            this.tileVerifyReceivingQtyAudits.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileVerifyReceivingQtyAudits.Name = "tileVerifyReceivingQtyAudits";
            this.tileVerifyReceivingQtyAudits.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVerifyReceivingQtyAudits_ItemClick);
            // 
            // tileTechMaintainTransactions
            // 
            tileItemElement30.Text = "Tech Maintain Transactions";
            this.tileTechMaintainTransactions.Elements.Add(tileItemElement30);
            this.tileTechMaintainTransactions.Id = 85;
            this.tileTechMaintainTransactions.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileTechMaintainTransactions.Name = "tileTechMaintainTransactions";
            this.tileTechMaintainTransactions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTechMaintainTransactions_ItemClick);
            // 
            // tileQbVendorDuplicateCleanup
            // 
            tileItemElement31.Text = "QB Vendor Duplicate Cleanup";
            this.tileQbVendorDuplicateCleanup.Elements.Add(tileItemElement31);
            this.tileQbVendorDuplicateCleanup.Id = 86;
            this.tileQbVendorDuplicateCleanup.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileQbVendorDuplicateCleanup.Name = "tileQbVendorDuplicateCleanup";
            this.tileQbVendorDuplicateCleanup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileQbVendorDuplicateCleanup_ItemClick);
            // 
            // tileDefectiveQuantities
            // 
            tileItemElement32.Text = "Create Defective Items For Defective Quantities";
            this.tileDefectiveQuantities.Elements.Add(tileItemElement32);
            this.tileDefectiveQuantities.Id = 47;
            this.tileDefectiveQuantities.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileDefectiveQuantities.Name = "tileDefectiveQuantities";
            this.tileDefectiveQuantities.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileDefectiveQuantities_ItemClick);
            // 
            // tileSoVerifyAvailableDeduct
            // 
            tileItemElement33.Text = "SO Verify Available Deduct";
            this.tileSoVerifyAvailableDeduct.Elements.Add(tileItemElement33);
            this.tileSoVerifyAvailableDeduct.Id = 88;
            this.tileSoVerifyAvailableDeduct.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSoVerifyAvailableDeduct.Name = "tileSoVerifyAvailableDeduct";
            this.tileSoVerifyAvailableDeduct.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSoVerifyAvailableDeduct_ItemClick);
            // 
            // tileOnOrderQtyFix
            // 
            tileItemElement34.Text = "On Order Qty Fix";
            this.tileOnOrderQtyFix.Elements.Add(tileItemElement34);
            this.tileOnOrderQtyFix.Id = 96;
            this.tileOnOrderQtyFix.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileOnOrderQtyFix.Name = "tileOnOrderQtyFix";
            this.tileOnOrderQtyFix.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOnOrderQtyFix_ItemClick);
            // 
            // tileImageUrlFixup
            // 
            tileItemElement35.Text = "Image URL Fixup";
            this.tileImageUrlFixup.Elements.Add(tileItemElement35);
            this.tileImageUrlFixup.Id = 100;
            this.tileImageUrlFixup.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileImageUrlFixup.Name = "tileImageUrlFixup";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileQuantityImport);
            this.tileGroup2.Items.Add(this.tileCustomerImport);
            this.tileGroup2.Items.Add(this.tileEmployeeImporter);
            this.tileGroup2.Items.Add(this.tileBarcodeImport);
            this.tileGroup2.Items.Add(this.tileOldCustomerImport);
            this.tileGroup2.Items.Add(this.tileStoreCreditImport);
            this.tileGroup2.Items.Add(this.tileProductCategoryImport);
            this.tileGroup2.Items.Add(this.tilePurchaseOrderImport);
            this.tileGroup2.Items.Add(this.tileProductSubCatgImport);
            this.tileGroup2.Items.Add(this.tileStoreMinMaxImport);
            this.tileGroup2.Items.Add(this.tileImportSalesArchive);
            this.tileGroup2.Items.Add(this.tileLoyaltyImport);
            this.tileGroup2.Items.Add(this.tileReceiptUpdate1_3);
            this.tileGroup2.Items.Add(this.tileInventoryImport);
            this.tileGroup2.Items.Add(this.tileReceiptImport1_3);
            this.tileGroup2.Items.Add(this.tilePriceLevelImport);
            this.tileGroup2.Items.Add(this.tileV1_3RecCustomerFixup);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileQuantityImport
            // 
            tileItemElement36.Text = "Quantity Import";
            this.tileQuantityImport.Elements.Add(tileItemElement36);
            this.tileQuantityImport.Id = 32;
            this.tileQuantityImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileQuantityImport.Name = "tileQuantityImport";
            this.tileQuantityImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileQuantityImport_ItemClick);
            // 
            // tileCustomerImport
            // 
            tileItemElement37.Text = "Customer Import";
            this.tileCustomerImport.Elements.Add(tileItemElement37);
            this.tileCustomerImport.Id = 69;
            this.tileCustomerImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCustomerImport.Name = "tileCustomerImport";
            this.tileCustomerImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerImport_ItemClick);
            // 
            // tileEmployeeImporter
            // 
            tileItemElement38.Text = "Employee Importer";
            this.tileEmployeeImporter.Elements.Add(tileItemElement38);
            this.tileEmployeeImporter.Id = 24;
            this.tileEmployeeImporter.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileEmployeeImporter.Name = "tileEmployeeImporter";
            this.tileEmployeeImporter.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileEmployeeImporter_ItemClick);
            // 
            // tileBarcodeImport
            // 
            tileItemElement39.Text = "Barcode Import";
            this.tileBarcodeImport.Elements.Add(tileItemElement39);
            this.tileBarcodeImport.Id = 30;
            this.tileBarcodeImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileBarcodeImport.Name = "tileBarcodeImport";
            this.tileBarcodeImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarcodeImport_ItemClick);
            // 
            // tileOldCustomerImport
            // 
            tileItemElement40.Text = "Previous Customer Importer";
            this.tileOldCustomerImport.Elements.Add(tileItemElement40);
            this.tileOldCustomerImport.Id = 38;
            this.tileOldCustomerImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileOldCustomerImport.Name = "tileOldCustomerImport";
            this.tileOldCustomerImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOldCustomerImport_ItemClick);
            // 
            // tileStoreCreditImport
            // 
            tileItemElement41.Text = "Store Credit Import";
            this.tileStoreCreditImport.Elements.Add(tileItemElement41);
            this.tileStoreCreditImport.Id = 39;
            this.tileStoreCreditImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileStoreCreditImport.Name = "tileStoreCreditImport";
            this.tileStoreCreditImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreCreditImport_ItemClick);
            // 
            // tileProductCategoryImport
            // 
            tileItemElement42.Text = "Product Category Import";
            this.tileProductCategoryImport.Elements.Add(tileItemElement42);
            this.tileProductCategoryImport.Id = 33;
            this.tileProductCategoryImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileProductCategoryImport.Name = "tileProductCategoryImport";
            this.tileProductCategoryImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductCategoryImport_ItemClick);
            // 
            // tilePurchaseOrderImport
            // 
            tileItemElement43.Text = "Purchase Order Import";
            this.tilePurchaseOrderImport.Elements.Add(tileItemElement43);
            this.tilePurchaseOrderImport.Id = 37;
            this.tilePurchaseOrderImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePurchaseOrderImport.Name = "tilePurchaseOrderImport";
            this.tilePurchaseOrderImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchaseOrderImport_ItemClick);
            // 
            // tileProductSubCatgImport
            // 
            tileItemElement44.Text = "Product SubCategory Import";
            this.tileProductSubCatgImport.Elements.Add(tileItemElement44);
            this.tileProductSubCatgImport.Id = 44;
            this.tileProductSubCatgImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileProductSubCatgImport.Name = "tileProductSubCatgImport";
            this.tileProductSubCatgImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSubCatgImport_ItemClick);
            // 
            // tileStoreMinMaxImport
            // 
            tileItemElement45.Text = "Store Min/Max Importer";
            this.tileStoreMinMaxImport.Elements.Add(tileItemElement45);
            this.tileStoreMinMaxImport.Id = 46;
            this.tileStoreMinMaxImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileStoreMinMaxImport.Name = "tileStoreMinMaxImport";
            this.tileStoreMinMaxImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreMinMaxImport_ItemClick);
            // 
            // tileImportSalesArchive
            // 
            tileItemElement46.Text = "Import Sales Archive";
            this.tileImportSalesArchive.Elements.Add(tileItemElement46);
            this.tileImportSalesArchive.Id = 68;
            this.tileImportSalesArchive.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileImportSalesArchive.Name = "tileImportSalesArchive";
            this.tileImportSalesArchive.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileImportSalesArchive_ItemClick);
            // 
            // tileLoyaltyImport
            // 
            tileItemElement47.Text = "Loyalty Balance Import";
            this.tileLoyaltyImport.Elements.Add(tileItemElement47);
            this.tileLoyaltyImport.Id = 87;
            this.tileLoyaltyImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileLoyaltyImport.Name = "tileLoyaltyImport";
            this.tileLoyaltyImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoyaltyImport_ItemClick);
            // 
            // tileReceiptUpdate1_3
            // 
            tileItemElement48.Text = "Version 1.3 Receipt Update";
            this.tileReceiptUpdate1_3.Elements.Add(tileItemElement48);
            this.tileReceiptUpdate1_3.Id = 55;
            this.tileReceiptUpdate1_3.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReceiptUpdate1_3.Name = "tileReceiptUpdate1_3";
            this.tileReceiptUpdate1_3.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiptUpdate1_3_ItemClick);
            // 
            // tileInventoryImport
            // 
            tileItemElement49.Text = "Version 1.3 Inventory Import";
            this.tileInventoryImport.Elements.Add(tileItemElement49);
            this.tileInventoryImport.Id = 27;
            this.tileInventoryImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileInventoryImport.Name = "tileInventoryImport";
            this.tileInventoryImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileInventoryImport_ItemClick);
            // 
            // tileReceiptImport1_3
            // 
            tileItemElement50.Text = "Version 1.3 Receipt Import";
            this.tileReceiptImport1_3.Elements.Add(tileItemElement50);
            this.tileReceiptImport1_3.Id = 25;
            this.tileReceiptImport1_3.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileReceiptImport1_3.Name = "tileReceiptImport1_3";
            this.tileReceiptImport1_3.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceiptImport1_3_ItemClick);
            // 
            // tilePriceLevelImport
            // 
            tileItemElement51.Text = "Price Level Import";
            this.tilePriceLevelImport.Elements.Add(tileItemElement51);
            this.tilePriceLevelImport.Id = 103;
            this.tilePriceLevelImport.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tilePriceLevelImport.Name = "tilePriceLevelImport";
            this.tilePriceLevelImport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePriceLevelImport_ItemClick);
            // 
            // tileV1_3RecCustomerFixup
            // 
            tileItemElement52.Text = "Version 1.3 Receipt Customer Fixup";
            this.tileV1_3RecCustomerFixup.Elements.Add(tileItemElement52);
            this.tileV1_3RecCustomerFixup.Id = 105;
            this.tileV1_3RecCustomerFixup.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileV1_3RecCustomerFixup.Name = "tileV1_3RecCustomerFixup";
            this.tileV1_3RecCustomerFixup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileV1_3RecCustomerFixup_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileRpcTest);
            this.tileGroup3.Items.Add(this.tileSearchProductTest);
            this.tileGroup3.Items.Add(this.tileBeepTest);
            this.tileGroup3.Items.Add(this.tileSakariTest);
            this.tileGroup3.Items.Add(this.tileServicedItemTest);
            this.tileGroup3.Items.Add(this.tileLoadTestForm);
            this.tileGroup3.Items.Add(this.tileUOMFixTest);
            this.tileGroup3.Items.Add(this.tileItemCombinePOs);
            this.tileGroup3.Items.Add(this.tileBarcodeLabelTest);
            this.tileGroup3.Items.Add(this.tileApi2CartTest);
            this.tileGroup3.Items.Add(this.tileRtImageTest);
            this.tileGroup3.Items.Add(this.tileMergeDepartments);
            this.tileGroup3.Items.Add(this.tileProductLastRcvdFix);
            this.tileGroup3.Items.Add(this.tileCustomReceiptTest);
            this.tileGroup3.Items.Add(this.tileSkuExtSequenceTest);
            this.tileGroup3.Items.Add(this.tileOnOrderFixup);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileRpcTest
            // 
            tileItemElement53.Text = "RPC Test";
            this.tileRpcTest.Elements.Add(tileItemElement53);
            this.tileRpcTest.Id = 82;
            this.tileRpcTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileRpcTest.Name = "tileRpcTest";
            this.tileRpcTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRpcTest_ItemClick);
            // 
            // tileSearchProductTest
            // 
            tileItemElement54.Text = "SearchProducts Test";
            this.tileSearchProductTest.Elements.Add(tileItemElement54);
            this.tileSearchProductTest.Id = 83;
            this.tileSearchProductTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSearchProductTest.Name = "tileSearchProductTest";
            this.tileSearchProductTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSearchProductTest_ItemClick);
            // 
            // tileBeepTest
            // 
            tileItemElement55.Text = "Beep Test";
            this.tileBeepTest.Elements.Add(tileItemElement55);
            this.tileBeepTest.Id = 84;
            this.tileBeepTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileBeepTest.Name = "tileBeepTest";
            this.tileBeepTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBeepTest_ItemClick);
            // 
            // tileSakariTest
            // 
            tileItemElement56.Text = "Sakari Test";
            this.tileSakariTest.Elements.Add(tileItemElement56);
            this.tileSakariTest.Id = 90;
            this.tileSakariTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSakariTest.Name = "tileSakariTest";
            this.tileSakariTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSakariTest_ItemClick);
            // 
            // tileServicedItemTest
            // 
            tileItemElement57.Text = "Serviced Item Lookup Test";
            this.tileServicedItemTest.Elements.Add(tileItemElement57);
            this.tileServicedItemTest.Id = 91;
            this.tileServicedItemTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileServicedItemTest.Name = "tileServicedItemTest";
            this.tileServicedItemTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServicedItemTest_ItemClick);
            // 
            // tileLoadTestForm
            // 
            tileItemElement58.Text = "Load Test Form";
            this.tileLoadTestForm.Elements.Add(tileItemElement58);
            this.tileLoadTestForm.Id = 92;
            this.tileLoadTestForm.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileLoadTestForm.Name = "tileLoadTestForm";
            this.tileLoadTestForm.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileLoadTestForm_ItemClick);
            // 
            // tileUOMFixTest
            // 
            tileItemElement59.Text = "UOM Fix Test";
            this.tileUOMFixTest.Elements.Add(tileItemElement59);
            this.tileUOMFixTest.Id = 93;
            this.tileUOMFixTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileUOMFixTest.Name = "tileUOMFixTest";
            this.tileUOMFixTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileUOMFixTest_ItemClick);
            // 
            // tileItemCombinePOs
            // 
            tileItemElement60.Text = "Combine POs";
            this.tileItemCombinePOs.Elements.Add(tileItemElement60);
            this.tileItemCombinePOs.Id = 97;
            this.tileItemCombinePOs.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileItemCombinePOs.Name = "tileItemCombinePOs";
            this.tileItemCombinePOs.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemCombinePOs_ItemClick);
            // 
            // tileBarcodeLabelTest
            // 
            tileItemElement61.Text = "Barcode Label Test";
            this.tileBarcodeLabelTest.Elements.Add(tileItemElement61);
            this.tileBarcodeLabelTest.Id = 98;
            this.tileBarcodeLabelTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileBarcodeLabelTest.Name = "tileBarcodeLabelTest";
            this.tileBarcodeLabelTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarcodeLabelTest_ItemClick);
            // 
            // tileApi2CartTest
            // 
            tileItemElement62.Text = "Api2Cart Test Form";
            this.tileApi2CartTest.Elements.Add(tileItemElement62);
            this.tileApi2CartTest.Id = 99;
            this.tileApi2CartTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileApi2CartTest.Name = "tileApi2CartTest";
            this.tileApi2CartTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileApi2CartTest_ItemClick);
            // 
            // tileRtImageTest
            // 
            tileItemElement63.Text = "Check PrimaryVendorCost";
            this.tileRtImageTest.Elements.Add(tileItemElement63);
            this.tileRtImageTest.Id = 101;
            this.tileRtImageTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileRtImageTest.Name = "tileRtImageTest";
            this.tileRtImageTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRtImageTest_ItemClick);
            // 
            // tileMergeDepartments
            // 
            tileItemElement64.Text = "Merge Departments";
            this.tileMergeDepartments.Elements.Add(tileItemElement64);
            this.tileMergeDepartments.Id = 102;
            this.tileMergeDepartments.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileMergeDepartments.Name = "tileMergeDepartments";
            this.tileMergeDepartments.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMergeDepartments_ItemClick);
            // 
            // tileProductLastRcvdFix
            // 
            tileItemElement65.Text = "Product LastRcvd Fix";
            this.tileProductLastRcvdFix.Elements.Add(tileItemElement65);
            this.tileProductLastRcvdFix.Id = 104;
            this.tileProductLastRcvdFix.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileProductLastRcvdFix.Name = "tileProductLastRcvdFix";
            this.tileProductLastRcvdFix.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductLastRcvdFix_ItemClick);
            // 
            // tileCustomReceiptTest
            // 
            tileItemElement66.Text = "Custom Receipt Test";
            this.tileCustomReceiptTest.Elements.Add(tileItemElement66);
            this.tileCustomReceiptTest.Id = 106;
            this.tileCustomReceiptTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileCustomReceiptTest.Name = "tileCustomReceiptTest";
            this.tileCustomReceiptTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomReceiptTest_ItemClick);
            // 
            // tileSkuExtSequenceTest
            // 
            tileItemElement67.Text = "SkuExt Sequence Test";
            this.tileSkuExtSequenceTest.Elements.Add(tileItemElement67);
            this.tileSkuExtSequenceTest.Id = 107;
            this.tileSkuExtSequenceTest.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileSkuExtSequenceTest.Name = "tileSkuExtSequenceTest";
            this.tileSkuExtSequenceTest.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSkuExtSequenceTest_ItemClick);
            // 
            // bgwCustomerPrimaryAddressDefault
            // 
            this.bgwCustomerPrimaryAddressDefault.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCustomerPrimaryAddressDefault_DoWork);
            this.bgwCustomerPrimaryAddressDefault.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCustomerPrimaryAddressDefault_RunWorkerCompleted);
            // 
            // bgwCreateBarcodes
            // 
            this.bgwCreateBarcodes.WorkerReportsProgress = true;
            this.bgwCreateBarcodes.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateBarcodes_DoWork);
            this.bgwCreateBarcodes.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCreateBarcodes_ProgressChanged);
            this.bgwCreateBarcodes.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateBarcodes_RunWorkerCompleted);
            // 
            // bgwDefaultAverageCost
            // 
            this.bgwDefaultAverageCost.WorkerReportsProgress = true;
            this.bgwDefaultAverageCost.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwDefaultAverageCost_DoWork);
            this.bgwDefaultAverageCost.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwDefaultAverageCost_ProgressChanged);
            this.bgwDefaultAverageCost.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwDefaultAverageCost_RunWorkerCompleted);
            // 
            // bgwVendorDupInfo
            // 
            this.bgwVendorDupInfo.WorkerReportsProgress = true;
            this.bgwVendorDupInfo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVendorDupInfo_DoWork);
            this.bgwVendorDupInfo.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVendorDupInfo_ProgressChanged);
            this.bgwVendorDupInfo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVendorDupInfo_RunWorkerCompleted);
            // 
            // bgwCreateDefectiveItems
            // 
            this.bgwCreateDefectiveItems.WorkerReportsProgress = true;
            this.bgwCreateDefectiveItems.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCreateDefectiveItems_DoWork);
            this.bgwCreateDefectiveItems.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCreateDefectiveItems_ProgressChanged);
            this.bgwCreateDefectiveItems.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCreateDefectiveItems_RunWorkerCompleted);
            // 
            // bgwVerifyOnOrder
            // 
            this.bgwVerifyOnOrder.WorkerReportsProgress = true;
            this.bgwVerifyOnOrder.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVerifyOnOrder_DoWork);
            this.bgwVerifyOnOrder.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVerifyOnOrder_ProgressChanged);
            this.bgwVerifyOnOrder.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVerifyOnOrder_RunWorkerCompleted);
            // 
            // bgwCheckSkuExtendedBarcode
            // 
            this.bgwCheckSkuExtendedBarcode.WorkerReportsProgress = true;
            this.bgwCheckSkuExtendedBarcode.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCheckSkuExtendedBarcode_DoWork);
            this.bgwCheckSkuExtendedBarcode.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwCheckSkuExtendedBarcode_ProgressChanged);
            this.bgwCheckSkuExtendedBarcode.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCheckSkuExtendedBarcode_RunWorkerCompleted);
            // 
            // bgwVerifyArAudits
            // 
            this.bgwVerifyArAudits.WorkerReportsProgress = true;
            this.bgwVerifyArAudits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVerifyArAudits_DoWork);
            this.bgwVerifyArAudits.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVerifyArAudits_ProgressChanged);
            this.bgwVerifyArAudits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVerifyArAudits_RunWorkerCompleted);
            // 
            // bgwVerifyQtyAudits
            // 
            this.bgwVerifyQtyAudits.WorkerReportsProgress = true;
            this.bgwVerifyQtyAudits.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVerifyQtyAudits_DoWork);
            this.bgwVerifyQtyAudits.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVerifyQtyAudits_ProgressChanged);
            this.bgwVerifyQtyAudits.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVerifyQtyAudits_RunWorkerCompleted);
            // 
            // bgwVerifyQtyAuditsAllocated
            // 
            this.bgwVerifyQtyAuditsAllocated.WorkerReportsProgress = true;
            this.bgwVerifyQtyAuditsAllocated.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVerifyQtyAuditsAllocated_DoWork);
            this.bgwVerifyQtyAuditsAllocated.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVerifyQtyAuditsAllocated_ProgressChanged);
            this.bgwVerifyQtyAuditsAllocated.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVerifyQtyAuditsAllocated_RunWorkerCompleted);
            // 
            // bgwVerifyCurrentAllocatedSoQty
            // 
            this.bgwVerifyCurrentAllocatedSoQty.WorkerReportsProgress = true;
            this.bgwVerifyCurrentAllocatedSoQty.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwVerifyCurrentAllocatedSoQty_DoWork);
            this.bgwVerifyCurrentAllocatedSoQty.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwVerifyCurrentAllocatedSoQty_ProgressChanged);
            this.bgwVerifyCurrentAllocatedSoQty.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwVerifyCurrentAllocatedSoQty_RunWorkerCompleted);
            // 
            // bgwProductLastRcvdFix
            // 
            this.bgwProductLastRcvdFix.WorkerReportsProgress = true;
            this.bgwProductLastRcvdFix.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwProductLastRcvdFix_DoWork);
            this.bgwProductLastRcvdFix.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwProductLastRcvdFix_ProgressChanged);
            this.bgwProductLastRcvdFix.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwProductLastRcvdFix_RunWorkerCompleted);
            // 
            // tileOnOrderFixup
            // 
            tileItemElement68.Text = "OnOrder Fixup";
            this.tileOnOrderFixup.Elements.Add(tileItemElement68);
            this.tileOnOrderFixup.Id = 109;
            this.tileOnOrderFixup.ItemSize = DevExpress.XtraEditors.TileItemSize.Medium;
            this.tileOnOrderFixup.Name = "tileOnOrderFixup";
            this.tileOnOrderFixup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileOnOrderFixup_ItemClick);
            // 
            // TechniciansToolkit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1195, 588);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("TechniciansToolkit.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "TechniciansToolkit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TechniciansToolkit";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TechniciansToolkit_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
