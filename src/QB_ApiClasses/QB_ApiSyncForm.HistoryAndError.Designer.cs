using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Layout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace HeadOffice2_5.QB_ApiClasses {
    public partial class QB_ApiSyncForm {
        private void InitializeComponentPart4() {
            labelControl30.Size = new System.Drawing.Size(14, 14);
            labelControl30.TabIndex = 30;
            labelControl30.Text = "Check Credit Account";
            // 
            // labelControl31
            // 
            tablePanel4.SetColumn(this.labelControl31, 2);
            this.labelControl31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl31.Location = new System.Drawing.Point(356, 83);
            this.labelControl31.Name = "labelControl31";
            tablePanel4.SetRow(this.labelControl31, 4);
            this.labelControl31.Size = new System.Drawing.Size(14, 14);
            this.labelControl31.TabIndex = 28;
            this.labelControl31.Text = "EPS Debit Account";
            // 
            // labelControl32
            // 
            tablePanel4.SetColumn(this.labelControl32, 0);
            this.labelControl32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl32.Location = new System.Drawing.Point(3, 83);
            this.labelControl32.Name = "labelControl32";
            tablePanel4.SetRow(this.labelControl32, 4);
            this.labelControl32.Size = new System.Drawing.Size(14, 14);
            this.labelControl32.TabIndex = 26;
            this.labelControl32.Text = "EPS Credit Account";
            // 
            // chkTenderBreakdown
            // 
            tablePanel4.SetColumn(this.chkTenderBreakdown, 0);
            tablePanel4.SetColumnSpan(this.chkTenderBreakdown, 4);
            this.chkTenderBreakdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTenderBreakdown.Location = new System.Drawing.Point(3, 44);
            this.chkTenderBreakdown.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTenderBreakdown.Name = "chkTenderBreakdown";
            this.chkTenderBreakdown.Properties.Caption = "Send as Tender Breakdown";
            this.chkTenderBreakdown.Properties.RadioGroupIndex = 1;
            tablePanel4.SetRow(this.chkTenderBreakdown, 2);
            this.chkTenderBreakdown.Size = new System.Drawing.Size(700, 12);
            this.chkTenderBreakdown.TabIndex = 25;
            this.chkTenderBreakdown.TabStop = false;
            this.chkTenderBreakdown.CheckedChanged += new System.EventHandler(this.chkTenderBreakdown_CheckedChanged);
            // 
            // chkTenderTotal
            // 
            tablePanel4.SetColumn(this.chkTenderTotal, 0);
            this.chkTenderTotal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkTenderTotal.Location = new System.Drawing.Point(3, 4);
            this.chkTenderTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkTenderTotal.Name = "chkTenderTotal";
            this.chkTenderTotal.Properties.Caption = "Send as Lump Sum";
            this.chkTenderTotal.Properties.RadioGroupIndex = 1;
            tablePanel4.SetRow(this.chkTenderTotal, 0);
            this.chkTenderTotal.Size = new System.Drawing.Size(14, 12);
            this.chkTenderTotal.TabIndex = 24;
            this.chkTenderTotal.TabStop = false;
            this.chkTenderTotal.CheckedChanged += new System.EventHandler(this.chkTenderTotal_CheckedChanged);
            // 
            // labelControl33
            // 
            tablePanel4.SetColumn(this.labelControl33, 2);
            this.labelControl33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl33.Location = new System.Drawing.Point(356, 24);
            this.labelControl33.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl33.Name = "labelControl33";
            tablePanel4.SetRow(this.labelControl33, 1);
            this.labelControl33.Size = new System.Drawing.Size(14, 12);
            this.labelControl33.TabIndex = 21;
            this.labelControl33.Text = "Tender Debit Account";
            // 
            // labelControl34
            // 
            tablePanel4.SetColumn(this.labelControl34, 2);
            this.labelControl34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl34.Location = new System.Drawing.Point(356, 63);
            this.labelControl34.Name = "labelControl34";
            tablePanel4.SetRow(this.labelControl34, 3);
            this.labelControl34.Size = new System.Drawing.Size(14, 14);
            this.labelControl34.TabIndex = 1;
            this.labelControl34.Text = "Cash Debit Account";
            // 
            // labelControl35
            // 
            tablePanel4.SetColumn(this.labelControl35, 0);
            this.labelControl35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl35.Location = new System.Drawing.Point(3, 24);
            this.labelControl35.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelControl35.Name = "labelControl35";
            tablePanel4.SetRow(this.labelControl35, 1);
            this.labelControl35.Size = new System.Drawing.Size(14, 12);
            this.labelControl35.TabIndex = 20;
            this.labelControl35.Text = "Tender Credit Account";
            // 
            // labelControl36
            // 
            tablePanel4.SetColumn(this.labelControl36, 0);
            this.labelControl36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl36.Location = new System.Drawing.Point(3, 63);
            this.labelControl36.Name = "labelControl36";
            tablePanel4.SetRow(this.labelControl36, 3);
            this.labelControl36.Size = new System.Drawing.Size(14, 14);
            this.labelControl36.TabIndex = 0;
            this.labelControl36.Text = "Cash Credit Account";
            // 
            // tabSyncHistory
            // 
            this.tabSyncHistory.Controls.Add(this.tablePanel2);
            this.tabSyncHistory.Name = "tabSyncHistory";
            this.tabSyncHistory.Size = new System.Drawing.Size(1026, 586);
            this.tabSyncHistory.Text = "Sync History";
            // 
            // tablePanel2
            // 
            this.tablePanel2.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 240F)});
            this.tablePanel2.Controls.Add(this.stackPanel3);
            this.tablePanel2.Controls.Add(this.gcSyncHistory);
            this.tablePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel2.Location = new System.Drawing.Point(0, 0);
            this.tablePanel2.Name = "tablePanel2";
            this.tablePanel2.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel2.Size = new System.Drawing.Size(1026, 586);
            this.tablePanel2.TabIndex = 0;
            // 
            // stackPanel3
            // 
            this.tablePanel2.SetColumn(this.stackPanel3, 1);
            this.stackPanel3.Controls.Add(this.groupHistoryRange);
            this.stackPanel3.Controls.Add(this.btnRefreshSyncHistory);
            this.stackPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel3.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel3.Location = new System.Drawing.Point(789, 29);
            this.stackPanel3.Name = "stackPanel3";
            this.tablePanel2.SetRow(this.stackPanel3, 1);
            this.stackPanel3.Size = new System.Drawing.Size(234, 554);
            this.stackPanel3.TabIndex = 1;
            // 
            // groupHistoryRange
            // 
            this.groupHistoryRange.Controls.Add(this.tablePanel6);
            this.groupHistoryRange.Location = new System.Drawing.Point(1, 3);
            this.groupHistoryRange.Name = "groupHistoryRange";
            this.groupHistoryRange.Size = new System.Drawing.Size(231, 88);
            this.groupHistoryRange.TabIndex = 19;
            this.groupHistoryRange.Text = "Date Range";
            // 
            // tablePanel6
            // 
            this.tablePanel6.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 43.26F)});
            this.tablePanel6.Controls.Add(this.dateHistoryEnd);
            this.tablePanel6.Controls.Add(this.dateHistoryStart);
            this.tablePanel6.Controls.Add(this.labelControl3);
            this.tablePanel6.Controls.Add(this.labelControl1);
            this.tablePanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel6.Location = new System.Drawing.Point(2, 24);
            this.tablePanel6.Name = "tablePanel6";
            this.tablePanel6.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel6.Size = new System.Drawing.Size(227, 62);
            this.tablePanel6.TabIndex = 1;
            // 
            // dateHistoryEnd
            // 
            this.tablePanel6.SetColumn(this.dateHistoryEnd, 1);
            this.dateHistoryEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateHistoryEnd.EditValue = null;
            this.dateHistoryEnd.Location = new System.Drawing.Point(23, 23);
            this.dateHistoryEnd.Name = "dateHistoryEnd";
            this.dateHistoryEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHistoryEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel6.SetRow(this.dateHistoryEnd, 1);
            this.dateHistoryEnd.Size = new System.Drawing.Size(201, 24);
            this.dateHistoryEnd.TabIndex = 3;
            // 
            // dateHistoryStart
            // 
            this.tablePanel6.SetColumn(this.dateHistoryStart, 1);
            this.dateHistoryStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateHistoryStart.EditValue = null;
            this.dateHistoryStart.Location = new System.Drawing.Point(23, 3);
            this.dateHistoryStart.Name = "dateHistoryStart";
            this.dateHistoryStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateHistoryStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel6.SetRow(this.dateHistoryStart, 0);
            this.dateHistoryStart.Size = new System.Drawing.Size(201, 24);
            this.dateHistoryStart.TabIndex = 2;
            // 
            // labelControl3
            // 
            this.tablePanel6.SetColumn(this.labelControl3, 0);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl3.Location = new System.Drawing.Point(3, 23);
            this.labelControl3.Name = "labelControl3";
            this.tablePanel6.SetRow(this.labelControl3, 1);
            this.labelControl3.Size = new System.Drawing.Size(14, 36);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "End";
            // 
            // labelControl1
            // 
            this.tablePanel6.SetColumn(this.labelControl1, 0);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl1.Location = new System.Drawing.Point(3, 3);
            this.labelControl1.Name = "labelControl1";
            this.tablePanel6.SetRow(this.labelControl1, 0);
            this.labelControl1.Size = new System.Drawing.Size(14, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Start";
            // 
            // btnRefreshSyncHistory
            // 
            this.btnRefreshSyncHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshSyncHistory.Appearance.Options.UseBackColor = true;
            this.btnRefreshSyncHistory.Location = new System.Drawing.Point(17, 97);
            this.btnRefreshSyncHistory.Name = "btnRefreshSyncHistory";
            this.btnRefreshSyncHistory.Size = new System.Drawing.Size(199, 30);
            this.btnRefreshSyncHistory.TabIndex = 2;
            this.btnRefreshSyncHistory.Text = "Refresh Data";
            this.btnRefreshSyncHistory.Click += new System.EventHandler(this.btnRefreshSyncHistory_Click);
            // 
            // gcSyncHistory
            // 
            this.tablePanel2.SetColumn(this.gcSyncHistory, 0);
            this.gcSyncHistory.ContextMenuStrip = this.contextMenuStrip1;
            this.gcSyncHistory.DataSource = this.bsSyncHistory;
            this.gcSyncHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcSyncHistory.Location = new System.Drawing.Point(3, 29);
            this.gcSyncHistory.MainView = this.gvSyncHistory;
            this.gcSyncHistory.Name = "gcSyncHistory";
            this.tablePanel2.SetRow(this.gcSyncHistory, 1);
            this.gcSyncHistory.ShowOnlyPredefinedDetails = true;
            this.gcSyncHistory.Size = new System.Drawing.Size(780, 554);
            this.gcSyncHistory.TabIndex = 0;
            this.gcSyncHistory.ViewCollection.AddRange(new BaseView[] {
            this.gvSyncHistory});
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resyncAndUpdateToolStripMenuItem,
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem,
            this.invoicesUpdateVisibleCustomersToolStripMenuItem,
            this.paymentsUpdateVisibleCustomersToolStripMenuItem,
            this.testCustomerQueryToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(294, 114);
            // 
            // resyncAndUpdateToolStripMenuItem
            // 
            this.resyncAndUpdateToolStripMenuItem.Name = "resyncAndUpdateToolStripMenuItem";
            this.resyncAndUpdateToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.resyncAndUpdateToolStripMenuItem.Text = "Resync And Update Single";
            this.resyncAndUpdateToolStripMenuItem.Click += new System.EventHandler(this.resyncAndUpdateToolStripMenuItem_Click);
            // 
            // resyncAndUpdateVisibleJournalEntriesToolStripMenuItem
            // 
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem.Name = "resyncAndUpdateVisibleJournalEntriesToolStripMenuItem";
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem.Text = "Resync And Update Visible Journal Entries";
            this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem.Click += new System.EventHandler(this.resyncAndUpdateVisibleJournalEntriesToolStripMenuItem_Click);
            // 
            // invoicesUpdateVisibleCustomersToolStripMenuItem
            // 
            this.invoicesUpdateVisibleCustomersToolStripMenuItem.Name = "invoicesUpdateVisibleCustomersToolStripMenuItem";
            this.invoicesUpdateVisibleCustomersToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.invoicesUpdateVisibleCustomersToolStripMenuItem.Text = "Invoices - Update Visible Customers";
            this.invoicesUpdateVisibleCustomersToolStripMenuItem.Click += new System.EventHandler(this.invoicesUpdateVisibleCustomersToolStripMenuItem_Click);
            // 
            // paymentsUpdateVisibleCustomersToolStripMenuItem
            // 
            this.paymentsUpdateVisibleCustomersToolStripMenuItem.Name = "paymentsUpdateVisibleCustomersToolStripMenuItem";
            this.paymentsUpdateVisibleCustomersToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.paymentsUpdateVisibleCustomersToolStripMenuItem.Text = "Payments - Update Visible Customers";
            this.paymentsUpdateVisibleCustomersToolStripMenuItem.Click += new System.EventHandler(this.paymentsUpdateVisibleCustomersToolStripMenuItem_Click);
            // 
            // testCustomerQueryToolStripMenuItem
            // 
            this.testCustomerQueryToolStripMenuItem.Name = "testCustomerQueryToolStripMenuItem";
            this.testCustomerQueryToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
            this.testCustomerQueryToolStripMenuItem.Text = "Test Update Query";
            this.testCustomerQueryToolStripMenuItem.Click += new System.EventHandler(this.testCustomerQueryToolStripMenuItem_Click);
            // 
            // bsSyncHistory
            // 
            this.bsSyncHistory.DataSource = typeof(EntityServices.ViewModels.QB_SyncHistoryViewModel);
            // 
            // gvSyncHistory
            // 
            this.gvSyncHistory.Columns.AddRange(new GridColumn[] {
            this.colCreateDate,
            this.colPkId,
            this.colTxnID,
            this.colSyncToken,
            this.colType,
            this.colSyncAmount,
            this.colStoreName,
            this.colCustomerName,
            this.colVendorName,
            this.colDocNumber,
            this.colSyncDate});
            this.gvSyncHistory.GridControl = this.gcSyncHistory;
            this.gvSyncHistory.Name = "gvSyncHistory";
            // 
            // colCreateDate
            // 
            this.colCreateDate.DisplayFormat.FormatString = "g";
            this.colCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate.FieldName = "CreateDate";
            this.colCreateDate.Name = "colCreateDate";
            this.colCreateDate.OptionsColumn.AllowEdit = false;
            this.colCreateDate.Visible = true;
            this.colCreateDate.VisibleIndex = 0;
            // 
            // colPkId
            // 
            this.colPkId.FieldName = "PkId";
            this.colPkId.Name = "colPkId";
            this.colPkId.OptionsColumn.AllowEdit = false;
            this.colPkId.Visible = true;
            this.colPkId.VisibleIndex = 1;
            // 
            // colTxnID
            // 
            this.colTxnID.FieldName = "TxnID";
            this.colTxnID.Name = "colTxnID";
            this.colTxnID.OptionsColumn.AllowEdit = false;
            this.colTxnID.Visible = true;
            this.colTxnID.VisibleIndex = 2;
            // 
            // colSyncToken
            // 
            this.colSyncToken.FieldName = "SyncToken";
            this.colSyncToken.Name = "colSyncToken";
            this.colSyncToken.OptionsColumn.AllowEdit = false;
            this.colSyncToken.Visible = true;
            this.colSyncToken.VisibleIndex = 3;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 4;
            // 
            // colSyncAmount
            // 
            this.colSyncAmount.FieldName = "SyncAmount";
            this.colSyncAmount.Name = "colSyncAmount";
            this.colSyncAmount.OptionsColumn.AllowEdit = false;
            this.colSyncAmount.Visible = true;
            this.colSyncAmount.VisibleIndex = 5;
            // 
            // colStoreName
            // 
            this.colStoreName.FieldName = "StoreName";
            this.colStoreName.Name = "colStoreName";
            this.colStoreName.OptionsColumn.AllowEdit = false;
            this.colStoreName.Visible = true;
            this.colStoreName.VisibleIndex = 6;
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 7;
            // 
            // colVendorName
            // 
            this.colVendorName.FieldName = "VendorName";
            this.colVendorName.Name = "colVendorName";
            this.colVendorName.OptionsColumn.AllowEdit = false;
            this.colVendorName.Visible = true;
            this.colVendorName.VisibleIndex = 8;
            // 
            // colDocNumber
            // 
            this.colDocNumber.FieldName = "DocNumber";
            this.colDocNumber.Name = "colDocNumber";
            this.colDocNumber.OptionsColumn.AllowEdit = false;
            this.colDocNumber.Visible = true;
            this.colDocNumber.VisibleIndex = 9;
            // 
            // colSyncDate
            // 
            this.colSyncDate.FieldName = "SyncDate";
            this.colSyncDate.Name = "colSyncDate";
            this.colSyncDate.OptionsColumn.AllowEdit = false;
            this.colSyncDate.Visible = true;
            this.colSyncDate.VisibleIndex = 10;
            // 
            // tabErrorLog
            // 
            this.tabErrorLog.Controls.Add(this.tablePanel3);
            this.tabErrorLog.Name = "tabErrorLog";
            this.tabErrorLog.Size = new System.Drawing.Size(1026, 586);
            this.tabErrorLog.Text = "Error Log";
            // 
            // tablePanel3
            // 
            this.tablePanel3.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 240F)});
            this.tablePanel3.Controls.Add(this.stackPanel2);
            this.tablePanel3.Controls.Add(this.gcErrorLog);
            this.tablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel3.Location = new System.Drawing.Point(0, 0);
            this.tablePanel3.Name = "tablePanel3";
            this.tablePanel3.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel3.Size = new System.Drawing.Size(1026, 586);
            this.tablePanel3.TabIndex = 0;
            // 
            // stackPanel2
            // 
            this.tablePanel3.SetColumn(this.stackPanel2, 1);
            this.stackPanel2.Controls.Add(this.groupErrorRange);
            this.stackPanel2.Controls.Add(this.btnRefreshErrorLog);
            this.stackPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel2.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel2.Location = new System.Drawing.Point(789, 29);
            this.stackPanel2.Name = "stackPanel2";
            this.tablePanel3.SetRow(this.stackPanel2, 1);
            this.stackPanel2.Size = new System.Drawing.Size(234, 554);
            this.stackPanel2.TabIndex = 1;
            // 
            // groupErrorRange
            // 
            this.groupErrorRange.Controls.Add(this.tablePanel7);
            this.groupErrorRange.Location = new System.Drawing.Point(1, 3);
            this.groupErrorRange.Name = "groupErrorRange";
            this.groupErrorRange.Size = new System.Drawing.Size(231, 88);
            this.groupErrorRange.TabIndex = 20;
            this.groupErrorRange.Text = "Date Range";
            // 
            // tablePanel7
            // 
            this.tablePanel7.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 43.26F)});
            this.tablePanel7.Controls.Add(this.dateErrorEnd);
            this.tablePanel7.Controls.Add(this.dateErrorStart);
            this.tablePanel7.Controls.Add(this.labelControl12);
            this.tablePanel7.Controls.Add(this.labelControl19);
            this.tablePanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel7.Location = new System.Drawing.Point(2, 24);
            this.tablePanel7.Name = "tablePanel7";
            this.tablePanel7.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel7.Size = new System.Drawing.Size(227, 62);
            this.tablePanel7.TabIndex = 1;
            // 
            // dateErrorEnd
            // 
            this.tablePanel7.SetColumn(this.dateErrorEnd, 1);
            this.dateErrorEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateErrorEnd.EditValue = null;
            this.dateErrorEnd.Location = new System.Drawing.Point(23, 23);
            this.dateErrorEnd.Name = "dateErrorEnd";
            this.dateErrorEnd.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateErrorEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel7.SetRow(this.dateErrorEnd, 1);
            this.dateErrorEnd.Size = new System.Drawing.Size(201, 24);
            this.dateErrorEnd.TabIndex = 3;
            // 
            // dateErrorStart
            // 
            this.tablePanel7.SetColumn(this.dateErrorStart, 1);
            this.dateErrorStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateErrorStart.EditValue = null;
            this.dateErrorStart.Location = new System.Drawing.Point(23, 3);
            this.dateErrorStart.Name = "dateErrorStart";
            this.dateErrorStart.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateErrorStart.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel7.SetRow(this.dateErrorStart, 0);
            this.dateErrorStart.Size = new System.Drawing.Size(201, 24);
            this.dateErrorStart.TabIndex = 2;
            // 
            // labelControl12
            // 
            this.tablePanel7.SetColumn(this.labelControl12, 0);
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl12.Location = new System.Drawing.Point(3, 23);
            this.labelControl12.Name = "labelControl12";
            this.tablePanel7.SetRow(this.labelControl12, 1);
            this.labelControl12.Size = new System.Drawing.Size(14, 36);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "End";
            // 
            // labelControl19
            // 
            this.tablePanel7.SetColumn(this.labelControl19, 0);
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl19.Location = new System.Drawing.Point(3, 3);
            this.labelControl19.Name = "labelControl19";
            this.tablePanel7.SetRow(this.labelControl19, 0);
            this.labelControl19.Size = new System.Drawing.Size(14, 14);
            this.labelControl19.TabIndex = 0;
            this.labelControl19.Text = "Start";
            // 
            // btnRefreshErrorLog
            // 
            this.btnRefreshErrorLog.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshErrorLog.Appearance.Options.UseBackColor = true;
            this.btnRefreshErrorLog.Location = new System.Drawing.Point(17, 97);
            this.btnRefreshErrorLog.Name = "btnRefreshErrorLog";
            this.btnRefreshErrorLog.Size = new System.Drawing.Size(199, 30);
            this.btnRefreshErrorLog.TabIndex = 1;
            this.btnRefreshErrorLog.Text = "Refresh Data";
            this.btnRefreshErrorLog.Click += new System.EventHandler(this.btnRefreshErrorLog_Click);
            // 
            // gcErrorLog
            // 
            this.tablePanel3.SetColumn(this.gcErrorLog, 0);
            this.gcErrorLog.DataSource = this.bsErrorLog;
            this.gcErrorLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcErrorLog.Location = new System.Drawing.Point(3, 29);
            this.gcErrorLog.MainView = this.gvErrorLog;
            this.gcErrorLog.Name = "gcErrorLog";
            this.tablePanel3.SetRow(this.gcErrorLog, 1);
            this.gcErrorLog.ShowOnlyPredefinedDetails = true;
            this.gcErrorLog.Size = new System.Drawing.Size(780, 554);
            this.gcErrorLog.TabIndex = 0;
            this.gcErrorLog.ViewCollection.AddRange(new BaseView[] {
            this.gvErrorLog});
            // 
            // bsErrorLog
            // 
            this.bsErrorLog.DataSource = typeof(EntityServices.ViewModels.QB_ErrorLogViewModel);
            // 
            // gvErrorLog
            // 
            this.gvErrorLog.Columns.AddRange(new GridColumn[] {
            this.colPkId1,
            this.colOperation,
            this.colError,
            this.colDate,
            this.colCreateDate1,
            this.colModifyDate1,
            this.colStoreName1,
            this.colCustomerName1,
            this.colVendorName1,
            this.colDocNumber1});
            this.gvErrorLog.GridControl = this.gcErrorLog;
            this.gvErrorLog.Name = "gvErrorLog";
            // 
            // colPkId1
            // 
            this.colPkId1.FieldName = "PkId";
            this.colPkId1.Name = "colPkId1";
            this.colPkId1.OptionsColumn.AllowEdit = false;
            this.colPkId1.Visible = true;
            this.colPkId1.VisibleIndex = 0;
            // 
            // colOperation
            // 
            this.colOperation.FieldName = "Operation";
            this.colOperation.Name = "colOperation";
            this.colOperation.OptionsColumn.AllowEdit = false;
            this.colOperation.Visible = true;
            this.colOperation.VisibleIndex = 1;
            // 
            // colError
            // 
            this.colError.FieldName = "Error";
            this.colError.Name = "colError";
            this.colError.OptionsColumn.AllowEdit = false;
            this.colError.Visible = true;
            this.colError.VisibleIndex = 2;
            // 
            // colDate
            // 
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.OptionsColumn.AllowEdit = false;
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 3;
            // 
            // colCreateDate1
            // 
            this.colCreateDate1.DisplayFormat.FormatString = "g";
            this.colCreateDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCreateDate1.FieldName = "CreateDate";
            this.colCreateDate1.Name = "colCreateDate1";
            this.colCreateDate1.OptionsColumn.AllowEdit = false;
            this.colCreateDate1.Visible = true;
            this.colCreateDate1.VisibleIndex = 4;
            // 
            // colModifyDate1
            // 
            this.colModifyDate1.DisplayFormat.FormatString = "g";
            this.colModifyDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colModifyDate1.FieldName = "ModifyDate";
            this.colModifyDate1.Name = "colModifyDate1";
            this.colModifyDate1.OptionsColumn.AllowEdit = false;
            // 
            // colStoreName1
            // 
            this.colStoreName1.FieldName = "StoreName";
            this.colStoreName1.Name = "colStoreName1";
            this.colStoreName1.OptionsColumn.AllowEdit = false;
            this.colStoreName1.Visible = true;
            this.colStoreName1.VisibleIndex = 5;
            // 
            // colCustomerName1
            // 
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.OptionsColumn.AllowEdit = false;
            this.colCustomerName1.Visible = true;
            this.colCustomerName1.VisibleIndex = 6;
            // 
            // colVendorName1
            // 
            this.colVendorName1.FieldName = "VendorName";
            this.colVendorName1.Name = "colVendorName1";
            this.colVendorName1.OptionsColumn.AllowEdit = false;
            this.colVendorName1.Visible = true;
            this.colVendorName1.VisibleIndex = 7;
            // 
            // colDocNumber1
            // 
            this.colDocNumber1.FieldName = "DocNumber";
            this.colDocNumber1.Name = "colDocNumber1";
            this.colDocNumber1.OptionsColumn.AllowEdit = false;
            this.colDocNumber1.Visible = true;
            this.colDocNumber1.VisibleIndex = 8;
            // 
            // tabUnsyncedAr
            // 
            this.tabUnsyncedAr.Controls.Add(this.tablePanel8);
            this.tabUnsyncedAr.Name = "tabUnsyncedAr";
            this.tabUnsyncedAr.Size = new System.Drawing.Size(1026, 586);
            this.tabUnsyncedAr.Text = "Unsynced AR";
            // 
            // tablePanel8
            // 
            this.tablePanel8.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 55F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 240F)});
            this.tablePanel8.Controls.Add(this.stackPanel4);
            this.tablePanel8.Controls.Add(this.gcUnsyncedAr);
            this.tablePanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel8.Location = new System.Drawing.Point(0, 0);
            this.tablePanel8.Name = "tablePanel8";
            this.tablePanel8.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F)});
            this.tablePanel8.Size = new System.Drawing.Size(1026, 586);
            this.tablePanel8.TabIndex = 4;
            // 
            // stackPanel4
            // 
            this.tablePanel8.SetColumn(this.stackPanel4, 1);
            this.stackPanel4.Controls.Add(this.groupControl3);
            this.stackPanel4.Controls.Add(this.btnRefreshUnsynced);
            this.stackPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel4.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel4.Location = new System.Drawing.Point(789, 29);
            this.stackPanel4.Name = "stackPanel4";
            this.tablePanel8.SetRow(this.stackPanel4, 1);
            this.stackPanel4.Size = new System.Drawing.Size(234, 554);
            this.stackPanel4.TabIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.tablePanel9);
            this.groupControl3.Location = new System.Drawing.Point(1, 3);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(231, 88);
            this.groupControl3.TabIndex = 19;
            this.groupControl3.Text = "Date Range";
            // 
            // tablePanel9
            // 
            this.tablePanel9.Columns.AddRange(new TablePanelColumn[] {
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 16.74F),
            new TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 43.26F)});
            this.tablePanel9.Controls.Add(this.dateUnsynced_End);
            this.tablePanel9.Controls.Add(this.dateUnsynced_Start);
            this.tablePanel9.Controls.Add(this.labelControl20);
            this.tablePanel9.Controls.Add(this.labelControl37);
            this.tablePanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel9.Location = new System.Drawing.Point(2, 24);
            this.tablePanel9.Name = "tablePanel9";
            this.tablePanel9.Rows.AddRange(new TablePanelRow[] {
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F),
            new TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F)});
            this.tablePanel9.Size = new System.Drawing.Size(227, 62);
            this.tablePanel9.TabIndex = 1;
            // 
            // dateUnsynced_End
            // 
            this.tablePanel9.SetColumn(this.dateUnsynced_End, 1);
            this.dateUnsynced_End.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateUnsynced_End.EditValue = null;
            this.dateUnsynced_End.Location = new System.Drawing.Point(36, 33);
            this.dateUnsynced_End.Name = "dateUnsynced_End";
            this.dateUnsynced_End.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUnsynced_End.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel9.SetRow(this.dateUnsynced_End, 1);
            this.dateUnsynced_End.Size = new System.Drawing.Size(188, 24);
            this.dateUnsynced_End.TabIndex = 3;
            // 
            // dateUnsynced_Start
            // 
            this.tablePanel9.SetColumn(this.dateUnsynced_Start, 1);
            this.dateUnsynced_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateUnsynced_Start.EditValue = null;
            this.dateUnsynced_Start.Location = new System.Drawing.Point(36, 3);
            this.dateUnsynced_Start.Name = "dateUnsynced_Start";
            this.dateUnsynced_Start.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5)),
            new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateUnsynced_Start.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-5))});
            this.tablePanel9.SetRow(this.dateUnsynced_Start, 0);
            this.dateUnsynced_Start.Size = new System.Drawing.Size(188, 24);
            this.dateUnsynced_Start.TabIndex = 2;
            // 
            // labelControl20
            // 
            this.tablePanel9.SetColumn(this.labelControl20, 0);
            this.labelControl20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl20.Location = new System.Drawing.Point(3, 33);
            this.labelControl20.Name = "labelControl20";
            this.tablePanel9.SetRow(this.labelControl20, 1);
            this.labelControl20.Size = new System.Drawing.Size(27, 26);
            this.labelControl20.TabIndex = 1;
            this.labelControl20.Text = "End";
            // 
            // labelControl37
            // 
            this.tablePanel9.SetColumn(this.labelControl37, 0);
            this.labelControl37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelControl37.Location = new System.Drawing.Point(3, 3);
            this.labelControl37.Name = "labelControl37";
            this.tablePanel9.SetRow(this.labelControl37, 0);
            this.labelControl37.Size = new System.Drawing.Size(27, 24);
            this.labelControl37.TabIndex = 0;
            this.labelControl37.Text = "Start";
            // 
            // btnRefreshUnsynced
            // 
            this.btnRefreshUnsynced.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefreshUnsynced.Appearance.Options.UseBackColor = true;
            this.btnRefreshUnsynced.Location = new System.Drawing.Point(17, 97);
            this.btnRefreshUnsynced.Name = "btnRefreshUnsynced";
            this.btnRefreshUnsynced.Size = new System.Drawing.Size(199, 30);
            this.btnRefreshUnsynced.TabIndex = 2;
            this.btnRefreshUnsynced.Text = "Refresh Data";
            this.btnRefreshUnsynced.Click += new System.EventHandler(this.btnRefreshUnsynced_Click);
            // 
            // gcUnsyncedAr
            // 
            this.tablePanel8.SetColumn(this.gcUnsyncedAr, 0);
            this.gcUnsyncedAr.ContextMenuStrip = this.contextUnsyncedAr;
            this.gcUnsyncedAr.DataSource = this.bsUnsyncedAr;
            this.gcUnsyncedAr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcUnsyncedAr.Location = new System.Drawing.Point(3, 29);
            this.gcUnsyncedAr.MainView = this.gvUnsyncedAr;
            this.gcUnsyncedAr.Name = "gcUnsyncedAr";
            this.tablePanel8.SetRow(this.gcUnsyncedAr, 1);
            this.gcUnsyncedAr.ShowOnlyPredefinedDetails = true;
            this.gcUnsyncedAr.Size = new System.Drawing.Size(780, 554);
            this.gcUnsyncedAr.TabIndex = 0;
            this.gcUnsyncedAr.ViewCollection.AddRange(new BaseView[] {
            this.gvUnsyncedAr});
            // 
            // bsUnsyncedAr
            // 
            this.bsUnsyncedAr.DataSource = typeof(EntityServices.ViewModels.procQbUnsyncedArViewModel);
            // 
            // gvUnsyncedAr
            // 
            this.gvUnsyncedAr.Columns.AddRange(new GridColumn[] {
            this.colTransactionNumber,
            this.colCustomerId,
            this.colCustomerCompany,
            this.colEndDate,
            this.colArCharges,
            this.colArPayments});
            this.gvUnsyncedAr.GridControl = this.gcUnsyncedAr;
            this.gvUnsyncedAr.Name = "gvUnsyncedAr";
            // 
            // colTransactionNumber
            // 
            this.colTransactionNumber.FieldName = "TransactionNumber";
            this.colTransactionNumber.Name = "colTransactionNumber";
            this.colTransactionNumber.OptionsColumn.AllowEdit = false;
            this.colTransactionNumber.Visible = true;
            this.colTransactionNumber.VisibleIndex = 0;
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 1;
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            this.colCustomerCompany.Visible = true;
            this.colCustomerCompany.VisibleIndex = 2;
            // 
            // colEndDate
            // 
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.AllowEdit = false;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            // 
            // colArCharges
            // 
            this.colArCharges.FieldName = "ArCharges";
            this.colArCharges.Name = "colArCharges";
            this.colArCharges.OptionsColumn.AllowEdit = false;
            this.colArCharges.Visible = true;
            this.colArCharges.VisibleIndex = 4;
            // 
            // colArPayments
            // 
            this.colArPayments.FieldName = "ArPayments";
            this.colArPayments.Name = "colArPayments";
            this.colArPayments.OptionsColumn.AllowEdit = false;
            this.colArPayments.Visible = true;
            this.colArPayments.VisibleIndex = 5;
            // 
            // bgwSyncArBalance
            // 
            this.bgwSyncArBalance.WorkerReportsProgress = true;
            this.bgwSyncArBalance.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwSyncArBalance_DoWork);
            this.bgwSyncArBalance.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwSyncArBalance_ProgressChanged);
            this.bgwSyncArBalance.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwSyncArBalance_RunWorkerCompleted);
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnAuthenticate);
            this.stackPanel1.Controls.Add(this.btnDefaultSyncTimes);
            this.stackPanel1.Controls.Add(this.btnSaveCredentials);
            this.stackPanel1.Controls.Add(this.btnGetAccounts);
            this.stackPanel1.Controls.Add(this.btnCustomers);
            this.stackPanel1.Controls.Add(this.btnGetVendors);
            this.stackPanel1.Controls.Add(this.btnGetItems);
            this.stackPanel1.Controls.Add(this.btnGetTaxes);
            this.stackPanel1.Controls.Add(this.btnGetUnpaidInvoices);
            this.stackPanel1.Controls.Add(this.btnGetPayments);
            this.stackPanel1.Controls.Add(this.btnCustomerMatching);
            this.stackPanel1.Controls.Add(this.btnSyncInitialBalance);
            this.stackPanel1.Controls.Add(this.progressAction);
            this.stackPanel1.Controls.Add(this.lblRefreshWarning);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1034, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(204, 613);
            this.stackPanel1.TabIndex = 3;
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(2, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(199, 30);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnAuthenticate
            // 
            this.btnAuthenticate.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAuthenticate.Appearance.Options.UseBackColor = true;
            this.btnAuthenticate.Location = new System.Drawing.Point(2, 39);
            this.btnAuthenticate.Name = "btnAuthenticate";
            this.btnAuthenticate.Size = new System.Drawing.Size(199, 30);
            this.btnAuthenticate.TabIndex = 1;
            this.btnAuthenticate.Text = "Authenticate QB";
            this.btnAuthenticate.Click += new System.EventHandler(this.btnAuthenticate_Click);
            // 
            // btnDefaultSyncTimes
            // 
            this.btnDefaultSyncTimes.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnDefaultSyncTimes.Appearance.Options.UseBackColor = true;
            this.btnDefaultSyncTimes.Location = new System.Drawing.Point(2, 75);
            this.btnDefaultSyncTimes.Name = "btnDefaultSyncTimes";
            this.btnDefaultSyncTimes.Size = new System.Drawing.Size(199, 30);
            this.btnDefaultSyncTimes.TabIndex = 11;
            this.btnDefaultSyncTimes.Text = "Default Last Sync Times";
            this.btnDefaultSyncTimes.Click += new System.EventHandler(this.btnDefaultSyncTimes_Click);
            // 
            // btnSaveCredentials
            // 
            this.btnSaveCredentials.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnSaveCredentials.Appearance.Options.UseBackColor = true;
            this.btnSaveCredentials.Location = new System.Drawing.Point(2, 111);
            this.btnSaveCredentials.Name = "btnSaveCredentials";
            this.btnSaveCredentials.Size = new System.Drawing.Size(199, 30);
            this.btnSaveCredentials.TabIndex = 2;
            this.btnSaveCredentials.Text = "Save Credentials";
            this.btnSaveCredentials.Click += new System.EventHandler(this.btnSaveCredentials_Click);
            // 
            // btnGetAccounts
            // 
            this.btnGetAccounts.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnGetAccounts.Appearance.Options.UseBackColor = true;
            this.btnGetAccounts.Location = new System.Drawing.Point(2, 147);
            this.btnGetAccounts.Name = "btnGetAccounts";
            this.btnGetAccounts.Size = new System.Drawing.Size(199, 30);
            this.btnGetAccounts.TabIndex = 3;
            this.btnGetAccounts.Text = "Get Accounts";
            this.btnGetAccounts.Click += new System.EventHandler(this.btnGetAccounts_Click);
            // 
            // btnCustomers
            // 
            this.btnCustomers.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnCustomers.Appearance.Options.UseBackColor = true;
            this.btnCustomers.Location = new System.Drawing.Point(2, 183);
            this.btnCustomers.Name = "btnCustomers";
            this.btnCustomers.Size = new System.Drawing.Size(199, 30);
            this.btnCustomers.TabIndex = 4;
            this.btnCustomers.Text = "Get Customers";
            this.btnCustomers.Click += new System.EventHandler(this.btnCustomers_Click);
            // 
            // btnGetVendors
            // 
            this.btnGetVendors.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnGetVendors.Appearance.Options.UseBackColor = true;
            this.btnGetVendors.Location = new System.Drawing.Point(2, 219);
            this.btnGetVendors.Name = "btnGetVendors";
        }
    }
}
