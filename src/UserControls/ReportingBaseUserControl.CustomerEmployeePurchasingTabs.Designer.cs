namespace HeadOffice2_5.UserControls
{
    public partial class ReportingBaseUserControl: DevExpress.XtraEditors.XtraUserControl
    {
        #region "Methods"

        private void InitializeComponentPart3()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement193 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement46 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement186 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement189 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement192 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement195 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement198 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement199 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement202 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement205 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement208 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement211 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement214 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement217 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement220 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement223 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement226 = new DevExpress.XtraEditors.TileItemElement();
            // 
            // tileServicedItemAudit
            // 
            tileItemElement193.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement193.Appearance.Disabled.Options.UseFont = true;
            tileItemElement193.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement193.Appearance.Hovered.Options.UseFont = true;
            tileItemElement193.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement193.Appearance.Normal.Options.UseFont = true;
            tileItemElement193.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement193.Appearance.Pressed.Options.UseFont = true;
            tileItemElement193.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement193.Appearance.Selected.Options.UseFont = true;
            tileItemElement193.Text = "Serviced Item Audits";
            this.tileServicedItemAudit.Elements.Add(tileItemElement193);
            this.tileServicedItemAudit.Id = 40;
            this.tileServicedItemAudit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileServicedItemAudit.Name = "tileServicedItemAudit";
            this.tileServicedItemAudit.Tag = "rpt_ServicedItemAudit_HO";
            this.tileServicedItemAudit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileServicedItemAudit_ItemClick);
            // 
            // tileItem_CustomerCreationReport
            // 
            tileItemElement1.Appearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Disabled.Options.UseFont = true;
            tileItemElement1.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Hovered.Options.UseFont = true;
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Pressed.Options.UseFont = true;
            tileItemElement1.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement1.Appearance.Selected.Options.UseFont = true;
            tileItemElement1.Text = "Customer Creation Report";
            this.tileItem_CustomerCreationReport.Elements.Add(tileItemElement1);
            this.tileItem_CustomerCreationReport.Id = 41;
            this.tileItem_CustomerCreationReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem_CustomerCreationReport.Name = "tileItem_CustomerCreationReport";
            this.tileItem_CustomerCreationReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItem_CustomerCreationReport_ItemClick);
            // 
            // tileGroup12
            // 
            this.tileGroup12.Items.Add(this.tileCustMarketingCustomer);
            this.tileGroup12.Items.Add(this.tileCustomerItemSales);
            this.tileGroup12.Items.Add(this.tileCustomerHistorySummary);
            this.tileGroup12.Items.Add(this.tileCustomerHistoryDetail);
            this.tileGroup12.Name = "tileGroup12";
            // 
            // tileCustMarketingCustomer
            // 
            tileItemElement4.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement4.Appearance.Hovered.Options.UseFont = true;
            tileItemElement4.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement4.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement4.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement4.Appearance.Pressed.Options.UseFont = true;
            tileItemElement4.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement4.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.Text = "Marketing By Customer";
            this.tileCustMarketingCustomer.Elements.Add(tileItemElement4);
            this.tileCustMarketingCustomer.Id = 32;
            this.tileCustMarketingCustomer.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingCustomer.Name = "tileCustMarketingCustomer";
            this.tileCustMarketingCustomer.Tag = "rpt_CustMarketingCustomer";
            this.tileCustMarketingCustomer.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustomerItemSales
            // 
            tileItemElement7.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement7.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Pressed.Options.UseFont = true;
            tileItemElement7.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement7.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement7.Text = "Customer Item Sales";
            this.tileCustomerItemSales.Elements.Add(tileItemElement7);
            this.tileCustomerItemSales.Id = 16;
            this.tileCustomerItemSales.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerItemSales.Name = "tileCustomerItemSales";
            this.tileCustomerItemSales.Tag = "rpt_CustomerItemSales";
            this.tileCustomerItemSales.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustomerHistorySummary
            // 
            tileItemElement10.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement10.Appearance.Hovered.Options.UseFont = true;
            tileItemElement10.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement10.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement10.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement10.Appearance.Pressed.Options.UseFont = true;
            tileItemElement10.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement10.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Text = "Customer History Summary";
            this.tileCustomerHistorySummary.Elements.Add(tileItemElement10);
            this.tileCustomerHistorySummary.Id = 15;
            this.tileCustomerHistorySummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerHistorySummary.Name = "tileCustomerHistorySummary";
            this.tileCustomerHistorySummary.Tag = "rpt_CustomerHistorySummary";
            this.tileCustomerHistorySummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustomerHistoryDetail
            // 
            tileItemElement13.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Hovered.Options.UseFont = true;
            tileItemElement13.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement13.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Normal.Options.UseFont = true;
            tileItemElement13.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement13.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Pressed.Options.UseFont = true;
            tileItemElement13.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement13.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement13.Text = "Customer History Detail";
            this.tileCustomerHistoryDetail.Elements.Add(tileItemElement13);
            this.tileCustomerHistoryDetail.Id = 18;
            this.tileCustomerHistoryDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerHistoryDetail.Name = "tileCustomerHistoryDetail";
            this.tileCustomerHistoryDetail.Tag = "rpt_CustomerHistoryDetail";
            this.tileCustomerHistoryDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileGroup8
            // 
            this.tileGroup8.Items.Add(this.tileCustomerMarketingData);
            this.tileGroup8.Items.Add(this.tileCustomerMarketingByDepartment);
            this.tileGroup8.Items.Add(this.tileCustomerMarketingByCategory);
            this.tileGroup8.Items.Add(this.tileCustMarketingSubCat);
            this.tileGroup8.Items.Add(this.tileCustMarketingVendor);
            this.tileGroup8.Items.Add(this.tileCustMarketingStoreCredit);
            this.tileGroup8.Items.Add(this.tileStoreCreditList);
            this.tileGroup8.Name = "tileGroup8";
            // 
            // tileCustomerMarketingData
            // 
            tileItemElement16.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Hovered.Options.UseFont = true;
            tileItemElement16.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement16.Appearance.Pressed.Options.UseFont = true;
            tileItemElement16.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement16.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.Text = "Marketing By Sales History";
            this.tileCustomerMarketingData.Elements.Add(tileItemElement16);
            this.tileCustomerMarketingData.Id = 19;
            this.tileCustomerMarketingData.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerMarketingData.Name = "tileCustomerMarketingData";
            this.tileCustomerMarketingData.Tag = "rpt_CustomerMarketingData";
            this.tileCustomerMarketingData.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustomerMarketingByDepartment
            // 
            tileItemElement19.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement19.Appearance.Hovered.Options.UseFont = true;
            tileItemElement19.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement19.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement19.Appearance.Normal.Options.UseFont = true;
            tileItemElement19.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement19.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement19.Appearance.Pressed.Options.UseFont = true;
            tileItemElement19.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement19.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement19.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement19.Text = "Marketing By Department";
            this.tileCustomerMarketingByDepartment.Elements.Add(tileItemElement19);
            this.tileCustomerMarketingByDepartment.Id = 21;
            this.tileCustomerMarketingByDepartment.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerMarketingByDepartment.Name = "tileCustomerMarketingByDepartment";
            this.tileCustomerMarketingByDepartment.Tag = "rpt_CustomerMarketingByDepartment";
            this.tileCustomerMarketingByDepartment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustomerMarketingByCategory
            // 
            tileItemElement22.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Hovered.Options.UseFont = true;
            tileItemElement22.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement22.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Normal.Options.UseFont = true;
            tileItemElement22.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement22.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement22.Appearance.Pressed.Options.UseFont = true;
            tileItemElement22.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement22.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement22.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement22.Text = "Marketing By Category";
            this.tileCustomerMarketingByCategory.Elements.Add(tileItemElement22);
            this.tileCustomerMarketingByCategory.Id = 22;
            this.tileCustomerMarketingByCategory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustomerMarketingByCategory.Name = "tileCustomerMarketingByCategory";
            this.tileCustomerMarketingByCategory.Tag = "rpt_CustomerMarketingByCategory";
            this.tileCustomerMarketingByCategory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustMarketingSubCat
            // 
            tileItemElement28.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Hovered.Options.UseFont = true;
            tileItemElement28.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement28.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Normal.Options.UseFont = true;
            tileItemElement28.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement28.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement28.Appearance.Pressed.Options.UseFont = true;
            tileItemElement28.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement28.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement28.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement28.Text = "Marketing By SubCategory";
            this.tileCustMarketingSubCat.Elements.Add(tileItemElement28);
            this.tileCustMarketingSubCat.Id = 28;
            this.tileCustMarketingSubCat.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingSubCat.Name = "tileCustMarketingSubCat";
            this.tileCustMarketingSubCat.Tag = "rpt_CustMarketingSubCat";
            this.tileCustMarketingSubCat.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustMarketingVendor
            // 
            tileItemElement31.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement31.Appearance.Hovered.Options.UseFont = true;
            tileItemElement31.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement31.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement31.Appearance.Normal.Options.UseFont = true;
            tileItemElement31.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement31.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement31.Appearance.Pressed.Options.UseFont = true;
            tileItemElement31.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement31.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement31.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement31.Text = "Marketing By Primary Vendor";
            this.tileCustMarketingVendor.Elements.Add(tileItemElement31);
            this.tileCustMarketingVendor.Id = 31;
            this.tileCustMarketingVendor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingVendor.Name = "tileCustMarketingVendor";
            this.tileCustMarketingVendor.Tag = "rpt_CustMarketingVendor";
            this.tileCustMarketingVendor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustMarketingStoreCredit
            // 
            tileItemElement34.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Hovered.Options.UseFont = true;
            tileItemElement34.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement34.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement34.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement34.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Normal.Options.UseFont = true;
            tileItemElement34.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement34.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement34.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement34.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement34.Appearance.Pressed.Options.UseFont = true;
            tileItemElement34.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement34.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement34.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement34.Text = "Marketing By Store Credit";
            this.tileCustMarketingStoreCredit.Elements.Add(tileItemElement34);
            this.tileCustMarketingStoreCredit.Id = 27;
            this.tileCustMarketingStoreCredit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingStoreCredit.Name = "tileCustMarketingStoreCredit";
            this.tileCustMarketingStoreCredit.Tag = "rpt_CustMarketingStoreCredit";
            this.tileCustMarketingStoreCredit.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileStoreCreditList
            // 
            tileItemElement37.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement37.Appearance.Hovered.Options.UseFont = true;
            tileItemElement37.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement37.Appearance.Normal.Options.UseFont = true;
            tileItemElement37.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement37.Appearance.Pressed.Options.UseFont = true;
            tileItemElement37.Text = "Current Store Credit List";
            this.tileStoreCreditList.Elements.Add(tileItemElement37);
            this.tileStoreCreditList.Id = 33;
            this.tileStoreCreditList.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreCreditList.Name = "tileStoreCreditList";
            this.tileStoreCreditList.Tag = "rpt_StoreCreditList_HO";
            this.tileStoreCreditList.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreCreditList_ItemClick);
            // 
            // tileGroup13
            // 
            this.tileGroup13.Items.Add(this.tileCustMarketingState);
            this.tileGroup13.Items.Add(this.tileCustMarketingCity);
            this.tileGroup13.Items.Add(this.tileCustMarketingZip);
            this.tileGroup13.Name = "tileGroup13";
            // 
            // tileCustMarketingState
            // 
            tileItemElement40.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Hovered.Options.UseFont = true;
            tileItemElement40.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement40.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Normal.Options.UseFont = true;
            tileItemElement40.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement40.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement40.Appearance.Pressed.Options.UseFont = true;
            tileItemElement40.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement40.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement40.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement40.Text = "Marketing By State";
            this.tileCustMarketingState.Elements.Add(tileItemElement40);
            this.tileCustMarketingState.Id = 24;
            this.tileCustMarketingState.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingState.Name = "tileCustMarketingState";
            this.tileCustMarketingState.Tag = "rpt_CustMarketingState";
            this.tileCustMarketingState.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustMarketingCity
            // 
            tileItemElement43.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Hovered.Options.UseFont = true;
            tileItemElement43.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement43.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Normal.Options.UseFont = true;
            tileItemElement43.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement43.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement43.Appearance.Pressed.Options.UseFont = true;
            tileItemElement43.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement43.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement43.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement43.Text = "Marketing By City";
            this.tileCustMarketingCity.Elements.Add(tileItemElement43);
            this.tileCustMarketingCity.Id = 25;
            this.tileCustMarketingCity.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingCity.Name = "tileCustMarketingCity";
            this.tileCustMarketingCity.Tag = "rpt_CustMarketingCity";
            this.tileCustMarketingCity.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileCustMarketingZip
            // 
            tileItemElement46.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Hovered.Options.UseFont = true;
            tileItemElement46.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement46.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement46.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement46.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Normal.Options.UseFont = true;
            tileItemElement46.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement46.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement46.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement46.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement46.Appearance.Pressed.Options.UseFont = true;
            tileItemElement46.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement46.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement46.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement46.Text = "Marketing By Zip Code";
            this.tileCustMarketingZip.Elements.Add(tileItemElement46);
            this.tileCustMarketingZip.Id = 26;
            this.tileCustMarketingZip.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCustMarketingZip.Name = "tileCustMarketingZip";
            this.tileCustMarketingZip.Tag = "rpt_CustMarketingZip";
            this.tileCustMarketingZip.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tabpageEmployee
            // 
            this.tabpageEmployee.Controls.Add(this.tileControl4);
            this.tabpageEmployee.Name = "tabpageEmployee";
            this.tabpageEmployee.Size = new System.Drawing.Size(1450, 666);
            this.tabpageEmployee.Text = "Employee";
            // 
            // tileControl4
            // 
            this.tileControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl4.Groups.Add(this.tileGroup5);
            this.tileControl4.Location = new System.Drawing.Point(0, 0);
            this.tileControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl4.MaxId = 22;
            this.tileControl4.Name = "tileControl4";
            this.tileControl4.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl4.Size = new System.Drawing.Size(1450, 666);
            this.tileControl4.TabIndex = 5;
            this.tileControl4.Text = "Reports";
            // 
            // tileGroup5
            // 
            this.tileGroup5.Items.Add(this.tileEmployeeSalesReport);
            this.tileGroup5.Items.Add(this.tileTimeCardReport);
            this.tileGroup5.Items.Add(this.tileCommissionHistory);
            this.tileGroup5.Items.Add(this.tileCommissionDetail);
            this.tileGroup5.Items.Add(this.tileSpiffReportEmp);
            this.tileGroup5.Name = "tileGroup5";
            // 
            // tileEmployeeSalesReport
            // 
            tileItemElement186.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement186.Appearance.Hovered.Options.UseFont = true;
            tileItemElement186.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement186.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement186.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement186.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement186.Appearance.Normal.Options.UseFont = true;
            tileItemElement186.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement186.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement186.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement186.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement186.Appearance.Pressed.Options.UseFont = true;
            tileItemElement186.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement186.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement186.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement186.Text = "Employee Sales Report";
            this.tileEmployeeSalesReport.Elements.Add(tileItemElement186);
            this.tileEmployeeSalesReport.Id = 17;
            this.tileEmployeeSalesReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileEmployeeSalesReport.Name = "tileEmployeeSalesReport";
            this.tileEmployeeSalesReport.Tag = "rpt_EmployeeSalesReport";
            this.tileEmployeeSalesReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileGeneralProductSales_ItemClick);
            // 
            // tileTimeCardReport
            // 
            tileItemElement189.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement189.Appearance.Hovered.Options.UseFont = true;
            tileItemElement189.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement189.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement189.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement189.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement189.Appearance.Normal.Options.UseFont = true;
            tileItemElement189.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement189.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement189.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement189.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement189.Appearance.Pressed.Options.UseFont = true;
            tileItemElement189.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement189.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement189.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement189.Text = "Time Card Report";
            this.tileTimeCardReport.Elements.Add(tileItemElement189);
            this.tileTimeCardReport.Id = 18;
            this.tileTimeCardReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTimeCardReport.Name = "tileTimeCardReport";
            this.tileTimeCardReport.Tag = "rpt_TimeCardReport";
            this.tileTimeCardReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileTimeCardReport_ItemClick);
            // 
            // tileCommissionHistory
            // 
            tileItemElement192.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement192.Appearance.Hovered.Options.UseFont = true;
            tileItemElement192.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement192.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement192.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement192.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement192.Appearance.Normal.Options.UseFont = true;
            tileItemElement192.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement192.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement192.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement192.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement192.Appearance.Pressed.Options.UseFont = true;
            tileItemElement192.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement192.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement192.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement192.Text = "Commission Summary";
            this.tileCommissionHistory.Elements.Add(tileItemElement192);
            this.tileCommissionHistory.Id = 19;
            this.tileCommissionHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCommissionHistory.Name = "tileCommissionHistory";
            this.tileCommissionHistory.Tag = "rpt_CommissionHistory";
            this.tileCommissionHistory.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCommissionHistory_ItemClick);
            // 
            // tileCommissionDetail
            // 
            tileItemElement195.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement195.Appearance.Hovered.Options.UseFont = true;
            tileItemElement195.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement195.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement195.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement195.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement195.Appearance.Normal.Options.UseFont = true;
            tileItemElement195.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement195.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement195.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement195.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement195.Appearance.Pressed.Options.UseFont = true;
            tileItemElement195.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement195.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement195.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement195.Text = "Commission Detail";
            this.tileCommissionDetail.Elements.Add(tileItemElement195);
            this.tileCommissionDetail.Id = 20;
            this.tileCommissionDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileCommissionDetail.Name = "tileCommissionDetail";
            this.tileCommissionDetail.Tag = "rpt_CommissionDetail";
            this.tileCommissionDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileCommissionHistory_ItemClick);
            // 
            // tileSpiffReportEmp
            // 
            tileItemElement198.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement198.Appearance.Hovered.Options.UseFont = true;
            tileItemElement198.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement198.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement198.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement198.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement198.Appearance.Normal.Options.UseFont = true;
            tileItemElement198.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement198.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement198.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement198.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement198.Appearance.Pressed.Options.UseFont = true;
            tileItemElement198.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement198.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement198.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement198.Text = "Spiff Report";
            this.tileSpiffReportEmp.Elements.Add(tileItemElement198);
            this.tileSpiffReportEmp.Id = 21;
            this.tileSpiffReportEmp.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSpiffReportEmp.Name = "tileSpiffReportEmp";
            this.tileSpiffReportEmp.Tag = "rpt_SpiffReport";
            this.tileSpiffReportEmp.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSpiffReport_ItemClick);
            // 
            // tabpagePurchasing
            // 
            this.tabpagePurchasing.Controls.Add(this.tileControl5);
            this.tabpagePurchasing.Name = "tabpagePurchasing";
            this.tabpagePurchasing.Size = new System.Drawing.Size(1450, 666);
            this.tabpagePurchasing.Text = "Purchasing";
            // 
            // tileControl5
            // 
            this.tileControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl5.Groups.Add(this.tileGroup6);
            this.tileControl5.Groups.Add(this.tileGroup20);
            this.tileControl5.Groups.Add(this.tileGroup21);
            this.tileControl5.Location = new System.Drawing.Point(0, 0);
            this.tileControl5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl5.MaxId = 25;
            this.tileControl5.Name = "tileControl5";
            this.tileControl5.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl5.Size = new System.Drawing.Size(1450, 666);
            this.tileControl5.TabIndex = 6;
            this.tileControl5.Text = "Reports";
            // 
            // tileGroup6
            // 
            this.tileGroup6.Items.Add(this.tilePurchasingSummary);
            this.tileGroup6.Items.Add(this.tilePurchasingDetail);
            this.tileGroup6.Items.Add(this.tileSuggestedOrder);
            this.tileGroup6.Name = "tileGroup6";
            // 
            // tilePurchasingSummary
            // 
            tileItemElement199.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement199.Appearance.Hovered.Options.UseFont = true;
            tileItemElement199.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement199.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement199.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement199.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement199.Appearance.Normal.Options.UseFont = true;
            tileItemElement199.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement199.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement199.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement199.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement199.Appearance.Pressed.Options.UseFont = true;
            tileItemElement199.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement199.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement199.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement199.Text = "Purchasing Summary";
            this.tilePurchasingSummary.Elements.Add(tileItemElement199);
            this.tilePurchasingSummary.Id = 17;
            this.tilePurchasingSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePurchasingSummary.Name = "tilePurchasingSummary";
            this.tilePurchasingSummary.Tag = "rpt_PurchasingSummary";
            this.tilePurchasingSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchasingSummary_ItemClick);
            // 
            // tilePurchasingDetail
            // 
            tileItemElement202.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement202.Appearance.Hovered.Options.UseFont = true;
            tileItemElement202.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement202.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement202.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement202.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement202.Appearance.Normal.Options.UseFont = true;
            tileItemElement202.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement202.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement202.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement202.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement202.Appearance.Pressed.Options.UseFont = true;
            tileItemElement202.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement202.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement202.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement202.Text = "Purchasing Detail";
            this.tilePurchasingDetail.Elements.Add(tileItemElement202);
            this.tilePurchasingDetail.Id = 18;
            this.tilePurchasingDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePurchasingDetail.Name = "tilePurchasingDetail";
            this.tilePurchasingDetail.Tag = "rpt_PurchasingDetail";
            this.tilePurchasingDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchasingSummary_ItemClick);
            // 
            // tileSuggestedOrder
            // 
            tileItemElement205.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement205.Appearance.Hovered.Options.UseFont = true;
            tileItemElement205.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement205.Appearance.Normal.Options.UseFont = true;
            tileItemElement205.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement205.Appearance.Pressed.Options.UseFont = true;
            tileItemElement205.Text = "Suggested Order Report";
            this.tileSuggestedOrder.Elements.Add(tileItemElement205);
            this.tileSuggestedOrder.Id = 24;
            this.tileSuggestedOrder.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSuggestedOrder.Name = "tileSuggestedOrder";
            this.tileSuggestedOrder.Tag = "rpt_SuggestedOrder_HO";
            this.tileSuggestedOrder.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileSuggestedOrder_ItemClick);
            // 
            // tileGroup20
            // 
            this.tileGroup20.Items.Add(this.tileReceivingSummary);
            this.tileGroup20.Items.Add(this.tileReceivingDetail);
            this.tileGroup20.Items.Add(this.tileReceivingByDepartment);
            this.tileGroup20.Items.Add(this.tileReceivingByVendor);
            this.tileGroup20.Name = "tileGroup20";
            // 
            // tileReceivingSummary
            // 
            tileItemElement208.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement208.Appearance.Hovered.Options.UseFont = true;
            tileItemElement208.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement208.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement208.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement208.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement208.Appearance.Normal.Options.UseFont = true;
            tileItemElement208.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement208.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement208.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement208.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement208.Appearance.Pressed.Options.UseFont = true;
            tileItemElement208.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement208.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement208.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement208.Text = "Receiving Summary";
            this.tileReceivingSummary.Elements.Add(tileItemElement208);
            this.tileReceivingSummary.Id = 20;
            this.tileReceivingSummary.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceivingSummary.Name = "tileReceivingSummary";
            this.tileReceivingSummary.Tag = "rpt_ReceivingSummary";
            this.tileReceivingSummary.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceivingSummary_ItemClick);
            // 
            // tileReceivingDetail
            // 
            tileItemElement211.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement211.Appearance.Hovered.Options.UseFont = true;
            tileItemElement211.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement211.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement211.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement211.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement211.Appearance.Normal.Options.UseFont = true;
            tileItemElement211.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement211.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement211.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement211.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement211.Appearance.Pressed.Options.UseFont = true;
            tileItemElement211.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement211.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement211.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement211.Text = "Receiving Detail";
            this.tileReceivingDetail.Elements.Add(tileItemElement211);
            this.tileReceivingDetail.Id = 21;
            this.tileReceivingDetail.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceivingDetail.Name = "tileReceivingDetail";
            this.tileReceivingDetail.Tag = "rpt_ReceivingDetail";
            this.tileReceivingDetail.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceivingSummary_ItemClick);
            // 
            // tileReceivingByDepartment
            // 
            tileItemElement214.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement214.Appearance.Hovered.Options.UseFont = true;
            tileItemElement214.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement214.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement214.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement214.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement214.Appearance.Normal.Options.UseFont = true;
            tileItemElement214.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement214.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement214.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement214.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement214.Appearance.Pressed.Options.UseFont = true;
            tileItemElement214.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement214.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement214.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement214.Text = "Receiving By Department";
            this.tileReceivingByDepartment.Elements.Add(tileItemElement214);
            this.tileReceivingByDepartment.Id = 22;
            this.tileReceivingByDepartment.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceivingByDepartment.Name = "tileReceivingByDepartment";
            this.tileReceivingByDepartment.Tag = "rpt_ReceivingByDepartment";
            this.tileReceivingByDepartment.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceivingSummary_ItemClick);
            // 
            // tileReceivingByVendor
            // 
            tileItemElement217.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement217.Appearance.Hovered.Options.UseFont = true;
            tileItemElement217.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement217.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement217.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement217.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement217.Appearance.Normal.Options.UseFont = true;
            tileItemElement217.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement217.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement217.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement217.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement217.Appearance.Pressed.Options.UseFont = true;
            tileItemElement217.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement217.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement217.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement217.Text = "Receiving By Vendor";
            this.tileReceivingByVendor.Elements.Add(tileItemElement217);
            this.tileReceivingByVendor.Id = 23;
            this.tileReceivingByVendor.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileReceivingByVendor.Name = "tileReceivingByVendor";
            this.tileReceivingByVendor.Tag = "rpt_ReceivingByVendor";
            this.tileReceivingByVendor.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileReceivingSummary_ItemClick);
            // 
            // tileGroup21
            // 
            this.tileGroup21.Items.Add(this.tilePurchaseBackOrderReport);
            this.tileGroup21.Name = "tileGroup21";
            // 
            // tilePurchaseBackOrderReport
            // 
            tileItemElement220.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement220.Appearance.Hovered.Options.UseFont = true;
            tileItemElement220.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement220.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement220.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement220.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement220.Appearance.Normal.Options.UseFont = true;
            tileItemElement220.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement220.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement220.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement220.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement220.Appearance.Pressed.Options.UseFont = true;
            tileItemElement220.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement220.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement220.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement220.Text = "Back Order Report";
            this.tilePurchaseBackOrderReport.Elements.Add(tileItemElement220);
            this.tilePurchaseBackOrderReport.Id = 19;
            this.tilePurchaseBackOrderReport.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePurchaseBackOrderReport.Name = "tilePurchaseBackOrderReport";
            this.tilePurchaseBackOrderReport.Tag = "rpt_PurchaseBackOrder";
            this.tilePurchaseBackOrderReport.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePurchasingSummary_ItemClick);
            // 
            // tabpageRetailMetric
            // 
            this.tabpageRetailMetric.Controls.Add(this.tileControl6);
            this.tabpageRetailMetric.Name = "tabpageRetailMetric";
            this.tabpageRetailMetric.Size = new System.Drawing.Size(1450, 666);
            this.tabpageRetailMetric.Text = "Retail Metric";
            // 
            // tileControl6
            // 
            this.tileControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl6.Groups.Add(this.tileGroup7);
            this.tileControl6.Groups.Add(this.tileGroup22);
            this.tileControl6.Groups.Add(this.tileGroup23);
            this.tileControl6.Groups.Add(this.tileGroup30);
            this.tileControl6.Location = new System.Drawing.Point(0, 0);
            this.tileControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl6.MaxId = 32;
            this.tileControl6.Name = "tileControl6";
            this.tileControl6.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl6.Size = new System.Drawing.Size(1450, 666);
            this.tileControl6.TabIndex = 6;
            this.tileControl6.Text = "Reports";
            // 
            // tileGroup7
            // 
            this.tileGroup7.Items.Add(this.tileSalesSummaryByStore);
            this.tileGroup7.Items.Add(this.tileStoreSalesMetric);
            this.tileGroup7.Items.Add(this.tileSalesOnHandTurn);
            this.tileGroup7.Items.Add(this.tileStockSizeReport);
            this.tileGroup7.Name = "tileGroup7";
            // 
            // tileSalesSummaryByStore
            // 
            tileItemElement223.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement223.Appearance.Hovered.Options.UseFont = true;
            tileItemElement223.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement223.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement223.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement223.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement223.Appearance.Normal.Options.UseFont = true;
            tileItemElement223.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement223.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement223.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement223.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement223.Appearance.Pressed.Options.UseFont = true;
            tileItemElement223.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement223.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement223.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement223.Text = "Sales Summary By Store";
            this.tileSalesSummaryByStore.Elements.Add(tileItemElement223);
            this.tileSalesSummaryByStore.Id = 26;
            this.tileSalesSummaryByStore.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileSalesSummaryByStore.Name = "tileSalesSummaryByStore";
            this.tileSalesSummaryByStore.Tag = "rpt_SalesSummaryByStore";
            this.tileSalesSummaryByStore.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStockSalesComparison_ItemClick);
            // 
            // tileStoreSalesMetric
            // 
            tileItemElement226.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement226.Appearance.Hovered.Options.UseFont = true;
            tileItemElement226.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement226.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement226.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement226.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement226.Appearance.Normal.Options.UseFont = true;
            tileItemElement226.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement226.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement226.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement226.Appearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement226.Appearance.Pressed.Options.UseFont = true;
            tileItemElement226.Appearance.Pressed.Options.UseTextOptions = true;
            tileItemElement226.Appearance.Pressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
            tileItemElement226.Appearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement226.Text = "Store Sales Metric";
            this.tileStoreSalesMetric.Elements.Add(tileItemElement226);
            this.tileStoreSalesMetric.Id = 27;
            this.tileStoreSalesMetric.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileStoreSalesMetric.Name = "tileStoreSalesMetric";
            this.tileStoreSalesMetric.Tag = "rpt_StoreSalesMetric";
            this.tileStoreSalesMetric.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileStoreSalesMetric_ItemClick);
        }

        #endregion

    }
}
