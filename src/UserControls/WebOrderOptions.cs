/*
 * Presents a tile menu of web store tasks and adapts it to the web store provider the company has
 * marked as selected. The constructor builds the tiles through InitializeComponent, runs one
 * provider search and shows or hides tiles by the provider's Name. Click handlers either open a
 * modal dialog, which is disposed when it closes, or raise SendMessage with a screen value for a
 * host to act on. The order, transaction and item handlers repeat the provider search at click
 * time, pick a dialog from that result, and catch and log any exception.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.Web;
using HeadOffice2_5.Web.Api2Cart_Forms;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Device.Location;
using System.Windows.Forms;
using EventHandlers = HeadOffice2_5;

namespace HeadOffice2_5.UserControls
{
    public class WebOrderOptions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Starts with an empty delegate so raising the event when no host has subscribed does not
        /// throw a NullReferenceException.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };
        private TileItem tileItemGraphQLShopify;

        public WebOrderOptions()
        {
            // Must run first because it creates every tile field, so the visibility changes below
            // would hit null fields if they came earlier.
            InitializeComponent();

            RT2_5.Models.WebStoreProvider provider = null;

            using (var provSvc = new EntityServices.Services.WebStoreProviderService())
            {
                var criteria = new EntityServices.DTO.WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { Selected = true };
                // The first result is taken as the provider; with no results provider stays null,
                // and the final else branch hides the three order tiles.
                var results = provSvc.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                if (results.Count > 0) { provider = results[0]; }
            }

            // Hidden by default so that the GraphQL tile shows only through the Shopify branch
            // below.
            tileItemGraphQLShopify.Visible = false;

            // The null-conditional access makes this false for a missing provider. For Shopify it
            // hides the Web Items tile, and no later branch turns it back on.
            if (provider?.Name == "Shopify")
            {
                tileManageWebItems.Visible = false;
            }

            // Example: for "Api2Cart" the Unassigned Web Orders and Web Order Transactions tiles
            // show and Web Orders hides, while Web Items and Push Web Item Quantities keep their
            // designer visibility.
            if (provider != null && !provider.IsNullEntity)
            {
                if (provider.Name == "24SevenCommerce")
                {
                    tileViewWebOrders.Visible = true;
                    tileWebOrders.Visible = false;
                    tileWebOrderTransactions.Visible = false;
                }
                else if (provider.Name == "Api2Cart")
                {
                    tileViewWebOrders.Visible = false;
                    tileWebOrders.Visible = true;
                    tileWebOrderTransactions.Visible = true;
                }
                else if (provider.Name == "Shopify")
                {
                    // For Shopify every order tile and the push tile hide, which leaves Web Store
                    // Settings and the GraphQL tile, since Web Items was already hidden above.
                    tileWebOrders.Visible = false;
                    tileWebOrderTransactions.Visible = false;
                    tileViewWebOrders.Visible = false;
                    tilePushAllWebItemQuantities.Visible = false;
                    tileItemGraphQLShopify.Visible = true;
                }
                else
                {
                    // Any other provider name shows none of the three order tiles.
                    tileViewWebOrders.Visible = false;
                    tileWebOrders.Visible = false;
                    tileWebOrderTransactions.Visible = false;
                }
            }
            else
            {
                // Also reached when the search returns a null entity, not only when it returns
                // nothing.
                tileViewWebOrders.Visible = false;
                tileWebOrders.Visible = false;
                tileWebOrderTransactions.Visible = false;
            }
        }

        private void tileItemWebStoreSettings_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                // The using block disposes the settings dialog after ShowDialog returns.
                using (var frm = new HeadOffice2_5.Web.Settings.WebSettings())
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Unlike the other dialog handlers, this one both logs the exception and shows its
                // message to the user.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void tileWebOrders_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                //Get the web store provider
                RT2_5.Models.WebStoreProvider provider = null;
                // The provider is looked up again on each click, so the dialog chosen follows the
                // selection at click time, even though tile visibility was fixed in the
                // constructor.
                using (var provSvc = new EntityServices.Services.WebStoreProviderService())
                {
                    var criteria = new EntityServices.DTO.WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { Selected = true };
                    var results = provSvc.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (results.Count > 0) { provider = results[0]; }
                }

                if (provider != null && !provider.IsNullEntity)
                {
                    // "24SevenCommerce" opens nothing here; the constructor shows that provider
                    // the Web Orders tile instead, which raises SendMessage.
                    if (provider.Name == "24SevenCommerce")
                    {
                    }
                    else if (provider.Name == "Api2Cart")
                    {
                        //show the Api2Cart order list
                        using (var frm = new HeadOffice2_5.Web.Api2Cart_Forms.Api2Cart_OrderList())
                        {
                            // The dialog result leads to no further action, so any outcome returns
                            // to this menu.
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged here; the user sees no message.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileWebOrderTransactions_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                //Get the web store provider
                RT2_5.Models.WebStoreProvider provider = null;
                using (var provSvc = new EntityServices.Services.WebStoreProviderService())
                {
                    var criteria = new EntityServices.DTO.WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { Selected = true };
                    var results = provSvc.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (results.Count > 0) { provider = results[0]; }
                }

                // Uses the same lookup and branching as the unassigned orders handler, but opens
                // the transaction list for Api2Cart.
                if (provider != null && !provider.IsNullEntity)
                {
                    if (provider.Name == "24SevenCommerce")
                    {
                    }
                    else if (provider.Name == "Api2Cart")
                    {
                        //show the Api2Cart transaction list
                        using (var frm = new HeadOffice2_5.Web.Api2Cart_Forms.Api2Cart_TransactionList())
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileManageWebItems_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            try
            {
                //Get the web store provider
                RT2_5.Models.WebStoreProvider provider = null;
                using (var provSvc = new EntityServices.Services.WebStoreProviderService())
                {
                    var criteria = new EntityServices.DTO.WebStoreProviderSearchDTO(GlobalPM.Instance.CompanyCode) { Selected = true };
                    var results = provSvc.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (results.Count > 0) { provider = results[0]; }
                }

                // Only Api2Cart opens a dialog; for any other provider the click has no effect.
                if (provider != null && !provider.IsNullEntity)
                {                    
                    if (provider.Name == "Api2Cart")
                    {
                        //show the Api2Cart product list
                        using (var frm = new HeadOffice2_5.Web.Api2Cart_Forms.Api2Cart_ProductList())
                        {
                            if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            { }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void tileViewWebOrders_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // No payload is passed, so whatever handles SendMessage picks the screen from the enum
            // value alone.
            SendMessage(ScreenChangeEnum.ViewOctopusWebOrders, null);
        }

        private void tilePushAllWebItemQuantities_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            // Runs without a try block, so an exception from the dialog propagates out of the
            // click event.
            using (var frm = new HeadOffice2_5.Web.PushAllWebItemQuantites())
            {
                frm.ShowDialog();
            }
        }

        private void tileItemShopifyProductManageer_ItemClick(object sender, TileItemEventArgs e)
        {
            // Like the other navigation tiles, this passes only the screen value and a null
            // argument.
            SendMessage(ScreenChangeEnum.ViewShopifyProductManagement, null);

        }

        private void tileItemViewShopifyWebOrders_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewShopifyOrders_Dev, null);

        }

        private void tileShopifyWebOrders_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewShopifyOrders, null);

        }

        private void tileItemGraphQLShopify_ItemClick(object sender, TileItemEventArgs e)
        {
            // The constructor shows this tile only when the provider is Shopify.
            SendMessage(ScreenChangeEnum.ShopifyGraphQL, null);

        }


        #region Component Designer generated code
        /// <summary>
        /// Holds designer-created components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TileControl tileControl1;
        private DevExpress.XtraEditors.TileGroup tileGroupSettings;
        private DevExpress.XtraEditors.TileItem tileInvGropConfig;
        private DevExpress.XtraEditors.TileItem tileTechToolkit;
        private DevExpress.XtraEditors.TileItem tileItemWebStoreSettings;
        private DevExpress.XtraEditors.TileItem tileWebOrders;
        private DevExpress.XtraEditors.TileItem tileWebOrderTransactions;
        private DevExpress.XtraEditors.TileItem tileManageWebItems;
        private DevExpress.XtraEditors.TileItem tileViewWebOrders;
        private DevExpress.XtraEditors.TileItem tilePushAllWebItemQuantities;
        private DevExpress.XtraEditors.TileItem tileItem1;

        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as on the finalizer path, the managed components are left
            // alone and only the base cleanup runs.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every tile with a 14-point title element and a 9-point subtitle element, then
        /// adds nine of them to tileGroupSettings in display order and wires their click handlers.
        /// Store Setup and Technicians Toolkit start hidden, and layout stays suspended until the
        /// end.
        /// </summary>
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
            this.tileControl1 = new DevExpress.XtraEditors.TileControl();
            this.tileGroupSettings = new DevExpress.XtraEditors.TileGroup();
            this.tileInvGropConfig = new DevExpress.XtraEditors.TileItem();
            this.tileTechToolkit = new DevExpress.XtraEditors.TileItem();
            this.tileItemWebStoreSettings = new DevExpress.XtraEditors.TileItem();
            this.tileManageWebItems = new DevExpress.XtraEditors.TileItem();
            this.tileWebOrders = new DevExpress.XtraEditors.TileItem();
            this.tileWebOrderTransactions = new DevExpress.XtraEditors.TileItem();
            this.tileViewWebOrders = new DevExpress.XtraEditors.TileItem();
            this.tilePushAllWebItemQuantities = new DevExpress.XtraEditors.TileItem();
            this.tileItemGraphQLShopify = new DevExpress.XtraEditors.TileItem();
            this.tileItem1 = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl1
            // 
            this.tileControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl1.Groups.Add(this.tileGroupSettings);
            this.tileControl1.Location = new System.Drawing.Point(0, 0);
            this.tileControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tileControl1.MaxId = 27;
            this.tileControl1.Name = "tileControl1";
            this.tileControl1.Padding = new System.Windows.Forms.Padding(21, 24, 21, 24);
            this.tileControl1.Size = new System.Drawing.Size(1050, 632);
            this.tileControl1.TabIndex = 1;
            this.tileControl1.Text = "tileControl1";
            // 
            // tileGroupSettings
            // 
            this.tileGroupSettings.Items.Add(this.tileInvGropConfig);
            this.tileGroupSettings.Items.Add(this.tileTechToolkit);
            this.tileGroupSettings.Items.Add(this.tileItemWebStoreSettings);
            this.tileGroupSettings.Items.Add(this.tileManageWebItems);
            this.tileGroupSettings.Items.Add(this.tileWebOrders);
            this.tileGroupSettings.Items.Add(this.tileWebOrderTransactions);
            this.tileGroupSettings.Items.Add(this.tileViewWebOrders);
            this.tileGroupSettings.Items.Add(this.tilePushAllWebItemQuantities);
            this.tileGroupSettings.Items.Add(this.tileItemGraphQLShopify);
            this.tileGroupSettings.Name = "tileGroupSettings";
            // 
            // tileInvGropConfig
            // 
            tileItemElement1.Text = "Store Setup";
            this.tileInvGropConfig.Elements.Add(tileItemElement1);
            this.tileInvGropConfig.Id = 11;
            this.tileInvGropConfig.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileInvGropConfig.Name = "tileInvGropConfig";
            this.tileInvGropConfig.Visible = false;
            // 
            // tileTechToolkit
            // 
            tileItemElement2.Text = "Technicians Toolkit";
            this.tileTechToolkit.Elements.Add(tileItemElement2);
            this.tileTechToolkit.Id = 9;
            this.tileTechToolkit.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileTechToolkit.Name = "tileTechToolkit";
            this.tileTechToolkit.Visible = false;
            // 
            // tileItemWebStoreSettings
            // 
            tileItemElement3.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Hovered.Options.UseFont = true;
            tileItemElement3.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement3.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement3.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Normal.Options.UseFont = true;
            tileItemElement3.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement3.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement3.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement3.Appearance.Selected.Options.UseFont = true;
            tileItemElement3.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement3.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement3.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement3.Text = "Web Store Settings";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement3.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement4.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement4.Appearance.Hovered.Options.UseFont = true;
            tileItemElement4.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement4.Appearance.Selected.Options.UseFont = true;
            tileItemElement4.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement4.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement4.MaxWidth = 900;
            tileItemElement4.Text = "Manage web store settings";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.TextLocation = new System.Drawing.Point(4, 27);
            this.tileItemWebStoreSettings.Elements.Add(tileItemElement3);
            this.tileItemWebStoreSettings.Elements.Add(tileItemElement4);
            this.tileItemWebStoreSettings.Id = 14;
            this.tileItemWebStoreSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemWebStoreSettings.Name = "tileItemWebStoreSettings";
            this.tileItemWebStoreSettings.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemWebStoreSettings_ItemClick);
            // 
            // tileManageWebItems
            // 
            tileItemElement5.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Hovered.Options.UseFont = true;
            tileItemElement5.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement5.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Normal.Options.UseFont = true;
            tileItemElement5.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement5.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement5.Appearance.Selected.Options.UseFont = true;
            tileItemElement5.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement5.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement5.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement5.Text = "Web Items";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement5.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement6.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Hovered.Options.UseFont = true;
            tileItemElement6.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement6.Appearance.Selected.Options.UseFont = true;
            tileItemElement6.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement6.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement6.MaxWidth = 900;
            tileItemElement6.Text = "View and manage all web items";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.TextLocation = new System.Drawing.Point(4, 27);
            this.tileManageWebItems.Elements.Add(tileItemElement5);
            this.tileManageWebItems.Elements.Add(tileItemElement6);
            this.tileManageWebItems.Id = 20;
            this.tileManageWebItems.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileManageWebItems.Name = "tileManageWebItems";
            this.tileManageWebItems.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileManageWebItems_ItemClick);
            // 
            // tileWebOrders
            // 
            tileItemElement7.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Hovered.Options.UseFont = true;
            tileItemElement7.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement7.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement7.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement7.Appearance.Selected.Options.UseFont = true;
            tileItemElement7.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement7.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement7.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement7.Text = "Unassigned Web Orders";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement7.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement8.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Hovered.Options.UseFont = true;
            tileItemElement8.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Normal.Options.UseFont = true;
            tileItemElement8.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement8.Appearance.Selected.Options.UseFont = true;
            tileItemElement8.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement8.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement8.MaxWidth = 900;
            tileItemElement8.Text = "View and manage all unassigned web orders";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement8.TextLocation = new System.Drawing.Point(4, 27);
            this.tileWebOrders.Elements.Add(tileItemElement7);
            this.tileWebOrders.Elements.Add(tileItemElement8);
            this.tileWebOrders.Id = 18;
            this.tileWebOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWebOrders.Name = "tileWebOrders";
            this.tileWebOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWebOrders_ItemClick);
            // 
            // tileWebOrderTransactions
            // 
            tileItemElement9.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Hovered.Options.UseFont = true;
            tileItemElement9.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement9.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement9.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement9.Appearance.Selected.Options.UseFont = true;
            tileItemElement9.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement9.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement9.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement9.Text = "Web Order Transactions";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement9.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement10.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Hovered.Options.UseFont = true;
            tileItemElement10.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement10.Appearance.Selected.Options.UseFont = true;
            tileItemElement10.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement10.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement10.MaxWidth = 900;
            tileItemElement10.Text = "View and manager all web order transactions";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement10.TextLocation = new System.Drawing.Point(4, 27);
            this.tileWebOrderTransactions.Elements.Add(tileItemElement9);
            this.tileWebOrderTransactions.Elements.Add(tileItemElement10);
            this.tileWebOrderTransactions.Id = 19;
            this.tileWebOrderTransactions.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileWebOrderTransactions.Name = "tileWebOrderTransactions";
            this.tileWebOrderTransactions.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileWebOrderTransactions_ItemClick);
            // 
            // tileViewWebOrders
            // 
            tileItemElement11.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement11.Appearance.Hovered.Options.UseFont = true;
            tileItemElement11.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement11.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement11.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement11.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement11.Appearance.Normal.Options.UseFont = true;
            tileItemElement11.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement11.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement11.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement11.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement11.Appearance.Selected.Options.UseFont = true;
            tileItemElement11.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement11.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement11.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement11.Text = "Web Orders";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement11.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement12.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement12.Appearance.Hovered.Options.UseFont = true;
            tileItemElement12.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement12.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement12.Appearance.Normal.Options.UseFont = true;
            tileItemElement12.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement12.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement12.Appearance.Selected.Options.UseFont = true;
            tileItemElement12.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement12.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement12.MaxWidth = 900;
            tileItemElement12.Text = "View and manage all web orders";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement12.TextLocation = new System.Drawing.Point(4, 27);
            this.tileViewWebOrders.Elements.Add(tileItemElement11);
            this.tileViewWebOrders.Elements.Add(tileItemElement12);
            this.tileViewWebOrders.Id = 21;
            this.tileViewWebOrders.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileViewWebOrders.Name = "tileViewWebOrders";
            this.tileViewWebOrders.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileViewWebOrders_ItemClick);
            // 
            // tilePushAllWebItemQuantities
            // 
            tileItemElement13.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Hovered.Options.UseFont = true;
            tileItemElement13.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement13.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Normal.Options.UseFont = true;
            tileItemElement13.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement13.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement13.Appearance.Selected.Options.UseFont = true;
            tileItemElement13.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement13.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement13.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement13.Text = "Push Web Item Quantities";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement13.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement14.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement14.Appearance.Hovered.Options.UseFont = true;
            tileItemElement14.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement14.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement14.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement14.Appearance.Selected.Options.UseFont = true;
            tileItemElement14.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement14.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement14.MaxWidth = 900;
            tileItemElement14.Text = "Push all web item quantities to selected web store provider.";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement14.TextLocation = new System.Drawing.Point(4, 27);
            this.tilePushAllWebItemQuantities.Elements.Add(tileItemElement13);
            this.tilePushAllWebItemQuantities.Elements.Add(tileItemElement14);
            this.tilePushAllWebItemQuantities.Id = 22;
            this.tilePushAllWebItemQuantities.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tilePushAllWebItemQuantities.Name = "tilePushAllWebItemQuantities";
            this.tilePushAllWebItemQuantities.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tilePushAllWebItemQuantities_ItemClick);
            // 
            // tileItemGraphQLShopify
            // 
            tileItemElement15.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Hovered.Options.UseFont = true;
            tileItemElement15.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement15.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Normal.Options.UseFont = true;
            tileItemElement15.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement15.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement15.Appearance.Selected.Options.UseFont = true;
            tileItemElement15.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement15.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement15.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement15.Text = "Shopify GraphQL";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement15.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement16.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement16.Appearance.Hovered.Options.UseFont = true;
            tileItemElement16.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement16.Appearance.Selected.Options.UseFont = true;
            tileItemElement16.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement16.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement16.MaxWidth = 900;
            tileItemElement16.Text = "Uses Latest GraphQL Queries and Mutations";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement16.TextLocation = new System.Drawing.Point(4, 27);
            this.tileItemGraphQLShopify.Elements.Add(tileItemElement15);
            this.tileItemGraphQLShopify.Elements.Add(tileItemElement16);
            this.tileItemGraphQLShopify.Id = 26;
            this.tileItemGraphQLShopify.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemGraphQLShopify.Name = "tileItemGraphQLShopify";
            this.tileItemGraphQLShopify.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.tileItemGraphQLShopify_ItemClick);
            // 
            // tileItem1
            // 
            tileItemElement17.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement17.Appearance.Hovered.Options.UseFont = true;
            tileItemElement17.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Hovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement17.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement17.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement17.Appearance.Normal.Options.UseFont = true;
            tileItemElement17.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Normal.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement17.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement17.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 14F);
            tileItemElement17.Appearance.Selected.Options.UseFont = true;
            tileItemElement17.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement17.Appearance.Selected.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisWord;
            tileItemElement17.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            tileItemElement17.Text = "Web Orders";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement17.TextLocation = new System.Drawing.Point(4, 0);
            tileItemElement18.Appearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement18.Appearance.Hovered.Options.UseFont = true;
            tileItemElement18.Appearance.Hovered.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement18.Appearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement18.Appearance.Normal.Options.UseFont = true;
            tileItemElement18.Appearance.Normal.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement18.Appearance.Selected.Font = new System.Drawing.Font("Segoe UI", 9F);
            tileItemElement18.Appearance.Selected.Options.UseFont = true;
            tileItemElement18.Appearance.Selected.Options.UseTextOptions = true;
            tileItemElement18.Appearance.Selected.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            tileItemElement18.MaxWidth = 900;
            tileItemElement18.Text = "View and manage all web orders";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement18.TextLocation = new System.Drawing.Point(4, 27);
            this.tileItem1.Elements.Add(tileItemElement17);
            this.tileItem1.Elements.Add(tileItemElement18);
            this.tileItem1.Id = 21;
            this.tileItem1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItem1.Name = "tileItem1";
            // 
            // WebOrderOptions
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl1);
            this.Name = "WebOrderOptions";
            this.Size = new System.Drawing.Size(1050, 632);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
