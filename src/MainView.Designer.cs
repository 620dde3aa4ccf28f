namespace HeadOffice2_5
{
    partial class MainView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnProduct = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomers = new DevExpress.XtraBars.BarCheckItem();
            this.btnEmployees = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonDashboard = new DevExpress.XtraBars.BarButtonItem();
            this.btnReporting = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnWebOrderOptions = new DevExpress.XtraBars.BarButtonItem();
            this.btnLogout = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.barWorkstation = new DevExpress.XtraBars.BarStaticItem();
            this.barCurrentUser = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonMessageCenter = new DevExpress.XtraBars.BarButtonItem();
            this.barUpdateAvailable = new DevExpress.XtraBars.BarButtonItem();
            this.barBtnNetworkStatus = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.txtInfo = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barbtnOTB = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanel = new DevExpress.XtraEditors.PanelControl();
            this.bgwValidate = new System.ComponentModel.BackgroundWorker();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.bar6 = new DevExpress.XtraBars.Bar();
            this.bar7 = new DevExpress.XtraBars.Bar();
            this.timerNotificationQueryInterval = new System.Windows.Forms.Timer(this.components);
            this.timerCheckForUpdate = new System.Windows.Forms.Timer(this.components);
            this.updatingProgressTimer = new System.Windows.Forms.Timer(this.components);
            this.bgwNotifications = new System.ComponentModel.BackgroundWorker();
            this.bgwRunStartupProcess = new System.ComponentModel.BackgroundWorker();
            this.timerUpdateCheck = new System.Windows.Forms.Timer(this.components);
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.htmlNormal = new DevExpress.Utils.Html.HtmlTemplate();
            this.htmlPink = new DevExpress.Utils.Html.HtmlTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2,
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnProduct,
            this.btnCustomers,
            this.btnEmployees,
            this.btnPurchaseOrders,
            this.btnReporting,
            this.btnSettings,
            this.btnLogout,
            this.btnExit,
            this.txtInfo,
            this.barButtonItem1,
            this.barButtonMessageCenter,
            this.barButtonDashboard,
            this.btnWebOrderOptions,
            this.barUpdateAvailable,
            this.barCurrentUser,
            this.barWorkstation,
            this.barButtonAbout,
            this.barbtnOTB,
            this.barBtnNetworkStatus});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 22;
            this.barManager1.StatusBar = this.barStatus;
            // 
            // bar2
            // 
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = ((DevExpress.XtraBars.BarCanDockStyle)((((DevExpress.XtraBars.BarCanDockStyle.Left | DevExpress.XtraBars.BarCanDockStyle.Top) 
            | DevExpress.XtraBars.BarCanDockStyle.Right) 
            | DevExpress.XtraBars.BarCanDockStyle.Bottom)));
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProduct),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPurchaseOrders),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCustomers),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEmployees),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonDashboard),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReporting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSettings),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnWebOrderOptions),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLogout),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonAbout)});
            this.bar2.OptionsBar.DisableClose = true;
            this.bar2.OptionsBar.MinHeight = 80;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            this.bar2.DockChanged += new System.EventHandler(this.bar2_DockChanged);
            // 
            // btnProduct
            // 
            this.btnProduct.Caption = "Product ";
            this.btnProduct.Id = 0;
            this.btnProduct.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.shelf_full;
            // 
            // 
            // 
            this.btnProduct.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProduct.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            // 
            // 
            // 
            this.btnProduct.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProduct.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            // 
            // 
            // 
            this.btnProduct.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProduct.ItemInMenuAppearance.Normal.Options.UseFont = true;
            // 
            // 
            // 
            this.btnProduct.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProduct.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProduct_ItemClick);
            // 
            // btnPurchaseOrders
            // 
            this.btnPurchaseOrders.Caption = "Purchase Orders";
            this.btnPurchaseOrders.Id = 3;
            this.btnPurchaseOrders.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.data_scroll;
            this.btnPurchaseOrders.Name = "btnPurchaseOrders";
            this.btnPurchaseOrders.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnPurchaseOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseOrders_ItemClick);
            // 
            // btnCustomers
            // 
            this.btnCustomers.Caption = "Customers";
            this.btnCustomers.Id = 1;
            this.btnCustomers.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.businessperson2;
            this.btnCustomers.Name = "btnCustomers";
            this.btnCustomers.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnCustomers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomers_ItemClick);
            // 
            // btnEmployees
            // 
            this.btnEmployees.Caption = "Employees";
            this.btnEmployees.Id = 2;
            this.btnEmployees.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.users;
            this.btnEmployees.Name = "btnEmployees";
            this.btnEmployees.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnEmployees.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmployees_ItemClick);
            // 
            // barButtonDashboard
            // 
            this.barButtonDashboard.Caption = "Dashboard";
            this.barButtonDashboard.Id = 13;
            this.barButtonDashboard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonDashboard.ImageOptions.Image")));
            this.barButtonDashboard.Name = "barButtonDashboard";
            this.barButtonDashboard.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonDashboard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonDashboard_ItemClick);
            // 
            // btnReporting
            // 
            this.btnReporting.Caption = "Reporting";
            this.btnReporting.Id = 6;
            this.btnReporting.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnReporting.ImageOptions.Image")));
            this.btnReporting.Name = "btnReporting";
            this.btnReporting.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnReporting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReporting_ItemClick);
            // 
            // btnSettings
            // 
            this.btnSettings.Caption = "Settings";
            this.btnSettings.Id = 7;
            this.btnSettings.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.document_gear_view;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettings_ItemClick);
            // 
            // btnWebOrderOptions
            // 
            this.btnWebOrderOptions.Caption = "Web Orders";
            this.btnWebOrderOptions.Id = 14;
            this.btnWebOrderOptions.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnWebOrderOptions.ImageOptions.Image")));
            this.btnWebOrderOptions.Name = "btnWebOrderOptions";
            this.btnWebOrderOptions.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnWebOrderOptions.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnWebOrderOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWebOrderOptions_ItemClick);
            // 
            // btnLogout
            // 
            this.btnLogout.Caption = "Logout";
            this.btnLogout.Id = 8;
            this.btnLogout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLogout.ImageOptions.Image")));
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnLogout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Exit Application";
            this.btnExit.Id = 9;
            this.btnExit.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.window_close1;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // barButtonAbout
            // 
            this.barButtonAbout.Caption = "About";
            this.barButtonAbout.Id = 19;
            this.barButtonAbout.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonAbout.ImageOptions.Image")));
            this.barButtonAbout.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonAbout.ImageOptions.LargeImage")));
            this.barButtonAbout.Name = "barButtonAbout";
            this.barButtonAbout.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonAbout_ItemClick);
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Custom 3";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barWorkstation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCurrentUser),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonMessageCenter),
            new DevExpress.XtraBars.LinkPersistInfo(this.barUpdateAvailable),
            new DevExpress.XtraBars.LinkPersistInfo(this.barBtnNetworkStatus)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Custom 3";
            // 
            // barWorkstation
            // 
            this.barWorkstation.Id = 18;
            this.barWorkstation.Name = "barWorkstation";
            // 
            // barCurrentUser
            // 
            this.barCurrentUser.Id = 17;
            this.barCurrentUser.Name = "barCurrentUser";
            // 
            // barButtonMessageCenter
            // 
            this.barButtonMessageCenter.Caption = "NOTIFICATIONS";
            this.barButtonMessageCenter.Id = 12;
            this.barButtonMessageCenter.ImageOptions.Image = global::HeadOffice2_5.Properties.Resources.alarm_white;
            this.barButtonMessageCenter.Name = "barButtonMessageCenter";
            this.barButtonMessageCenter.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.barButtonMessageCenter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonMessageCenter_ItemClick);
            // 
            // barUpdateAvailable
            // 
            this.barUpdateAvailable.Caption = "UPDATE AVAILABLE";
            this.barUpdateAvailable.Id = 16;
            // 
            // barUpdateAvailable.ItemAppearance.Normal
            // 
            this.barUpdateAvailable.ItemAppearance.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.barUpdateAvailable.ItemAppearance.Normal.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.barUpdateAvailable.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.barUpdateAvailable.ItemAppearance.Normal.Options.UseBackColor = true;
            this.barUpdateAvailable.ItemAppearance.Normal.Options.UseFont = true;
            this.barUpdateAvailable.ItemAppearance.Normal.Options.UseForeColor = true;
            this.barUpdateAvailable.Name = "barUpdateAvailable";
            this.barUpdateAvailable.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barBtnNetworkStatus
            // 
            this.barBtnNetworkStatus.Caption = "NETWORK STATUS: N/A";
            this.barBtnNetworkStatus.Id = 21;
            this.barBtnNetworkStatus.Name = "barBtnNetworkStatus";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1436, 80);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 546);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1436, 34);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 80);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 466);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1436, 80);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 466);
            // 
            // txtInfo
            // 
            this.txtInfo.Caption = "Workstation";
            this.txtInfo.Id = 10;
            this.txtInfo.Name = "txtInfo";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Messaging Center";
            this.barButtonItem1.Id = 11;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barbtnOTB
            // 
            this.barbtnOTB.Caption = "OTB";
            this.barbtnOTB.Id = 20;
            this.barbtnOTB.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barbtnOTB.ImageOptions.Image")));
            this.barbtnOTB.Name = "barbtnOTB";
            this.barbtnOTB.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            toolTipItem1.Text = "Open To Buy ";
            superToolTip1.Items.Add(toolTipItem1);
            this.barbtnOTB.SuperTip = superToolTip1;
            this.barbtnOTB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barbtnOTB_ItemClick);
            // 
            // dockPanel
            // 
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(0, 80);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(1436, 466);
            this.dockPanel.TabIndex = 5;
            // 
            // bgwValidate
            // 
            this.bgwValidate.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwValidate_DoWork);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Left;
            this.bar3.FloatLocation = new System.Drawing.Point(314, 404);
            this.bar3.Offset = 243;
            this.bar3.Text = "Custom 3";
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 4";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 2;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.Text = "Custom 4";
            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 3";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 1;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.Text = "Custom 3";
            // 
            // bar6
            // 
            this.bar6.BarName = "Custom 4";
            this.bar6.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar6.DockCol = 0;
            this.bar6.DockRow = 0;
            this.bar6.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar6.OptionsBar.AllowQuickCustomization = false;
            this.bar6.OptionsBar.DrawDragBorder = false;
            this.bar6.OptionsBar.UseWholeRow = true;
            this.bar6.Text = "Custom 4";
            // 
            // bar7
            // 
            this.bar7.BarName = "Custom 3";
            this.bar7.DockCol = 0;
            this.bar7.DockRow = 1;
            this.bar7.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar7.Text = "Custom 3";
            // 
            // timerNotificationQueryInterval
            // 
            this.timerNotificationQueryInterval.Interval = 600000;
            this.timerNotificationQueryInterval.Tick += new System.EventHandler(this.timerNotificationQueryInterval_Tick);
            // 
            // timerCheckForUpdate
            // 
            this.timerCheckForUpdate.Interval = 300000;
            this.timerCheckForUpdate.Tick += new System.EventHandler(this.timerCheckForUpdate_Tick);
            // 
            // updatingProgressTimer
            // 
            this.updatingProgressTimer.Interval = 200;
            this.updatingProgressTimer.Tick += new System.EventHandler(this.updatingProgressTimer_Tick);
            // 
            // bgwNotifications
            // 
            this.bgwNotifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwNotifications_DoWork);
            this.bgwNotifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwNotifications_RunWorkerCompleted);
            // 
            // bgwRunStartupProcess
            // 
            this.bgwRunStartupProcess.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwRunStartupProcess_DoWork);
            this.bgwRunStartupProcess.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwRunStartupProcess_RunWorkerCompleted);
            // 
            // timerUpdateCheck
            // 
            this.timerUpdateCheck.Interval = 300000;
            this.timerUpdateCheck.Tick += new System.EventHandler(this.timerUpdateCheck_Tick);
            // 
            // alertControl1
            // 
            this.alertControl1.AutoFormDelay = 1000;
            this.alertControl1.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Instant;
            this.alertControl1.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopLeft;
            this.alertControl1.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.MoveVertical;
            this.alertControl1.HtmlImages = this.imageCollection1;
            this.alertControl1.HtmlTemplates.AddRange(new DevExpress.Utils.Html.HtmlTemplate[] {
            this.htmlNormal,
            this.htmlPink});
            this.alertControl1.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl1_BeforeFormShow);
            this.alertControl1.HtmlElementMouseClick += new DevExpress.XtraBars.Alerter.AlertHtmlElementMouseClickEventHandler(this.alertControl1_HtmlElementMouseClick);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "delete_16x16.png");
            // 
            // htmlNormal
            // 
            this.htmlNormal.Name = "htmlNormal";
            this.htmlNormal.Styles = resources.GetString("htmlNormal.Styles");
            this.htmlNormal.Template = resources.GetString("htmlNormal.Template");
            // 
            // htmlPink
            // 
            this.htmlPink.Name = "htmlPink";
            this.htmlPink.Styles = resources.GetString("htmlPink.Styles");
            this.htmlPink.Template = resources.GetString("htmlPink.Template");
            // 
            // MainView
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1436, 580);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainView.IconOptions.Icon")));
            this.LookAndFeel.TouchUIMode = DevExpress.Utils.DefaultBoolean.False;
            this.Name = "MainView";
            this.Text = "Head Office";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainView_FormClosing);
            this.Load += new System.EventHandler(this.MainView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarButtonItem btnProduct;
        private DevExpress.XtraBars.BarCheckItem btnCustomers;
        private DevExpress.XtraBars.BarButtonItem btnEmployees;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseOrders;
        private DevExpress.XtraBars.BarButtonItem btnReporting;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl dockPanel;
        private DevExpress.XtraBars.BarButtonItem btnLogout;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private System.ComponentModel.BackgroundWorker bgwValidate;
        private DevExpress.XtraBars.BarStaticItem txtInfo;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarButtonItem barButtonMessageCenter;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.Bar bar6;
        private DevExpress.XtraBars.Bar bar7;
        private System.Windows.Forms.Timer timerNotificationQueryInterval;
        private DevExpress.XtraBars.BarButtonItem barButtonDashboard;
        private DevExpress.XtraBars.BarButtonItem btnWebOrderOptions;
        private System.Windows.Forms.Timer timerCheckForUpdate;
        private DevExpress.XtraBars.BarButtonItem barUpdateAvailable;
        private DevExpress.XtraBars.BarStaticItem barCurrentUser;
        private DevExpress.XtraBars.BarStaticItem barWorkstation;
        private DevExpress.XtraBars.BarButtonItem barButtonAbout;
        private System.Windows.Forms.Timer updatingProgressTimer;
        private System.ComponentModel.BackgroundWorker bgwNotifications;
        private System.ComponentModel.BackgroundWorker bgwRunStartupProcess;
        private DevExpress.XtraBars.BarButtonItem barbtnOTB;
        private DevExpress.XtraBars.BarButtonItem barBtnNetworkStatus;
        private System.Windows.Forms.Timer timerUpdateCheck;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.Html.HtmlTemplate htmlNormal;
        private DevExpress.Utils.Html.HtmlTemplate htmlPink;
    }
}
