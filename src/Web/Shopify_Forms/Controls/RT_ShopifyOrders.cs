/*
 * Loads Shopify orders per store without blocking the UI thread and shows them in a read-only
 * master-detail grid. The constructor shows a progress panel and starts a BackgroundWorker. Its
 * DoWork handler walks each admin account and each of that account's stores, fetches the store's
 * orders, and wraps the admin, store and orders in one store view model. The worker fills the
 * shared _storeVMs list. The completion handler then binds that list to bsStores, refreshes the
 * views and hides the panel. In the grid, store rows expand to orders (gvOrders), and each order
 * expands to its OrderDetails lines (gvOrderDetails).
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Web.Shopify_Forms.Controls
{
    public class RT_ShopifyOrders : XtraUserControl
    {
        #region Define Objects

        /// <summary>
        /// The background worker writes this list and the completion handler reads it. DoWork
        /// creates a new list on each run.
        /// </summary>
        List<EntityServices.ViewModels.ShopifyStoreViewModel> _storeVMs;
        /// <summary>
        /// Starts with an empty delegate so the event can be raised without a null check when no
        /// one has subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };



        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl gcShopifyWebOrders;
        private BindingSource bsStores;
        private GridView gvShopifyWebOrders;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private LabelControl lblTitle;
        private GridView gvOrderDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfillmentService;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfillmentStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colGiftCard;
        private DevExpress.XtraGrid.Columns.GridColumn colGrams;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colProperties;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colSku;
        private DevExpress.XtraGrid.Columns.GridColumn colVariantName;
        private DevExpress.XtraGrid.Columns.GridColumn colVariantTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colVendor;
        private BackgroundWorker bgwLoadRTShopifyOrders;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraEditors.SimpleButton btnViewTransaction;
        private GridView gvOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colFinancialStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colFulfillmentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNote;
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colProcessedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantitiesAllotted;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSubtotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDiscounts;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLineItemsPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalOutstanding;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalTax;
        private DevExpress.XtraGrid.Columns.GridColumn colAdminAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreName;
        private DevExpress.XtraGrid.Columns.GridColumn colStoreURL;


        #endregion

        public RT_ShopifyOrders()
        {
            InitializeComponent();

            // The panel stays visible until RunWorkerCompleted hides it, so it covers the whole
            // load.
            progressPanel1.Show();

            // The load starts as soon as the control is built, and the grid stays empty until the
            // worker finishes.
            bgwLoadRTShopifyOrders.RunWorkerAsync();

            // This is set after InitializeComponent, so it overrides the designer's split layout
            // for the button panel.
            splitContainerControl1.Panel2.Width = 120;
        }

        private void bgwLoadRTShopifyOrders_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Any exception from these queries is caught below, so the worker completes
                // normally and the completion handler still runs.
                var myAdmins = EntityTools.GetShopifyAdminAccounts(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                _storeVMs = new List<EntityServices.ViewModels.ShopifyStoreViewModel>();

                foreach (var admin in myAdmins != null ? myAdmins.ToList() : null)
                {
                    var myStores = EntityTools.GetShopifyStoresByAdminId(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), admin.Id, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    foreach (var store in myStores)
                    {
                        // The result is materialized with ToList so the view model holds a list,
                        // or null when the query returned null.
                        var myOrders = EntityTools.GetShopifyOrdersPaged(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), 1000, LoggingService.Instance, GlobalPM.Instance.LoggingLevel, store.Id);

                        // Each store gets one view model that carries its admin account. An admin
                        // with several stores therefore appears on several store rows.
                        _storeVMs.Add(new EntityServices.ViewModels.ShopifyStoreViewModel(admin, store, myOrders != null ? myOrders.ToList() : null));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed, and any stores added before it stay in
                // _storeVMs.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void bgwLoadRTShopifyOrders_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This runs on the UI thread and replaces the design-time type placeholder with the
            // worker's list. If the admin query failed before the list was created, _storeVMs is
            // still null at this point.
            bsStores.DataSource = _storeVMs;

            // Both views are refreshed so they show the newly bound rows.
            gvOrderDetails.RefreshData();
            gvShopifyWebOrders.RefreshData();

            progressPanel1.Hide();
        }

        #region Component Designer generated code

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
            // components holds container-registered parts such as bsStores. Child controls are
            // disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
            gvOrders = new GridView();
            colFinancialStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colFulfillmentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colOrderNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            colProcessedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantitiesAllotted = new DevExpress.XtraGrid.Columns.GridColumn();
            colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            colSubtotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalDiscounts = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalLineItemsPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalOutstanding = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalTax = new DevExpress.XtraGrid.Columns.GridColumn();
            gcShopifyWebOrders = new DevExpress.XtraGrid.GridControl();
            bsStores = new BindingSource(components);
            gvShopifyWebOrders = new GridView();
            colAdminAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStoreName = new DevExpress.XtraGrid.Columns.GridColumn();
            colStoreURL = new DevExpress.XtraGrid.Columns.GridColumn();
            gvOrderDetails = new GridView();
            colFulfillmentService = new DevExpress.XtraGrid.Columns.GridColumn();
            colFulfillmentStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colGiftCard = new DevExpress.XtraGrid.Columns.GridColumn();
            colGrams = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colSku = new DevExpress.XtraGrid.Columns.GridColumn();
            colVariantName = new DevExpress.XtraGrid.Columns.GridColumn();
            colVariantTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            colVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            btnViewTransaction = new DevExpress.XtraEditors.SimpleButton();
            lblTitle = new LabelControl();
            bgwLoadRTShopifyOrders = new BackgroundWorker();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            ((ISupportInitialize)gvOrders).BeginInit();
            ((ISupportInitialize)gcShopifyWebOrders).BeginInit();
            ((ISupportInitialize)bsStores).BeginInit();
            ((ISupportInitialize)gvShopifyWebOrders).BeginInit();
            ((ISupportInitialize)gvOrderDetails).BeginInit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            SuspendLayout();
            // 
            // gvOrders
            // 
            gvOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFinancialStatus, colFulfillmentStatus, colName, colNote, colNumber, colOrderNumber, colPhone, colProcessedAt, colQuantitiesAllotted, colSelected, colSubtotalPrice, colTotalDiscounts, colTotalLineItemsPrice, colTotalOutstanding, colTotalPrice, colTotalTax });
            gvOrders.GridControl = gcShopifyWebOrders;
            gvOrders.Name = "gvOrders";
            // 
            // colFinancialStatus
            // 
            colFinancialStatus.FieldName = "FinancialStatus";
            colFinancialStatus.Name = "colFinancialStatus";
            colFinancialStatus.OptionsColumn.AllowEdit = false;
            colFinancialStatus.Visible = true;
            colFinancialStatus.VisibleIndex = 4;
            colFinancialStatus.Width = 98;
            // 
            // colFulfillmentStatus
            // 
            colFulfillmentStatus.FieldName = "FulfillmentStatus";
            colFulfillmentStatus.Name = "colFulfillmentStatus";
            colFulfillmentStatus.OptionsColumn.AllowEdit = false;
            colFulfillmentStatus.Visible = true;
            colFulfillmentStatus.VisibleIndex = 5;
            colFulfillmentStatus.Width = 98;
            // 
            // colName
            // 
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.Visible = true;
            colName.VisibleIndex = 2;
            colName.Width = 98;
            // 
            // colNote
            // 
            colNote.FieldName = "Note";
            colNote.Name = "colNote";
            colNote.OptionsColumn.AllowEdit = false;
            colNote.Visible = true;
            colNote.VisibleIndex = 6;
            colNote.Width = 98;
            // 
            // colNumber
            // 
            colNumber.FieldName = "Number";
            colNumber.Name = "colNumber";
            colNumber.OptionsColumn.AllowEdit = false;
            colNumber.Visible = true;
            colNumber.VisibleIndex = 1;
            colNumber.Width = 98;
            // 
            // colOrderNumber
            // 
            colOrderNumber.FieldName = "OrderNumber";
            colOrderNumber.Name = "colOrderNumber";
            colOrderNumber.OptionsColumn.AllowEdit = false;
            colOrderNumber.Visible = true;
            colOrderNumber.VisibleIndex = 0;
            colOrderNumber.Width = 98;
            // 
            // colPhone
            // 
            colPhone.FieldName = "Phone";
            colPhone.Name = "colPhone";
            colPhone.OptionsColumn.AllowEdit = false;
            colPhone.Visible = true;
            colPhone.VisibleIndex = 3;
            colPhone.Width = 98;
            // 
            // colProcessedAt
            // 
            colProcessedAt.FieldName = "ProcessedAt";
            colProcessedAt.Name = "colProcessedAt";
            colProcessedAt.OptionsColumn.AllowEdit = false;
            colProcessedAt.Width = 98;
            // 
            // colQuantitiesAllotted
            // 
            colQuantitiesAllotted.FieldName = "QuantitiesAllotted";
            colQuantitiesAllotted.Name = "colQuantitiesAllotted";
            colQuantitiesAllotted.OptionsColumn.AllowEdit = false;
            colQuantitiesAllotted.Visible = true;
            colQuantitiesAllotted.VisibleIndex = 7;
            colQuantitiesAllotted.Width = 98;
            // 
            // colSelected
            // 
            colSelected.FieldName = "Selected";
            colSelected.Name = "colSelected";
            colSelected.OptionsColumn.AllowEdit = false;
            colSelected.Visible = true;
            colSelected.VisibleIndex = 12;
            colSelected.Width = 78;
            // 
            // colSubtotalPrice
            // 
            colSubtotalPrice.FieldName = "SubtotalPrice";
            colSubtotalPrice.Name = "colSubtotalPrice";
            colSubtotalPrice.OptionsColumn.AllowEdit = false;
            colSubtotalPrice.Visible = true;
            colSubtotalPrice.VisibleIndex = 8;
            colSubtotalPrice.Width = 101;
            // 
            // colTotalDiscounts
            // 
            colTotalDiscounts.FieldName = "TotalDiscounts";
            colTotalDiscounts.Name = "colTotalDiscounts";
            colTotalDiscounts.OptionsColumn.AllowEdit = false;
            colTotalDiscounts.Visible = true;
            colTotalDiscounts.VisibleIndex = 9;
            colTotalDiscounts.Width = 101;
            // 
            // colTotalLineItemsPrice
            // 
            colTotalLineItemsPrice.FieldName = "TotalLineItemsPrice";
            colTotalLineItemsPrice.Name = "colTotalLineItemsPrice";
            colTotalLineItemsPrice.OptionsColumn.AllowEdit = false;
            colTotalLineItemsPrice.Width = 101;
            // 
            // colTotalOutstanding
            // 
            colTotalOutstanding.FieldName = "TotalOutstanding";
            colTotalOutstanding.Name = "colTotalOutstanding";
            colTotalOutstanding.OptionsColumn.AllowEdit = false;
            colTotalOutstanding.Visible = true;
            colTotalOutstanding.VisibleIndex = 11;
            colTotalOutstanding.Width = 111;
            // 
            // colTotalPrice
            // 
            colTotalPrice.FieldName = "TotalPrice";
            colTotalPrice.Name = "colTotalPrice";
            colTotalPrice.OptionsColumn.AllowEdit = false;
            colTotalPrice.Visible = true;
            colTotalPrice.VisibleIndex = 10;
            colTotalPrice.Width = 101;
            // 
            // colTotalTax
            // 
            colTotalTax.FieldName = "TotalTax";
            colTotalTax.Name = "colTotalTax";
            colTotalTax.OptionsColumn.AllowEdit = false;
            colTotalTax.Width = 101;
            // 
            // gcShopifyWebOrders
            // 
            gcShopifyWebOrders.DataSource = bsStores;
            gcShopifyWebOrders.Dock = DockStyle.Fill;
            gridLevelNode1.RelationName = "InventoryLevels";
            gridLevelNode2.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            gridLevelNode2.RelationName = "Variants";
            gridLevelNode4.RelationName = "Values";
            gridLevelNode3.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode4 });
            gridLevelNode3.RelationName = "Options";
            gridLevelNode5.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode2, gridLevelNode3 });
            gridLevelNode5.RelationName = "ShopifyProducts";
            gridLevelNode6.LevelTemplate = gvOrders;
            gridLevelNode7.LevelTemplate = gvOrderDetails;
            gridLevelNode7.RelationName = "OrderDetails";
            gridLevelNode6.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode7 });
            gridLevelNode6.RelationName = "RT_ShopifyOrderViewModels";
            gcShopifyWebOrders.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode5, gridLevelNode6 });
            gcShopifyWebOrders.Location = new System.Drawing.Point(0, 0);
            gcShopifyWebOrders.MainView = gvShopifyWebOrders;
            gcShopifyWebOrders.Name = "gcShopifyWebOrders";
            gcShopifyWebOrders.Size = new System.Drawing.Size(783, 437);
            gcShopifyWebOrders.TabIndex = 0;
            gcShopifyWebOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvShopifyWebOrders, gvOrderDetails, gvOrders });
            // 
            // bsStores
            // 
            bsStores.DataSource = typeof(EntityServices.ViewModels.ShopifyStoreViewModel);
            // 
            // gvShopifyWebOrders
            // 
            gvShopifyWebOrders.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAdminAccountName, colStoreName, colStoreURL });
            gvShopifyWebOrders.GridControl = gcShopifyWebOrders;
            gvShopifyWebOrders.Name = "gvShopifyWebOrders";
            // 
            // colAdminAccountName
            // 
            colAdminAccountName.FieldName = "AdminAccountName";
            colAdminAccountName.Name = "colAdminAccountName";
            colAdminAccountName.OptionsColumn.AllowEdit = false;
            colAdminAccountName.Visible = true;
            colAdminAccountName.VisibleIndex = 0;
            // 
            // colStoreName
            // 
            colStoreName.FieldName = "StoreName";
            colStoreName.Name = "colStoreName";
            colStoreName.OptionsColumn.AllowEdit = false;
            colStoreName.Visible = true;
            colStoreName.VisibleIndex = 1;
            // 
            // colStoreURL
            // 
            colStoreURL.FieldName = "StoreURL";
            colStoreURL.Name = "colStoreURL";
            colStoreURL.OptionsColumn.AllowEdit = false;
            colStoreURL.Visible = true;
            colStoreURL.VisibleIndex = 2;
            // 
            // gvOrderDetails
            // 
            gvOrderDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFulfillmentService, colFulfillmentStatus1, colGiftCard, colGrams, colPrice, colProperties, colQuantity, colSku, colVariantName, colVariantTitle, colVendor });
            gvOrderDetails.GridControl = gcShopifyWebOrders;
            gvOrderDetails.Name = "gvOrderDetails";
            gvOrderDetails.OptionsCustomization.AllowGroup = false;
            gvOrderDetails.OptionsView.ShowGroupPanel = false;
            // 
            // colFulfillmentService
            // 
            colFulfillmentService.FieldName = "FulfillmentService";
            colFulfillmentService.Name = "colFulfillmentService";
            colFulfillmentService.OptionsColumn.AllowEdit = false;
            colFulfillmentService.Visible = true;
            colFulfillmentService.VisibleIndex = 0;
            // 
            // colFulfillmentStatus1
            // 
            colFulfillmentStatus1.FieldName = "FulfillmentStatus";
            colFulfillmentStatus1.Name = "colFulfillmentStatus1";
            colFulfillmentStatus1.OptionsColumn.AllowEdit = false;
            colFulfillmentStatus1.Visible = true;
            colFulfillmentStatus1.VisibleIndex = 1;
            // 
            // colGiftCard
            // 
            colGiftCard.FieldName = "GiftCard";
            colGiftCard.Name = "colGiftCard";
            colGiftCard.OptionsColumn.AllowEdit = false;
            colGiftCard.Visible = true;
            colGiftCard.VisibleIndex = 2;
            // 
            // colGrams
            // 
            colGrams.FieldName = "Grams";
            colGrams.Name = "colGrams";
            colGrams.OptionsColumn.AllowEdit = false;
            colGrams.Visible = true;
            colGrams.VisibleIndex = 3;
            // 
            // colPrice
            // 
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.AllowEdit = false;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 4;
            // 
            // colProperties
            // 
            colProperties.FieldName = "Properties";
            colProperties.Name = "colProperties";
            colProperties.OptionsColumn.AllowEdit = false;
            colProperties.Visible = true;
            colProperties.VisibleIndex = 5;
            // 
            // colQuantity
            // 
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.OptionsColumn.AllowEdit = false;
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 6;
            // 
            // colSku
            // 
            colSku.FieldName = "Sku";
            colSku.Name = "colSku";
            colSku.OptionsColumn.AllowEdit = false;
            colSku.Visible = true;
            colSku.VisibleIndex = 7;
            // 
            // colVariantName
            // 
            colVariantName.FieldName = "VariantName";
            colVariantName.Name = "colVariantName";
            colVariantName.OptionsColumn.AllowEdit = false;
            colVariantName.Visible = true;
            colVariantName.VisibleIndex = 8;
            // 
            // colVariantTitle
            // 
            colVariantTitle.FieldName = "VariantTitle";
            colVariantTitle.Name = "colVariantTitle";
            colVariantTitle.OptionsColumn.AllowEdit = false;
            colVariantTitle.Visible = true;
            colVariantTitle.VisibleIndex = 9;
            // 
            // colVendor
            // 
            colVendor.FieldName = "Vendor";
            colVendor.Name = "colVendor";
            colVendor.OptionsColumn.AllowEdit = false;
            colVendor.Visible = true;
            colVendor.VisibleIndex = 10;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            splitContainerControl1.Location = new System.Drawing.Point(0, 50);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(gcShopifyWebOrders);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(tablePanel1);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(933, 437);
            splitContainerControl1.SplitterPosition = 783;
            splitContainerControl1.TabIndex = 0;
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 30.81F) });
            tablePanel1.Controls.Add(btnViewTransaction);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 62F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 57F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 65F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F) });
            tablePanel1.Size = new System.Drawing.Size(141, 437);
            tablePanel1.TabIndex = 0;
            // 
            // btnViewTransaction
            // 
            btnViewTransaction.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewTransaction.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnViewTransaction, 0);
            btnViewTransaction.Dock = DockStyle.Fill;
            btnViewTransaction.Location = new System.Drawing.Point(3, 3);
            btnViewTransaction.Name = "btnViewTransaction";
            tablePanel1.SetRow(btnViewTransaction, 0);
            btnViewTransaction.Size = new System.Drawing.Size(135, 23);
            btnViewTransaction.TabIndex = 0;
            btnViewTransaction.Text = "View Transaction";
            // 
            // lblTitle
            // 
            lblTitle.Location = new System.Drawing.Point(17, 11);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(279, 17);
            lblTitle.TabIndex = 1;
            lblTitle.Text = "DaldaRix Tracked Web Orders from Shopify";
            // 
            // bgwLoadRTShopifyOrders
            // 
            bgwLoadRTShopifyOrders.DoWork += bgwLoadRTShopifyOrders_DoWork;
            bgwLoadRTShopifyOrders.RunWorkerCompleted += bgwLoadRTShopifyOrders_RunWorkerCompleted;
            // 
            // progressPanel1
            // 
            progressPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new System.Drawing.Point(767, 0);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new System.Drawing.Size(169, 44);
            progressPanel1.TabIndex = 1;
            progressPanel1.Text = "progressPanel1";
            // 
            // RT_ShopifyOrders
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(progressPanel1);
            Controls.Add(lblTitle);
            Controls.Add(splitContainerControl1);
            Name = "RT_ShopifyOrders";
            Size = new System.Drawing.Size(936, 487);
            ((ISupportInitialize)gvOrders).EndInit();
            ((ISupportInitialize)gcShopifyWebOrders).EndInit();
            ((ISupportInitialize)bsStores).EndInit();
            ((ISupportInitialize)gvShopifyWebOrders).EndInit();
            ((ISupportInitialize)gvOrderDetails).EndInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
