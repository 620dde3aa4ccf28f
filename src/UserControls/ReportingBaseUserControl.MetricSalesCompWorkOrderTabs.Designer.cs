namespace HeadOffice2_5.UserControls
{
    partial class ReportingBaseUserControl
    {
        private void InitializeComponentPart4()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement391 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement392 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement393 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement394 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement395 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement396 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement397 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement398 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement399 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement400 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement402 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement403 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement404 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement405 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement406 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement407 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement408 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement409 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement410 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement411 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement412 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement413 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement414 = new DevExpress.XtraEditors.TileItemElement();
            // 
            // tileSalesOnHandTurn
            // 
            tileItemElement391.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement391.Appearance.Hovered.Options.UseFont = true;
            tileItemElement391.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement391.Appearance.Normal.Options.UseFont = true;
            tileItemElement391.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement391.Appearance.Pressed.Options.UseFont = true;
            tileItemElement391.Text = "Sales On Hand Sell Thru";
            this.tileSalesOnHandTurn.Elements.Add(tileItemElement391);
            this.tileSalesOnHandTurn.Id = 29;
            this.tileSalesOnHandTurn.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesOnHandTurn.Name = "tileSalesOnHandTurn";
            this.tileSalesOnHandTurn.Tag = "rpt_SalesOnHandTurn";
            this.tileSalesOnHandTurn.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSalesOnHandTurn_ItemClick);
            // 
            // tileStockSizeReport
            // 
            tileItemElement392.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement392.Appearance.Disabled.Options.UseFont = true;
            tileItemElement392.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement392.Appearance.Hovered.Options.UseFont = true;
            tileItemElement392.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement392.Appearance.Normal.Options.UseFont = true;
            tileItemElement392.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement392.Appearance.Pressed.Options.UseFont = true;
            tileItemElement392.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement392.Appearance.Selected.Options.UseFont = true;
            tileItemElement392.Text = "Sales By Size";
            this.tileStockSizeReport.Elements.Add(tileItemElement392);
            this.tileStockSizeReport.Id = 31;
            this.tileStockSizeReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStockSizeReport.Name = "tileStockSizeReport";
            this.tileStockSizeReport.Tag = "rpt_StockSize";
            this.tileStockSizeReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSizeReport_ItemClick);
            // 
            // tileGroup22
            // 
            this.tileGroup22.Items.Add(this.tileSalesSummaryBySkuGroup);
            this.tileGroup22.Items.Add(this.tileBrandRetailMetric);
            this.tileGroup22.Items.Add(this.tileInventorySummaryRetailMetric);
            this.tileGroup22.Name = "tileGroup22";
            // 
            // tileSalesSummaryBySkuGroup
            // 
            tileItemElement393.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement393.Appearance.Hovered.Options.UseFont = true;
            tileItemElement393.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement393.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement393.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement393.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement393.Appearance.Normal.Options.UseFont = true;
            tileItemElement393.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement393.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement393.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement393.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement393.Appearance.Pressed.Options.UseFont = true;
            tileItemElement393.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement393.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement393.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement393.Text = "Sales Summary By Sku Group";
            this.tileSalesSummaryBySkuGroup.Elements.Add(tileItemElement393);
            this.tileSalesSummaryBySkuGroup.Id = 25;
            this.tileSalesSummaryBySkuGroup.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesSummaryBySkuGroup.Name = "tileSalesSummaryBySkuGroup";
            this.tileSalesSummaryBySkuGroup.Tag = "rpt_SalesSummaryBySkuGroup";
            this.tileSalesSummaryBySkuGroup.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileBrandRetailMetric
            // 
            tileItemElement394.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement394.Appearance.Hovered.Options.UseFont = true;
            tileItemElement394.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement394.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement394.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement394.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement394.Appearance.Normal.Options.UseFont = true;
            tileItemElement394.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement394.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement394.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement394.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement394.Appearance.Pressed.Options.UseFont = true;
            tileItemElement394.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement394.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement394.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement394.Text = "Compare By Store";
            this.tileBrandRetailMetric.Elements.Add(tileItemElement394);
            this.tileBrandRetailMetric.Id = 23;
            this.tileBrandRetailMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBrandRetailMetric.Name = "tileBrandRetailMetric";
            this.tileBrandRetailMetric.Tag = "rpt_BrandRetailMetric";
            this.tileBrandRetailMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileInventorySummaryRetailMetric
            // 
            tileItemElement395.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement395.Appearance.Hovered.Options.UseFont = true;
            tileItemElement395.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement395.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement395.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement395.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement395.Appearance.Normal.Options.UseFont = true;
            tileItemElement395.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement395.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement395.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement395.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement395.Appearance.Pressed.Options.UseFont = true;
            tileItemElement395.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement395.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement395.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement395.Text = "Inventory Summary Retail Metric";
            this.tileInventorySummaryRetailMetric.Elements.Add(tileItemElement395);
            this.tileInventorySummaryRetailMetric.Id = 24;
            this.tileInventorySummaryRetailMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInventorySummaryRetailMetric.Name = "tileInventorySummaryRetailMetric";
            this.tileInventorySummaryRetailMetric.Tag = "rpt_InventorySummaryRetailMetric";
            this.tileInventorySummaryRetailMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileGroup23
            // 
            this.tileGroup23.Items.Add(this.tileBestSellersMetric);
            this.tileGroup23.Items.Add(this.tileDepartmentRetailMetric);
            this.tileGroup23.Items.Add(this.tileMarkdownSellThruReport);
            this.tileGroup23.Name = "tileGroup23";
            // 
            // tileBestSellersMetric
            // 
            tileItemElement396.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement396.Appearance.Hovered.Options.UseFont = true;
            tileItemElement396.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement396.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement396.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement396.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement396.Appearance.Normal.Options.UseFont = true;
            tileItemElement396.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement396.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement396.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement396.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement396.Appearance.Pressed.Options.UseFont = true;
            tileItemElement396.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement396.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement396.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement396.Text = "Best Sellers Retail Metric Report";
            this.tileBestSellersMetric.Elements.Add(tileItemElement396);
            this.tileBestSellersMetric.Id = 21;
            this.tileBestSellersMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileBestSellersMetric.Name = "tileBestSellersMetric";
            this.tileBestSellersMetric.Tag = "rpt_BestSellersMetric";
            this.tileBestSellersMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileDepartmentRetailMetric
            // 
            tileItemElement397.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement397.Appearance.Hovered.Options.UseFont = true;
            tileItemElement397.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement397.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement397.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement397.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement397.Appearance.Normal.Options.UseFont = true;
            tileItemElement397.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement397.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement397.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement397.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement397.Appearance.Pressed.Options.UseFont = true;
            tileItemElement397.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement397.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement397.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement397.Text = "Department Retail Metric";
            this.tileDepartmentRetailMetric.Elements.Add(tileItemElement397);
            this.tileDepartmentRetailMetric.Id = 22;
            this.tileDepartmentRetailMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileDepartmentRetailMetric.Name = "tileDepartmentRetailMetric";
            this.tileDepartmentRetailMetric.Tag = "rpt_DepartmentRetailMetric";
            this.tileDepartmentRetailMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileMarkdownSellThruReport
            // 
            this.tileMarkdownSellThruReport.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            tileItemElement398.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement398.Appearance.Hovered.Options.UseFont = true;
            tileItemElement398.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement398.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement398.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement398.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement398.Appearance.Normal.Options.UseFont = true;
            tileItemElement398.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement398.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement398.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement398.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement398.Appearance.Pressed.Options.UseFont = true;
            tileItemElement398.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement398.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement398.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement398.Text = "Markdown Sell Thru <br>Retail Metric Report";
            this.tileMarkdownSellThruReport.Elements.Add(tileItemElement398);
            this.tileMarkdownSellThruReport.Id = 28;
            this.tileMarkdownSellThruReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileMarkdownSellThruReport.Name = "tileMarkdownSellThruReport";
            this.tileMarkdownSellThruReport.Tag = "rpt_MarkdownSellThru";
            this.tileMarkdownSellThruReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileMarkdownSellThruReport_ItemClick);
            // 
            // tileGroup30
            // 
            this.tileGroup30.Items.Add(this.tileVendorScorecard);
            this.tileGroup30.Name = "tileGroup30";
            // 
            // tileVendorScorecard
            // 
            tileItemElement399.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement399.Appearance.Hovered.Options.UseFont = true;
            tileItemElement399.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement399.Appearance.Normal.Options.UseFont = true;
            tileItemElement399.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement399.Appearance.Pressed.Options.UseFont = true;
            tileItemElement399.Text = "Vendor Scorecard";
            this.tileVendorScorecard.Elements.Add(tileItemElement399);
            this.tileVendorScorecard.Id = 30;
            this.tileVendorScorecard.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileVendorScorecard.Name = "tileVendorScorecard";
            this.tileVendorScorecard.Tag = "rpt_VendorScorecard";
            this.tileVendorScorecard.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tabpageSalesComp
            // 
            this.tabpageSalesComp.Controls.Add(this.tileControl8);
            this.tabpageSalesComp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabpageSalesComp.Name = "tabpageSalesComp";
            this.tabpageSalesComp.Size = new System.Drawing.Size(1450, 666);
            this.tabpageSalesComp.Text = "Sales Comp";
            // 
            // tileControl8
            // 
            this.tileControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl8.Groups.Add(this.tileGroup9);
            this.tileControl8.Groups.Add(this.tileGroup27);
            this.tileControl8.Groups.Add(this.tileGroup26);
            this.tileControl8.Groups.Add(this.tileGroup28);
            this.tileControl8.Location = new System.Drawing.Point(0, 0);
            this.tileControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl8.MaxId = 57;
            this.tileControl8.Name = "tileControl8";
            this.tileControl8.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl8.Size = new System.Drawing.Size(1450, 666);
            this.tileControl8.TabIndex = 4;
            this.tileControl8.Text = "Reports";
            // 
            // tileGroup9
            // 
            this.tileGroup9.Items.Add(this.tileSalesCompDeptYOY);
            this.tileGroup9.Items.Add(this.tileSalesCompDeptMOM);
            this.tileGroup9.Items.Add(this.tile_SalesCompDeptQtr);
            this.tileGroup9.Name = "tileGroup9";
            // 
            // tileSalesCompDeptYOY
            // 
            tileItemElement402.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement402.Appearance.Hovered.Options.UseFont = true;
            tileItemElement402.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement402.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement402.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement402.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement402.Appearance.Normal.Options.UseFont = true;
            tileItemElement402.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement402.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement402.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement402.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement402.Appearance.Pressed.Options.UseFont = true;
            tileItemElement402.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement402.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement402.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement402.Text = "Department Year Over Year";
            this.tileSalesCompDeptYOY.Elements.Add(tileItemElement402);
            this.tileSalesCompDeptYOY.Id = 39;
            this.tileSalesCompDeptYOY.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompDeptYOY.Name = "tileSalesCompDeptYOY";
            this.tileSalesCompDeptYOY.Tag = "rpt_ProductSalesComp";
            this.tileSalesCompDeptYOY.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompDeptMOM
            // 
            tileItemElement403.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement403.Appearance.Hovered.Options.UseFont = true;
            tileItemElement403.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement403.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement403.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement403.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement403.Appearance.Normal.Options.UseFont = true;
            tileItemElement403.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement403.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement403.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement403.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement403.Appearance.Pressed.Options.UseFont = true;
            tileItemElement403.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement403.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement403.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement403.Text = "Department Month Over Month";
            this.tileSalesCompDeptMOM.Elements.Add(tileItemElement403);
            this.tileSalesCompDeptMOM.Id = 45;
            this.tileSalesCompDeptMOM.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompDeptMOM.Name = "tileSalesCompDeptMOM";
            this.tileSalesCompDeptMOM.Tag = "rpt_SalesCompDeptMonth";
            this.tileSalesCompDeptMOM.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tile_SalesCompDeptQtr
            // 
            tileItemElement404.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement404.Appearance.Hovered.Options.UseFont = true;
            tileItemElement404.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement404.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement404.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement404.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement404.Appearance.Normal.Options.UseFont = true;
            tileItemElement404.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement404.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement404.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement404.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement404.Appearance.Pressed.Options.UseFont = true;
            tileItemElement404.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement404.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement404.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement404.Text = "Department Quarter Over Quarter";
            this.tile_SalesCompDeptQtr.Elements.Add(tileItemElement404);
            this.tile_SalesCompDeptQtr.Id = 46;
            this.tile_SalesCompDeptQtr.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tile_SalesCompDeptQtr.Name = "tile_SalesCompDeptQtr";
            this.tile_SalesCompDeptQtr.Tag = "rpt_SalesCompDeptQtr";
            this.tile_SalesCompDeptQtr.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileGroup27
            // 
            this.tileGroup27.Items.Add(this.tileSalesCompCatYOY);
            this.tileGroup27.Items.Add(this.tileSalesCompCatMOM);
            this.tileGroup27.Items.Add(this.tileSalesCompCatQtr);
            this.tileGroup27.Name = "tileGroup27";
            // 
            // tileSalesCompCatYOY
            // 
            tileItemElement405.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement405.Appearance.Hovered.Options.UseFont = true;
            tileItemElement405.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement405.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement405.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement405.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement405.Appearance.Normal.Options.UseFont = true;
            tileItemElement405.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement405.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement405.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement405.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement405.Appearance.Pressed.Options.UseFont = true;
            tileItemElement405.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement405.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement405.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement405.Text = "Category Year Over Year";
            this.tileSalesCompCatYOY.Elements.Add(tileItemElement405);
            this.tileSalesCompCatYOY.Id = 47;
            this.tileSalesCompCatYOY.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompCatYOY.Name = "tileSalesCompCatYOY";
            this.tileSalesCompCatYOY.Tag = "rpt_SalesCompCatg";
            this.tileSalesCompCatYOY.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompCatMOM
            // 
            tileItemElement406.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement406.Appearance.Hovered.Options.UseFont = true;
            tileItemElement406.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement406.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement406.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement406.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement406.Appearance.Normal.Options.UseFont = true;
            tileItemElement406.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement406.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement406.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement406.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement406.Appearance.Pressed.Options.UseFont = true;
            tileItemElement406.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement406.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement406.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement406.Text = "Category Month Over Month";
            this.tileSalesCompCatMOM.Elements.Add(tileItemElement406);
            this.tileSalesCompCatMOM.Id = 48;
            this.tileSalesCompCatMOM.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompCatMOM.Name = "tileSalesCompCatMOM";
            this.tileSalesCompCatMOM.Tag = "rpt_SalesCompCatgMonth";
            this.tileSalesCompCatMOM.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompCatQtr
            // 
            tileItemElement407.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement407.Appearance.Hovered.Options.UseFont = true;
            tileItemElement407.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement407.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement407.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement407.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement407.Appearance.Normal.Options.UseFont = true;
            tileItemElement407.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement407.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement407.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement407.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement407.Appearance.Pressed.Options.UseFont = true;
            tileItemElement407.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement407.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement407.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement407.Text = "Category Quarter Over Quarter";
            this.tileSalesCompCatQtr.Elements.Add(tileItemElement407);
            this.tileSalesCompCatQtr.Id = 49;
            this.tileSalesCompCatQtr.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompCatQtr.Name = "tileSalesCompCatQtr";
            this.tileSalesCompCatQtr.Tag = "rpt_SalesCompCatgQrt";
            this.tileSalesCompCatQtr.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileGroup26
            // 
            this.tileGroup26.Items.Add(this.tileSalesCompSubcatYOY);
            this.tileGroup26.Items.Add(this.tileSalesCompSubcatMOM);
            this.tileGroup26.Items.Add(this.tileSalesCompSubCatQtr);
            this.tileGroup26.Name = "tileGroup26";
            // 
            // tileSalesCompSubcatYOY
            // 
            tileItemElement408.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement408.Appearance.Hovered.Options.UseFont = true;
            tileItemElement408.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement408.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement408.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement408.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement408.Appearance.Normal.Options.UseFont = true;
            tileItemElement408.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement408.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement408.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement408.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement408.Appearance.Pressed.Options.UseFont = true;
            tileItemElement408.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement408.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement408.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement408.Text = "SubCategory Year Over Year";
            this.tileSalesCompSubcatYOY.Elements.Add(tileItemElement408);
            this.tileSalesCompSubcatYOY.Id = 50;
            this.tileSalesCompSubcatYOY.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompSubcatYOY.Name = "tileSalesCompSubcatYOY";
            this.tileSalesCompSubcatYOY.Tag = "rpt_SalesCompSubCat";
            this.tileSalesCompSubcatYOY.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompSubcatMOM
            // 
            tileItemElement409.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement409.Appearance.Hovered.Options.UseFont = true;
            tileItemElement409.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement409.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement409.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement409.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement409.Appearance.Normal.Options.UseFont = true;
            tileItemElement409.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement409.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement409.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement409.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement409.Appearance.Pressed.Options.UseFont = true;
            tileItemElement409.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement409.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement409.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement409.Text = "SubCategory Month Over Month";
            this.tileSalesCompSubcatMOM.Elements.Add(tileItemElement409);
            this.tileSalesCompSubcatMOM.Id = 51;
            this.tileSalesCompSubcatMOM.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompSubcatMOM.Name = "tileSalesCompSubcatMOM";
            this.tileSalesCompSubcatMOM.Tag = "rpt_SalesCompSubCatMonth";
            this.tileSalesCompSubcatMOM.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompSubCatQtr
            // 
            tileItemElement410.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement410.Appearance.Hovered.Options.UseFont = true;
            tileItemElement410.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement410.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement410.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement410.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement410.Appearance.Normal.Options.UseFont = true;
            tileItemElement410.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement410.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement410.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement410.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement410.Appearance.Pressed.Options.UseFont = true;
            tileItemElement410.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement410.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement410.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement410.Text = "SubCategory Quarter Over Quarter";
            this.tileSalesCompSubCatQtr.Elements.Add(tileItemElement410);
            this.tileSalesCompSubCatQtr.Id = 52;
            this.tileSalesCompSubCatQtr.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompSubCatQtr.Name = "tileSalesCompSubCatQtr";
            this.tileSalesCompSubCatQtr.Tag = "rpt_SalesCompSubCatQtr";
            this.tileSalesCompSubCatQtr.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileGroup28
            // 
            this.tileGroup28.Items.Add(this.tileSalesCompStyle);
            this.tileGroup28.Items.Add(this.tileSalesCompBrand);
            this.tileGroup28.Items.Add(this.tileSalesCompStore);
            this.tileGroup28.Items.Add(this.tileSalesCompVendor);
            this.tileGroup28.Name = "tileGroup28";
            // 
            // tileSalesCompStyle
            // 
            tileItemElement411.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement411.Appearance.Hovered.Options.UseFont = true;
            tileItemElement411.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement411.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement411.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement411.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement411.Appearance.Normal.Options.UseFont = true;
            tileItemElement411.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement411.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement411.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement411.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement411.Appearance.Pressed.Options.UseFont = true;
            tileItemElement411.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement411.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement411.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement411.Text = "Compare By Style";
            this.tileSalesCompStyle.Elements.Add(tileItemElement411);
            this.tileSalesCompStyle.Id = 53;
            this.tileSalesCompStyle.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompStyle.Name = "tileSalesCompStyle";
            this.tileSalesCompStyle.Tag = "rpt_SalesCompStyle";
            this.tileSalesCompStyle.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompBrand
            // 
            tileItemElement412.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement412.Appearance.Hovered.Options.UseFont = true;
            tileItemElement412.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement412.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement412.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement412.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement412.Appearance.Normal.Options.UseFont = true;
            tileItemElement412.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement412.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement412.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement412.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement412.Appearance.Pressed.Options.UseFont = true;
            tileItemElement412.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement412.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement412.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement412.Text = "Compare By Brand";
            this.tileSalesCompBrand.Elements.Add(tileItemElement412);
            this.tileSalesCompBrand.Id = 54;
            this.tileSalesCompBrand.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompBrand.Name = "tileSalesCompBrand";
            this.tileSalesCompBrand.Tag = "rpt_SalesCompBrand";
            this.tileSalesCompBrand.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompStore
            // 
            tileItemElement400.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement400.Appearance.Hovered.Options.UseFont = true;
            tileItemElement400.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement400.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement400.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement400.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement400.Appearance.Normal.Options.UseFont = true;
            tileItemElement400.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement400.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement400.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement400.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement400.Appearance.Pressed.Options.UseFont = true;
            tileItemElement400.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement400.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement400.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement400.Text = "Compare By Store";
            this.tileSalesCompStore.Elements.Add(tileItemElement400);
            this.tileSalesCompStore.Id = 56;
            this.tileSalesCompStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompStore.Name = "tileSalesCompStore";
            this.tileSalesCompStore.Tag = "rpt_SalesCompStore";
            this.tileSalesCompStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tileSalesCompVendor
            // 
            tileItemElement413.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement413.Appearance.Hovered.Options.UseFont = true;
            tileItemElement413.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement413.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement413.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement413.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement413.Appearance.Normal.Options.UseFont = true;
            tileItemElement413.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement413.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement413.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement413.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement413.Appearance.Pressed.Options.UseFont = true;
            tileItemElement413.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement413.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement413.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement413.Text = "Compare By Primary Vendor";
            this.tileSalesCompVendor.Elements.Add(tileItemElement413);
            this.tileSalesCompVendor.Id = 55;
            this.tileSalesCompVendor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesCompVendor.Name = "tileSalesCompVendor";
            this.tileSalesCompVendor.Tag = "rpt_SalesCompVendor";
            this.tileSalesCompVendor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileProductSalesComp_ItemClick);
            // 
            // tabWorkOrders
            // 
            this.tabWorkOrders.Controls.Add(this.tileControl9);
            this.tabWorkOrders.Name = "tabWorkOrders";
            this.tabWorkOrders.Size = new System.Drawing.Size(1450, 666);
            this.tabWorkOrders.Text = "Work Orders";
            // 
            // tileControl9
            // 
            this.tileControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl9.Groups.Add(this.tileGroup31);
            this.tileControl9.Location = new System.Drawing.Point(0, 0);
            this.tileControl9.MaxId = 1;
            this.tileControl9.Name = "tileControl9";
            this.tileControl9.Padding = new System.Windows.Forms.Padding(17, 18, 17, 18);
            this.tileControl9.Size = new System.Drawing.Size(1450, 666);
            this.tileControl9.TabIndex = 0;
            this.tileControl9.Text = "tileControl9";
            // 
            // tileGroup31
            // 
            this.tileGroup31.Items.Add(this.tileWorkOrderSummary);
            this.tileGroup31.Name = "tileGroup31";
            this.tileGroup31.Text = "Work Order Summary";
            // 
            // tileWorkOrderSummary
            // 
            tileItemElement414.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement414.Appearance.Normal.Options.UseFont = true;
            tileItemElement414.Text = "Work Order Summary";
            this.tileWorkOrderSummary.Elements.Add(tileItemElement414);
            this.tileWorkOrderSummary.Id = 0;
            this.tileWorkOrderSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWorkOrderSummary.Name = "tileWorkOrderSummary";
            this.tileWorkOrderSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWorkOrderSummary_ItemClick);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Name = "tileGroup2";
            // 
            // ReportingBaseUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "ReportingBaseUserControl";
            this.Size = new System.Drawing.Size(1452, 693);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabpageGeneral.ResumeLayout(false);
            this.tabpageRevenue.ResumeLayout(false);
            this.tabTaxReports.ResumeLayout(false);
            this.tabpageInventoryStock.ResumeLayout(false);
            this.tabpageProductSales.ResumeLayout(false);
            this.tabpageCustomer.ResumeLayout(false);
            this.tabpageEmployee.ResumeLayout(false);
            this.tabpagePurchasing.ResumeLayout(false);
            this.tabpageRetailMetric.ResumeLayout(false);
            this.tabpageSalesComp.ResumeLayout(false);
            this.tabWorkOrders.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabPage tabTaxReports;

        private DevExpress.XtraTab.XtraTabPage tabpageGeneral;

        private DevExpress.XtraTab.XtraTabPage tabpageRevenue;

        private DevExpress.XtraTab.XtraTabPage tabpageInventoryStock;

        private DevExpress.XtraTab.XtraTabPage tabpageProductSales;

        private DevExpress.XtraTab.XtraTabPage tabpageCustomer;

        private DevExpress.XtraTab.XtraTabPage tabpageEmployee;

        private DevExpress.XtraTab.XtraTabPage tabpagePurchasing;

        private DevExpress.XtraTab.XtraTabPage tabpageRetailMetric;

        private DevExpress.XtraTab.XtraTabPage tabpageSalesComp;

        private DevExpress.XtraEditors.TileGroup tileGroup2;

        private DevExpress.XtraEditors.TileControl tileControl8;

        private DevExpress.XtraEditors.TileGroup tileGroup9;

        private DevExpress.XtraEditors.TileItem tileSalesCompDeptYOY;

        private DevExpress.XtraEditors.TileItem tileSalesCompDeptMOM;

        private DevExpress.XtraEditors.TileItem tile_SalesCompDeptQtr;

        private DevExpress.XtraEditors.TileGroup tileGroup27;

        private DevExpress.XtraEditors.TileItem tileSalesCompCatYOY;

        private DevExpress.XtraEditors.TileItem tileSalesCompCatMOM;

        private DevExpress.XtraEditors.TileItem tileSalesCompCatQtr;

        private DevExpress.XtraEditors.TileGroup tileGroup26;

        private DevExpress.XtraEditors.TileItem tileSalesCompSubcatYOY;

        private DevExpress.XtraEditors.TileItem tileSalesCompSubcatMOM;

        private DevExpress.XtraEditors.TileItem tileSalesCompSubCatQtr;

        private DevExpress.XtraEditors.TileGroup tileGroup28;

        private DevExpress.XtraEditors.TileItem tileSalesCompStyle;

        private DevExpress.XtraEditors.TileItem tileSalesCompBrand;

        private DevExpress.XtraEditors.TileItem tileSalesCompStore;

        private DevExpress.XtraEditors.TileItem tileSalesCompVendor;

        private DevExpress.XtraEditors.TileGroup tileGroup22;

        private DevExpress.XtraEditors.TileItem tileSalesSummaryBySkuGroup;

        private DevExpress.XtraEditors.TileItem tileBrandRetailMetric;

        private DevExpress.XtraEditors.TileItem tileInventorySummaryRetailMetric;

        private DevExpress.XtraEditors.TileGroup tileGroup23;

        private DevExpress.XtraEditors.TileItem tileBestSellersMetric;

        private DevExpress.XtraEditors.TileItem tileDepartmentRetailMetric;

        private DevExpress.XtraEditors.TileItem tileMarkdownSellThruReport;

        private DevExpress.XtraEditors.TileGroup tileGroup30;

        private DevExpress.XtraEditors.TileItem tileVendorScorecard;

        private DevExpress.XtraEditors.TileItem tileSalesOnHandTurn;

        private DevExpress.XtraEditors.TileItem tileStockSizeReport;

        private DevExpress.XtraTab.XtraTabPage tabWorkOrders;

        private DevExpress.XtraEditors.TileControl tileControl9;

        private DevExpress.XtraEditors.TileGroup tileGroup31;

        private DevExpress.XtraEditors.TileItem tileWorkOrderSummary;
    }
}
