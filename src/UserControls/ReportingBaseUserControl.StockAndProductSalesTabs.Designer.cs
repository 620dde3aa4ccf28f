namespace HeadOffice2_5.UserControls
{
    partial class ReportingBaseUserControl
    {

        #region Component Designer generated code
        private void InitializeComponentPart2()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement63 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement51 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement55 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement73 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement76 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement77 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement78 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement79 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement74 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement80 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement81 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement57 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement56 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement52 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement47 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement53 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement50 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement54 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement49 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement82 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement48 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            // 
            // tileInventoryStockReport
            // 
            this.tileInventoryStockReport.Name = "tileInventoryStockReport";
            this.tileInventoryStockReport.Tag = "rpt_InventoryStockLevels";
            this.tileInventoryStockReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCurrentStockReport_ItemClick);
            // 
            // tileOutOfStock
            // 
            tileItemElement63.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement63.Appearance.Hovered.Options.UseFont = true;
            tileItemElement63.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement63.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement63.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement63.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement63.Appearance.Normal.Options.UseFont = true;
            tileItemElement63.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement63.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement63.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement63.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement63.Appearance.Pressed.Options.UseFont = true;
            tileItemElement63.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement63.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement63.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement63.Text = "Out of Stock Report";
            this.tileOutOfStock.Elements.Add(tileItemElement63);
            this.tileOutOfStock.Id = 6;
            this.tileOutOfStock.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileOutOfStock.Name = "tileOutOfStock";
            this.tileOutOfStock.Tag = "rpt_OutOfStock";
            this.tileOutOfStock.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCurrentStockReport_ItemClick);
            // 
            // tileGroup14
            // 
            this.tileGroup14.Items.Add(this.tileStockByDepartment);
            this.tileGroup14.Items.Add(this.tilePriceChangeHistory);
            this.tileGroup14.Items.Add(this.tileProductCostChangeAudit);
            this.tileGroup14.Name = "tileGroup14";
            // 
            // tileStockByDepartment
            // 
            tileItemElement51.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement51.Appearance.Hovered.Options.UseFont = true;
            tileItemElement51.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement51.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement51.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement51.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement51.Appearance.Normal.Options.UseFont = true;
            tileItemElement51.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement51.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement51.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement51.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement51.Appearance.Pressed.Options.UseFont = true;
            tileItemElement51.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement51.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement51.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement51.Text = "Stock Sales Comparison";
            this.tileStockByDepartment.Elements.Add(tileItemElement51);
            this.tileStockByDepartment.Id = 11;
            this.tileStockByDepartment.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockByDepartment.Name = "tileStockByDepartment";
            this.tileStockByDepartment.Tag = "rpt_StockByDepartment";
            this.tileStockByDepartment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tilePriceChangeHistory
            // 
            tileItemElement55.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement55.Appearance.Hovered.Options.UseFont = true;
            tileItemElement55.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement55.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement55.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement55.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement55.Appearance.Normal.Options.UseFont = true;
            tileItemElement55.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement55.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement55.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement55.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement55.Appearance.Pressed.Options.UseFont = true;
            tileItemElement55.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement55.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement55.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement55.Text = "Price Change History";
            this.tilePriceChangeHistory.Elements.Add(tileItemElement55);
            this.tilePriceChangeHistory.Id = 13;
            this.tilePriceChangeHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePriceChangeHistory.Name = "tilePriceChangeHistory";
            this.tilePriceChangeHistory.Tag = "rpt_PriceChangeHistory";
            this.tilePriceChangeHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePriceChangeHistory_ItemClick);
            // 
            // tileProductCostChangeAudit
            // 
            tileItemElement73.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement73.Appearance.Hovered.Options.UseFont = true;
            tileItemElement73.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement73.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement73.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement73.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement73.Appearance.Normal.Options.UseFont = true;
            tileItemElement73.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement73.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement73.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement73.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement73.Appearance.Pressed.Options.UseFont = true;
            tileItemElement73.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement73.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement73.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement73.Text = "Product Cost Change Audit";
            this.tileProductCostChangeAudit.Elements.Add(tileItemElement73);
            this.tileProductCostChangeAudit.Id = 14;
            this.tileProductCostChangeAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileProductCostChangeAudit.Name = "tileProductCostChangeAudit";
            this.tileProductCostChangeAudit.Tag = "rpt_ProductCostChangeAudit";
            this.tileProductCostChangeAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductCostChangeAudit_ItemClick);
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileTransferSummary);
            this.tileGroup3.Items.Add(this.tileTransferDetail);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileTransferSummary
            // 
            tileItemElement76.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement76.Appearance.Hovered.Options.UseFont = true;
            tileItemElement76.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement76.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement76.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement76.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement76.Appearance.Normal.Options.UseFont = true;
            tileItemElement76.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement76.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement76.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement76.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement76.Appearance.Pressed.Options.UseFont = true;
            tileItemElement76.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement76.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement76.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement76.Text = "Transfer Summary";
            this.tileTransferSummary.Elements.Add(tileItemElement76);
            this.tileTransferSummary.Id = 9;
            this.tileTransferSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferSummary.Name = "tileTransferSummary";
            this.tileTransferSummary.Tag = "rpt_TransferSummary";
            this.tileTransferSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferSummary_ItemClick);
            // 
            // tileTransferDetail
            // 
            tileItemElement77.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement77.Appearance.Hovered.Options.UseFont = true;
            tileItemElement77.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement77.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement77.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement77.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement77.Appearance.Normal.Options.UseFont = true;
            tileItemElement77.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement77.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement77.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement77.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement77.Appearance.Pressed.Options.UseFont = true;
            tileItemElement77.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement77.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement77.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement77.Text = "Transfer Detail";
            this.tileTransferDetail.Elements.Add(tileItemElement77);
            this.tileTransferDetail.Id = 10;
            this.tileTransferDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTransferDetail.Name = "tileTransferDetail";
            this.tileTransferDetail.Tag = "rpt_TransferDetail";
            this.tileTransferDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTransferSummary_ItemClick);
            // 
            // tileGroup15
            // 
            this.tileGroup15.Items.Add(this.tileInventoryValuation);
            this.tileGroup15.Items.Add(this.tileQtyVariance);
            this.tileGroup15.Items.Add(this.tilePastInvValuation);
            this.tileGroup15.Name = "tileGroup15";
            // 
            // tileInventoryValuation
            // 
            tileItemElement78.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement78.Appearance.Hovered.Options.UseFont = true;
            tileItemElement78.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement78.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement78.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement78.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement78.Appearance.Normal.Options.UseFont = true;
            tileItemElement78.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement78.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement78.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement78.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement78.Appearance.Pressed.Options.UseFont = true;
            tileItemElement78.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement78.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement78.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement78.Text = "Inventory Valuation";
            this.tileInventoryValuation.Elements.Add(tileItemElement78);
            this.tileInventoryValuation.Id = 12;
            this.tileInventoryValuation.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInventoryValuation.Name = "tileInventoryValuation";
            this.tileInventoryValuation.Tag = "rpt_InventoryValuation";
            this.tileInventoryValuation.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralStockReport_ItemClick);
            // 
            // tileQtyVariance
            // 
            tileItemElement79.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement79.Appearance.Hovered.Options.UseFont = true;
            tileItemElement79.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement79.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement79.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement79.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement79.Appearance.Normal.Options.UseFont = true;
            tileItemElement79.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement79.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement79.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement79.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement79.Appearance.Pressed.Options.UseFont = true;
            tileItemElement79.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement79.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement79.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement79.Text = "Quantity Variance Report";
            this.tileQtyVariance.Elements.Add(tileItemElement79);
            this.tileQtyVariance.Id = 15;
            this.tileQtyVariance.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileQtyVariance.Name = "tileQtyVariance";
            this.tileQtyVariance.Tag = "rpt_QtyVariance";
            this.tileQtyVariance.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileQtyVariance_ItemClick);
            // 
            // tilePastInvValuation
            // 
            tileItemElement74.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement74.Appearance.Hovered.Options.UseFont = true;
            tileItemElement74.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement74.Appearance.Normal.Options.UseFont = true;
            tileItemElement74.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement74.Appearance.Pressed.Options.UseFont = true;
            tileItemElement74.Text = "Past Inventory Valuation";
            this.tilePastInvValuation.Elements.Add(tileItemElement74);
            this.tilePastInvValuation.Id = 16;
            this.tilePastInvValuation.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePastInvValuation.Name = "tilePastInvValuation";
            this.tilePastInvValuation.Tag = "rpt_PastInvValuation";
            this.tilePastInvValuation.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePastInvValuation_ItemClick);
            // 
            // tileGroup16
            // 
            this.tileGroup16.Items.Add(this.tileBarcodes);
            this.tileGroup16.Items.Add(this.tileSerialNumberSaleHistory);
            this.tileGroup16.Name = "tileGroup16";
            // 
            // tileBarcodes
            // 
            tileItemElement80.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement80.Appearance.Hovered.Options.UseFont = true;
            tileItemElement80.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement80.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement80.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement80.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement80.Appearance.Normal.Options.UseFont = true;
            tileItemElement80.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement80.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement80.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement80.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement80.Appearance.Pressed.Options.UseFont = true;
            tileItemElement80.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement80.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement80.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement80.Text = "Barcode Report";
            this.tileBarcodes.Elements.Add(tileItemElement80);
            this.tileBarcodes.Id = 8;
            this.tileBarcodes.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBarcodes.Name = "tileBarcodes";
            this.tileBarcodes.Tag = "rpt_Barcodes";
            this.tileBarcodes.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileBarcodes_ItemClick);
            // 
            // tileSerialNumberSaleHistory
            //
            tileItemElement81.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement81.Appearance.Hovered.Options.UseFont = true;
            tileItemElement81.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement81.Appearance.Normal.Options.UseFont = true;
            tileItemElement81.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement81.Appearance.Pressed.Options.UseFont = true;
            tileItemElement81.Text = "Serial Number Sale History";
            this.tileSerialNumberSaleHistory.Elements.Add(tileItemElement81);
            this.tileSerialNumberSaleHistory.Id = 17;
            this.tileSerialNumberSaleHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSerialNumberSaleHistory.Name = "tileSerialNumberSaleHistory";
            this.tileSerialNumberSaleHistory.Tag = "rpt_SerialNumberSaleHistory";
            this.tileSerialNumberSaleHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSerialNumberSaleHistory_ItemClick);
            // 
            // tabpageProductSales
            // 
            this.tabpageProductSales.Controls.Add(this.tileControl2);
            this.tabpageProductSales.Name = "tabpageProductSales";
            this.tabpageProductSales.Size = new System.Drawing.Size(1450, 666);
            this.tabpageProductSales.Text = "Product Sales";
            // 
            // tileControl2
            // 
            this.tileControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl2.Groups.Add(this.tileGroup10);
            this.tileControl2.Groups.Add(this.tileGroup11);
            this.tileControl2.Location = new System.Drawing.Point(0, 0);
            this.tileControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl2.MaxId = 50;
            this.tileControl2.Name = "tileControl2";
            this.tileControl2.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl2.Size = new System.Drawing.Size(1450, 666);
            this.tileControl2.TabIndex = 3;
            this.tileControl2.Text = "Reports";
            // 
            // tileGroup10
            // 
            this.tileGroup10.Items.Add(this.tileSalesByDepartment);
            this.tileGroup10.Items.Add(this.tileSalesByItem);
            this.tileGroup10.Items.Add(this.tileSalesByBrand);
            this.tileGroup10.Items.Add(this.tileSalesProfitMargin);
            this.tileGroup10.Items.Add(this.tileHourlyUnitsSold);
            this.tileGroup10.Items.Add(this.tile_DefectiveDetailReport);
            this.tileGroup10.Items.Add(this.tileGeneralProductSales);
            this.tileGroup10.Items.Add(this.tilePromotionHistory);
            this.tileGroup10.Items.Add(this.tileVoidedDetailReport);
            this.tileGroup10.Items.Add(this.tileCustomerSalesBySkuExtended);
            this.tileGroup10.Name = "tileGroup10";
            // 
            // tileSalesByDepartment
            // 
            tileItemElement40.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Hovered.Options.UseFont = true;
            tileItemElement40.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement40.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Normal.Options.UseFont = true;
            tileItemElement40.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement40.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Pressed.Options.UseFont = true;
            tileItemElement40.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement40.Text = "Sales By Department Report";
            this.tileSalesByDepartment.Elements.Add(tileItemElement40);
            this.tileSalesByDepartment.Id = 13;
            this.tileSalesByDepartment.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByDepartment.Name = "tileSalesByDepartment";
            this.tileSalesByDepartment.Tag = "rpt_SalesByDepartment";
            this.tileSalesByDepartment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileSalesByItem
            // 
            tileItemElement43.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Hovered.Options.UseFont = true;
            tileItemElement43.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement43.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Normal.Options.UseFont = true;
            tileItemElement43.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement43.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Pressed.Options.UseFont = true;
            tileItemElement43.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement43.Text = "Sales By Item Report";
            this.tileSalesByItem.Elements.Add(tileItemElement43);
            this.tileSalesByItem.Id = 12;
            this.tileSalesByItem.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByItem.Name = "tileSalesByItem";
            this.tileSalesByItem.Tag = "rpt_SalesByItem";
            this.tileSalesByItem.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileSalesByBrand
            // 
            tileItemElement42.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement42.Appearance.Hovered.Options.UseFont = true;
            tileItemElement42.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement42.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement42.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement42.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement42.Appearance.Normal.Options.UseFont = true;
            tileItemElement42.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement42.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement42.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement42.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement42.Appearance.Pressed.Options.UseFont = true;
            tileItemElement42.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement42.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement42.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement42.Text = "Sales By Brand";
            this.tileSalesByBrand.Elements.Add(tileItemElement42);
            this.tileSalesByBrand.Id = 18;
            this.tileSalesByBrand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesByBrand.Name = "tileSalesByBrand";
            this.tileSalesByBrand.Tag = "rpt_SalesByBrand";
            this.tileSalesByBrand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileSalesProfitMargin
            // 
            tileItemElement57.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement57.Appearance.Hovered.Options.UseFont = true;
            tileItemElement57.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement57.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement57.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement57.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement57.Appearance.Normal.Options.UseFont = true;
            tileItemElement57.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement57.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement57.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement57.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement57.Appearance.Pressed.Options.UseFont = true;
            tileItemElement57.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement57.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement57.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement57.Text = "Sales Profit Margin Report";
            this.tileSalesProfitMargin.Elements.Add(tileItemElement57);
            this.tileSalesProfitMargin.Id = 11;
            this.tileSalesProfitMargin.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesProfitMargin.Name = "tileSalesProfitMargin";
            this.tileSalesProfitMargin.Tag = "rpt_SalesProfitMargin";
            this.tileSalesProfitMargin.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileHourlyUnitsSold
            // 
            tileItemElement56.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement56.Appearance.Hovered.Options.UseFont = true;
            tileItemElement56.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement56.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement56.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement56.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement56.Appearance.Normal.Options.UseFont = true;
            tileItemElement56.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement56.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement56.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement56.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement56.Appearance.Pressed.Options.UseFont = true;
            tileItemElement56.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement56.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement56.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement56.Text = "Hourly Units Sold Report";
            this.tileHourlyUnitsSold.Elements.Add(tileItemElement56);
            this.tileHourlyUnitsSold.Id = 14;
            this.tileHourlyUnitsSold.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileHourlyUnitsSold.Name = "tileHourlyUnitsSold";
            this.tileHourlyUnitsSold.Tag = "rpt_HourlyUnitsSold";
            this.tileHourlyUnitsSold.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tile_DefectiveDetailReport
            // 
            tileItemElement52.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement52.Appearance.Hovered.Options.UseFont = true;
            tileItemElement52.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement52.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement52.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement52.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement52.Appearance.Normal.Options.UseFont = true;
            tileItemElement52.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement52.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement52.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement52.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement52.Appearance.Pressed.Options.UseFont = true;
            tileItemElement52.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement52.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement52.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement52.Text = "Defective Detail Report";
            this.tile_DefectiveDetailReport.Elements.Add(tileItemElement52);
            this.tile_DefectiveDetailReport.Id = 36;
            this.tile_DefectiveDetailReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tile_DefectiveDetailReport.Name = "tile_DefectiveDetailReport";
            this.tile_DefectiveDetailReport.Tag = "rpt_DefectiveDetail";
            this.tile_DefectiveDetailReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileGeneralProductSales
            // 
            tileItemElement47.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement47.Appearance.Hovered.Options.UseFont = true;
            tileItemElement47.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement47.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement47.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement47.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement47.Appearance.Normal.Options.UseFont = true;
            tileItemElement47.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement47.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement47.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement47.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement47.Appearance.Pressed.Options.UseFont = true;
            tileItemElement47.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement47.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement47.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement47.Text = "General Product Sales";
            this.tileGeneralProductSales.Elements.Add(tileItemElement47);
            this.tileGeneralProductSales.Id = 7;
            this.tileGeneralProductSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileGeneralProductSales.Name = "tileGeneralProductSales";
            this.tileGeneralProductSales.Tag = "rpt_GeneralProductSales";
            this.tileGeneralProductSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tilePromotionHistory
            // 
            tileItemElement53.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement53.Appearance.Hovered.Options.UseFont = true;
            tileItemElement53.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement53.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement53.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement53.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement53.Appearance.Normal.Options.UseFont = true;
            tileItemElement53.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement53.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement53.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement53.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement53.Appearance.Pressed.Options.UseFont = true;
            tileItemElement53.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement53.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement53.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement53.Text = "Promotion History";
            this.tilePromotionHistory.Elements.Add(tileItemElement53);
            this.tilePromotionHistory.Id = 26;
            this.tilePromotionHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePromotionHistory.Name = "tilePromotionHistory";
            this.tilePromotionHistory.Tag = "rpt_PromotionHistory";
            this.tilePromotionHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileVoidedDetailReport
            // 
            tileItemElement50.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement50.Appearance.Hovered.Options.UseFont = true;
            tileItemElement50.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement50.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement50.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement50.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement50.Appearance.Normal.Options.UseFont = true;
            tileItemElement50.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement50.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement50.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement50.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement50.Appearance.Pressed.Options.UseFont = true;
            tileItemElement50.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement50.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement50.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement50.Text = "Voided Detail Report";
            this.tileVoidedDetailReport.Elements.Add(tileItemElement50);
            this.tileVoidedDetailReport.Id = 38;
            this.tileVoidedDetailReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileVoidedDetailReport.Name = "tileVoidedDetailReport";
            this.tileVoidedDetailReport.Tag = "rpt_VoidedDetail";
            this.tileVoidedDetailReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileVoidedDetailReport_ItemClick);
            // 
            // tileCustomerSalesBySkuExtended
            // 
            tileItemElement45.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement45.Appearance.Hovered.Options.UseFont = true;
            tileItemElement45.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement45.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement45.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement45.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement45.Appearance.Normal.Options.UseFont = true;
            tileItemElement45.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement45.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement45.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement45.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement45.Appearance.Pressed.Options.UseFont = true;
            tileItemElement45.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement45.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement45.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement45.Text = "Prod Sales By Cust Export";
            this.tileCustomerSalesBySkuExtended.Elements.Add(tileItemElement45);
            this.tileCustomerSalesBySkuExtended.Id = 46;
            this.tileCustomerSalesBySkuExtended.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerSalesBySkuExtended.Name = "tileCustomerSalesBySkuExtended";
            this.tileCustomerSalesBySkuExtended.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCustomerSalesBySkuExtended_ItemClick);
            // 
            // tileGroup11
            // 
            this.tileGroup11.Items.Add(this.tileTopSellersReport);
            this.tileGroup11.Items.Add(this.tileItemPerformanceReport);
            this.tileGroup11.Items.Add(this.tileStockSalesComparison);
            this.tileGroup11.Items.Add(this.tileSalesOnHandOnOrder);
            this.tileGroup11.Items.Add(this.tileSerialNumberSaleHistory_Sales);
            this.tileGroup11.Items.Add(this.tileSalesArchive);
            this.tileGroup11.Items.Add(this.tile_SalesArchiveGridView);
            this.tileGroup11.Name = "tileGroup11";
            // 
            // tileTopSellersReport
            // 
            tileItemElement54.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement54.Appearance.Disabled.Options.UseFont = true;
            tileItemElement54.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement54.Appearance.Hovered.Options.UseFont = true;
            tileItemElement54.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement54.Appearance.Normal.Options.UseFont = true;
            tileItemElement54.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement54.Appearance.Pressed.Options.UseFont = true;
            tileItemElement54.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement54.Appearance.Selected.Options.UseFont = true;
            tileItemElement54.Text = "Top Sellers Report";
            this.tileTopSellersReport.Elements.Add(tileItemElement54);
            this.tileTopSellersReport.Id = 9;
            this.tileTopSellersReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTopSellersReport.Name = "tileTopSellersReport";
            this.tileTopSellersReport.Tag = "rpt_TopSellersReport";
            this.tileTopSellersReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileItemPerformanceReport
            // 
            tileItemElement44.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement44.Appearance.Hovered.Options.UseFont = true;
            tileItemElement44.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement44.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement44.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement44.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement44.Appearance.Normal.Options.UseFont = true;
            tileItemElement44.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement44.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement44.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement44.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement44.Appearance.Pressed.Options.UseFont = true;
            tileItemElement44.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement44.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement44.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement44.Text = "Item Performance Report";
            this.tileItemPerformanceReport.Elements.Add(tileItemElement44);
            this.tileItemPerformanceReport.Id = 10;
            this.tileItemPerformanceReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemPerformanceReport.Name = "tileItemPerformanceReport";
            this.tileItemPerformanceReport.Tag = "rpt_ItemPerformanceReport";
            this.tileItemPerformanceReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileStockSalesComparison
            // 
            this.tileStockSalesComparison.Elements.Add(tileItemElement51);
            this.tileStockSalesComparison.Id = 28;
            this.tileStockSalesComparison.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockSalesComparison.Name = "tileStockSalesComparison";
            this.tileStockSalesComparison.Tag = "rpt_StockSalesComparison";
            this.tileStockSalesComparison.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileSalesOnHandOnOrder
            // 
            tileItemElement49.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement49.Appearance.Hovered.Options.UseFont = true;
            tileItemElement49.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement49.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement49.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement49.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement49.Appearance.Normal.Options.UseFont = true;
            tileItemElement49.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement49.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement49.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement49.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement49.Appearance.Pressed.Options.UseFont = true;
            tileItemElement49.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement49.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement49.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement49.Text = "Sales/On Hand/On Order Report";
            this.tileSalesOnHandOnOrder.Elements.Add(tileItemElement49);
            this.tileSalesOnHandOnOrder.Id = 29;
            this.tileSalesOnHandOnOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesOnHandOnOrder.Name = "tileSalesOnHandOnOrder";
            this.tileSalesOnHandOnOrder.Tag = "rpt_SalesOnHandOnOrder";
            this.tileSalesOnHandOnOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileSerialNumberSaleHistory_Sales
            // 
            tileItemElement82.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement82.Appearance.Hovered.Options.UseFont = true;
            tileItemElement82.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement82.Appearance.Normal.Options.UseFont = true;
            tileItemElement82.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement82.Appearance.Pressed.Options.UseFont = true;
            tileItemElement82.Text = "Serial Number Sale History";
            this.tileSerialNumberSaleHistory_Sales.Elements.Add(tileItemElement82);
            this.tileSerialNumberSaleHistory_Sales.Id = 47;
            this.tileSerialNumberSaleHistory_Sales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSerialNumberSaleHistory_Sales.Name = "tileSerialNumberSaleHistory_Sales";
            this.tileSerialNumberSaleHistory_Sales.Tag = "rpt_SerialNumberSaleHistory";
            this.tileSerialNumberSaleHistory_Sales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSerialNumberSaleHistory_ItemClick);
            // 
            // tileSalesArchive
            // 
            tileItemElement46.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Disabled.Options.UseFont = true;
            tileItemElement46.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Hovered.Options.UseFont = true;
            tileItemElement46.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Normal.Options.UseFont = true;
            tileItemElement46.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Pressed.Options.UseFont = true;
            tileItemElement46.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Selected.Options.UseFont = true;
            tileItemElement46.Text = "Sales Archive Pivot View";
            this.tileSalesArchive.Elements.Add(tileItemElement46);
            this.tileSalesArchive.Id = 48;
            this.tileSalesArchive.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesArchive.Name = "tileSalesArchive";
            this.tileSalesArchive.Tag = "rpt_SalesArchive_HO";
            this.tileSalesArchive.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesArchive_ItemClick);
            // 
            // tile_SalesArchiveGridView
            // 
            tileItemElement48.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement48.Appearance.Disabled.Options.UseFont = true;
            tileItemElement48.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement48.Appearance.Hovered.Options.UseFont = true;
            tileItemElement48.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement48.Appearance.Normal.Options.UseFont = true;
            tileItemElement48.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement48.Appearance.Pressed.Options.UseFont = true;
            tileItemElement48.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement48.Appearance.Selected.Options.UseFont = true;
            tileItemElement48.Text = "Sales Archive Grid View";
            this.tile_SalesArchiveGridView.Elements.Add(tileItemElement48);
            this.tile_SalesArchiveGridView.Id = 49;
            this.tile_SalesArchiveGridView.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tile_SalesArchiveGridView.Name = "tile_SalesArchiveGridView";
            this.tile_SalesArchiveGridView.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tile_SalesArchiveGridView_ItemClick);
            // 
            // tabpageCustomer
            // 
            this.tabpageCustomer.Controls.Add(this.tileControl3);
            this.tabpageCustomer.Name = "tabpageCustomer";
            this.tabpageCustomer.Size = new System.Drawing.Size(1450, 666);
            this.tabpageCustomer.Text = "Marketing";
            // 
            // tileControl3
            // 
            this.tileControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl3.Groups.Add(this.tileGroup4);
            this.tileControl3.Groups.Add(this.tileGroup12);
            this.tileControl3.Groups.Add(this.tileGroup8);
            this.tileControl3.Groups.Add(this.tileGroup13);
            this.tileControl3.Location = new System.Drawing.Point(0, 0);
            this.tileControl3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl3.MaxId = 42;
            this.tileControl3.Name = "tileControl3";
            this.tileControl3.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl3.Size = new System.Drawing.Size(1450, 666);
            this.tileControl3.TabIndex = 4;
            this.tileControl3.Text = "Reports";
            // 
            // tileGroup4
            // 
            this.tileGroup4.Items.Add(this.tileCustMarketingStores);
            this.tileGroup4.Items.Add(this.tileItemSalesByCustomer);
            this.tileGroup4.Items.Add(this.tileStoreCreditAudit);
            this.tileGroup4.Items.Add(this.tileCustMarketingBrand);
            this.tileGroup4.Items.Add(this.tileRtLoyaltyAudit);
            this.tileGroup4.Items.Add(this.tileSmsAuditHistory);
            this.tileGroup4.Items.Add(this.tileServicedItemAudit);
            this.tileGroup4.Items.Add(this.tileItem_CustomerCreationReport);
            this.tileGroup4.Name = "tileGroup4";
            // 
            // tileCustMarketingStores
            // 
            tileItemElement22.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Hovered.Options.UseFont = true;
            tileItemElement22.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Normal.Options.UseFont = true;
            tileItemElement22.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Pressed.Options.UseFont = true;
            tileItemElement22.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement22.Text = "Marketing By Stores";
            this.tileCustMarketingStores.Elements.Add(tileItemElement22);
            this.tileCustMarketingStores.Id = 29;
            this.tileCustMarketingStores.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingStores.Name = "tileCustMarketingStores";
            this.tileCustMarketingStores.Tag = "rpt_CustMarketingStores";
            this.tileCustMarketingStores.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileItemSalesByCustomer
            // 
            tileItemElement7.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Pressed.Options.UseFont = true;
            tileItemElement7.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Text = "Item Sales By Customer";
            this.tileItemSalesByCustomer.Elements.Add(tileItemElement7);
            this.tileItemSalesByCustomer.Id = 17;
            this.tileItemSalesByCustomer.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSalesByCustomer.Name = "tileItemSalesByCustomer";
            this.tileItemSalesByCustomer.Tag = "rpt_ItemSalesByCustomer";
            this.tileItemSalesByCustomer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileStoreCreditAudit
            // 
            tileItemElement15.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Hovered.Options.UseFont = true;
            tileItemElement15.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Normal.Options.UseFont = true;
            tileItemElement15.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Pressed.Options.UseFont = true;
            tileItemElement15.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement15.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Text = "Store Credit Audit";
            this.tileStoreCreditAudit.Elements.Add(tileItemElement15);
            this.tileStoreCreditAudit.Id = 23;
            this.tileStoreCreditAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreCreditAudit.Name = "tileStoreCreditAudit";
            this.tileStoreCreditAudit.Tag = "rpt_StoreCreditAudit";
            this.tileStoreCreditAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreCreditAudit_ItemClick);
            // 
            // tileCustMarketingBrand
            // 
            tileItemElement23.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement23.Appearance.Hovered.Options.UseFont = true;
            tileItemElement23.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement23.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement23.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement23.Appearance.Normal.Options.UseFont = true;
            tileItemElement23.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement23.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement23.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement23.Appearance.Pressed.Options.UseFont = true;
            tileItemElement23.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement23.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement23.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement23.Text = "Marketing By Brand";
            this.tileCustMarketingBrand.Elements.Add(tileItemElement23);
            this.tileCustMarketingBrand.Id = 30;
            this.tileCustMarketingBrand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingBrand.Name = "tileCustMarketingBrand";
            this.tileCustMarketingBrand.Tag = "rpt_CustMarketingBrand";
            this.tileCustMarketingBrand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileRtLoyaltyAudit
            // 
            tileItemElement24.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Disabled.Options.UseFont = true;
            tileItemElement24.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Hovered.Options.UseFont = true;
            tileItemElement24.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Normal.Options.UseFont = true;
            tileItemElement24.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Pressed.Options.UseFont = true;
            tileItemElement24.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement24.Appearance.Selected.Options.UseFont = true;
            tileItemElement24.Text = "RT Loyalty Audit";
            this.tileRtLoyaltyAudit.Elements.Add(tileItemElement24);
            this.tileRtLoyaltyAudit.Id = 37;
            this.tileRtLoyaltyAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileRtLoyaltyAudit.Name = "tileRtLoyaltyAudit";
            this.tileRtLoyaltyAudit.Tag = "rpt_RtLoyaltyAudit_HO";
            this.tileRtLoyaltyAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileRtLoyaltyAudit_ItemClick);
            // 
            // tileSmsAuditHistory
            // 
            tileItemElement25.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement25.Appearance.Disabled.Options.UseFont = true;
            tileItemElement25.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement25.Appearance.Hovered.Options.UseFont = true;
            tileItemElement25.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement25.Appearance.Normal.Options.UseFont = true;
            tileItemElement25.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement25.Appearance.Pressed.Options.UseFont = true;
            tileItemElement25.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement25.Appearance.Selected.Options.UseFont = true;
            tileItemElement25.Text = "SMS Audit History";
            this.tileSmsAuditHistory.Elements.Add(tileItemElement25);
            this.tileSmsAuditHistory.Id = 39;
            this.tileSmsAuditHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSmsAuditHistory.Name = "tileSmsAuditHistory";
            this.tileSmsAuditHistory.Tag = "rpt_SmsAuditHistory_HO";
            this.tileSmsAuditHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSmsAuditHistory_ItemClick);
        }
        #endregion
    }
}
