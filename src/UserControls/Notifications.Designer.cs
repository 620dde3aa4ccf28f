namespace HeadOffice2_5.UserControls
{
    partial class Notifications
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colHasBeenRead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnCreateNotification = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnRefresh = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnViewNotification = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnMarkAllRead = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcNotifications = new DevExpress.XtraGrid.GridControl();
            this.bsNotifications = new System.Windows.Forms.BindingSource(this.components);
            this.gvNotifications = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReceivingUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivingWorkstationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotificationTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendingUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwFetchNotifications = new System.ComponentModel.BackgroundWorker();
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).BeginInit();
            this.SuspendLayout();
            // 
            // colHasBeenRead
            // 
            this.colHasBeenRead.FieldName = "HasBeenRead";
            this.colHasBeenRead.Name = "colHasBeenRead";
            this.colHasBeenRead.OptionsColumn.AllowEdit = false;
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 79.44F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 20.56F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcNotifications);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(904, 518);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnCreateNotification);
            this.stackPanel1.Controls.Add(this.btnRefresh);
            this.stackPanel1.Controls.Add(this.btnViewNotification);
            this.stackPanel1.Controls.Add(this.btnMarkAllRead);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(718, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(183, 512);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnCreateNotification
            // 
            this.btnCreateNotification.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnCreateNotification.Appearance.Options.UseBackColor = true;
            this.btnCreateNotification.Location = new System.Drawing.Point(3, 3);
            this.btnCreateNotification.Name = "btnCreateNotification";
            this.btnCreateNotification.Size = new System.Drawing.Size(177, 27);
            this.btnCreateNotification.TabIndex = 2;
            this.btnCreateNotification.Text = "Create Notification";
            this.btnCreateNotification.Click += new System.EventHandler(this.btnCreateNotification_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(3, 36);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(177, 27);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnViewNotification
            // 
            this.btnViewNotification.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewNotification.Appearance.Options.UseBackColor = true;
            this.btnViewNotification.Location = new System.Drawing.Point(3, 69);
            this.btnViewNotification.Name = "btnViewNotification";
            this.btnViewNotification.Size = new System.Drawing.Size(177, 27);
            this.btnViewNotification.TabIndex = 3;
            this.btnViewNotification.Text = "View Notification";
            this.btnViewNotification.Click += new System.EventHandler(this.btnViewNotification_Click);
            // 
            // btnMarkAllRead
            // 
            this.btnMarkAllRead.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnMarkAllRead.Appearance.Options.UseBackColor = true;
            this.btnMarkAllRead.Location = new System.Drawing.Point(3, 102);
            this.btnMarkAllRead.Name = "btnMarkAllRead";
            this.btnMarkAllRead.Size = new System.Drawing.Size(177, 27);
            this.btnMarkAllRead.TabIndex = 4;
            this.btnMarkAllRead.Text = "Mark All Read";
            this.btnMarkAllRead.Click += new System.EventHandler(this.btnMarkAllRead_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Description = "Fetching Notifications";
            this.progressPanel1.Location = new System.Drawing.Point(4, 135);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(174, 53);
            this.progressPanel1.TabIndex = 1;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // gcNotifications
            // 
            this.tablePanel1.SetColumn(this.gcNotifications, 0);
            this.gcNotifications.DataSource = this.bsNotifications;
            this.gcNotifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNotifications.Location = new System.Drawing.Point(3, 3);
            this.gcNotifications.MainView = this.gvNotifications;
            this.gcNotifications.Name = "gcNotifications";
            this.tablePanel1.SetRow(this.gcNotifications, 0);
            this.gcNotifications.Size = new System.Drawing.Size(709, 512);
            this.gcNotifications.TabIndex = 0;
            this.gcNotifications.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvNotifications});
            // 
            // bsNotifications
            // 
            this.bsNotifications.DataSource = typeof(EntityServices.ViewModels.NotificationViewModel);
            // 
            // gvNotifications
            // 
            this.gvNotifications.Appearance.HotTrackedRow.Options.HighPriority = true;
            this.gvNotifications.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReceivingUserName,
            this.colReceivingWorkstationName,
            this.colNotificationTitle,
            this.colSendingUserName,
            this.colHasBeenRead,
            this.colCreateDate});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colHasBeenRead;
            gridFormatRule1.Name = "HasBeenRead";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Black;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.gvNotifications.FormatRules.Add(gridFormatRule1);
            this.gvNotifications.GridControl = this.gcNotifications;
            this.gvNotifications.Name = "gvNotifications";
            this.gvNotifications.OptionsView.ShowAutoFilterRow = true;
            // 
            // colReceivingUserName
            // 
            this.colReceivingUserName.FieldName = "ReceivingUserName";
            this.colReceivingUserName.Name = "colReceivingUserName";
            this.colReceivingUserName.OptionsColumn.AllowEdit = false;
            this.colReceivingUserName.Visible = true;
            this.colReceivingUserName.VisibleIndex = 2;
            this.colReceivingUserName.Width = 145;
            // 
            // colReceivingWorkstationName
            // 
            this.colReceivingWorkstationName.FieldName = "ReceivingWorkstationName";
            this.colReceivingWorkstationName.Name = "colReceivingWorkstationName";
            this.colReceivingWorkstationName.OptionsColumn.AllowEdit = false;
            this.colReceivingWorkstationName.Visible = true;
            this.colReceivingWorkstationName.VisibleIndex = 3;
            this.colReceivingWorkstationName.Width = 193;
            // 
            // colNotificationTitle
            // 
            this.colNotificationTitle.FieldName = "NotificationTitle";
            this.colNotificationTitle.Name = "colNotificationTitle";
            this.colNotificationTitle.OptionsColumn.AllowEdit = false;
            this.colNotificationTitle.Visible = true;
            this.colNotificationTitle.VisibleIndex = 1;
            this.colNotificationTitle.Width = 1079;
            // 
            // colSendingUserName
            // 
            this.colSendingUserName.FieldName = "SendingUserName";
            this.colSendingUserName.Name = "colSendingUserName";
            this.colSendingUserName.OptionsColumn.AllowEdit = false;
            this.colSendingUserName.Width = 152;
            // 
            // colCreateDate
            // 
            this.colCreateDate.Caption = "Sent On";
            this.colCreateDate.DisplayFormat.FormatString = "G";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 0;
            this.colCreateDate.Width = 194;
            // 
            // bgwFetchNotifications
            // 
            this.bgwFetchNotifications.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwFetchNotifications_DoWork);
            this.bgwFetchNotifications.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwFetchNotifications_RunWorkerCompleted);
            // 
            // timerRefresh
            // 
            this.timerRefresh.Interval = 60000;
            this.timerRefresh.Tick += new System.EventHandler(this.timerRefesh_Tick);
            // 
            // Notifications
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "Notifications";
            this.Size = new System.Drawing.Size(904, 518);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvNotifications)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefresh;
        private DevExpress.XtraGrid.GridControl gcNotifications;
        private DevExpress.XtraGrid.Views.Grid.GridView gvNotifications;
        private System.Windows.Forms.BindingSource bsNotifications;
        private System.ComponentModel.BackgroundWorker bgwFetchNotifications;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivingWorkstationName;
        private DevExpress.XtraGrid.Columns.GridColumn colNotificationTitle;
        private RT_CoreUi.Controls.SimpleButton_Primary btnCreateNotification;
        private DevExpress.XtraGrid.Columns.GridColumn colSendingUserName;
        private RT_CoreUi.Controls.SimpleButton_Primary btnViewNotification;
        private DevExpress.XtraGrid.Columns.GridColumn colHasBeenRead;
        private System.Windows.Forms.Timer timerRefresh;
        private RT_CoreUi.Controls.SimpleButton_Primary btnMarkAllRead;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
    }
}
