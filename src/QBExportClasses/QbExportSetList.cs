/*
 * Shows the current company's export sets in a grid and runs actions on the selected one. LoadData
 * queries the export-set view filtered by company code, wraps each row in a view model, and binds
 * the resulting list to the grid. The Add and Edit dialogs trigger a reload only when they return
 * OK. Edit, Run Export and View History map the focused grid row back to an entry in
 * _exportSetList, so that list and the grid's data source must stay the same instance. Every
 * handler except Close catches any exception and logs it instead of letting it escape.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.QBExportClasses
{
    public class QbExportSetList : XtraForm
    {
        /// <summary>
        /// Backs bsExportSets and is indexed by data-source row index in the button handlers.
        /// LoadData replaces it with a new list each time.
        /// </summary>
        private List<QBExportSetViewModel> _exportSetList;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private System.Windows.Forms.BindingSource bsExportSets;
        private DevExpress.XtraGrid.GridControl gcExportSets;
        private DevExpress.XtraGrid.Views.Grid.GridView gvExportSets;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colExportType;
        private DevExpress.XtraGrid.Columns.GridColumn colLastRun;
        private DevExpress.XtraGrid.Columns.GridColumn colSelected;
        private RT_CoreUi.Controls.SimpleButton_Question btnAdd;
        private RT_CoreUi.Controls.SimpleButton_Question btnEdit;
        private RT_CoreUi.Controls.SimpleButton_Question btnRunExport;
        private DevExpress.XtraGrid.Columns.GridColumn colBatchCount;
        private RT_CoreUi.Controls.SimpleButton_Question btnViewHistory;
        private RT_CoreUi.Controls.SimpleButton_Question btnQbApiTest;
        public IDisposable Qb_ApiSyncForm { get; private set; }
        private System.ComponentModel.IContainer components = null;

        public QbExportSetList()
        {
            InitializeComponent();
            // Starts empty so the handlers' bounds checks fail, and they do nothing, until Load
            // fills the list.
            _exportSetList = new List<QBExportSetViewModel>();
        }

        private void QbExportSetList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // A fresh list is built rather than cleared, then rebound below, so the grid never
            // shows a half-filled list.
            _exportSetList = new List<QBExportSetViewModel>();

            using (viewQbExportSetService service = new viewQbExportSetService())
            {
                // Only sets belonging to the current company code are requested.
                IDataTransmissionObject criteria = new QbExportSetSearchDTO(GlobalPM.Instance.CompanyCode);
                EntityList<viewQbExportSet> results = service.SearchBy(GlobalPM.Instance.PersistenceManager, criteria, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (viewQbExportSet y in results)
                {
                    _exportSetList.Add(new QBExportSetViewModel(y));
                }
            }

            // Rebinding and then refreshing the view makes the grid show the new list even when
            // the binding source already held a list.
            bsExportSets.DataSource = _exportSetList;
            gvExportSets.RefreshData();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // On a modal form, setting DialogResult closes it and returns Cancel to whoever called
            // ShowDialog.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes null, where Edit passes an entity loaded by Id.
                using (QbExportSetEdit qbExportSetEdit = new QbExportSetEdit(null))
                {
                    // Reloads only on OK, so a cancelled dialog leaves the grid as it was.
                    if (qbExportSetEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        LoadData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // A handle of -1 or below means no data row is focused, and the handler then does
                // nothing.
                int selectedRowIndex = gvExportSets.FocusedRowHandle;
                if (selectedRowIndex > -1)
                {
                    // Converts the view's row handle to the index in the bound list, which differs
                    // once the grid is sorted or filtered. For example, the top row after sorting
                    // by LastRun (handle 0) may be list entry 3. The bounds check then guards
                    // against an index outside the current list.
                    int dataIndex = gvExportSets.GetDataSourceRowIndex(selectedRowIndex);
                    if (dataIndex > -1 && dataIndex < _exportSetList.Count)
                    {
                        QBExportSetViewModel qbExportSet = _exportSetList[dataIndex];

                        using (QbExportSetService qbService = new QbExportSetService())
                        {
                            // Re-reads the entity by the view model's Id so the edit dialog works
                            // on a persisted QbExportSet rather than on the read-only view row.
                            QbExportSet original = qbService.GetById(GlobalPM.Instance.PersistenceManager, qbExportSet.Id, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            using (QbExportSetEdit qbExportSetEdit = new QbExportSetEdit(original))
                            {
                                if (qbExportSetEdit.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    LoadData();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnRunExport_Click(object sender, EventArgs e)
        {
            try
            {
                int selectedRowIndex = gvExportSets.FocusedRowHandle;
                if (selectedRowIndex > -1)
                {
                    int dataIndex = gvExportSets.GetDataSourceRowIndex(selectedRowIndex);
                    if (dataIndex > -1 && dataIndex < _exportSetList.Count)
                    {
                        QBExportSetViewModel qbExport = _exportSetList[dataIndex];
                        // The date prompt is seeded with the set's LastRun value.
                        using (QbExportThroughDatePrompt qbExportThroughDatePrompt = new QbExportThroughDatePrompt(qbExport.LastRun))
                        {
                            if (qbExportThroughDatePrompt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                // The export runs over the start and end dates the user confirmed,
                                // and its returned string is shown as-is in a message box.
                                QBFileExport export = new QBFileExport(qbExport);
                                string res = export.RunExport(qbExportThroughDatePrompt.SelectedStartDate, qbExportThroughDatePrompt.SelectedEndDate);
                                XtraMessageBox.Show(res);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnHistoryTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Gathers entities to save. It stays empty unless a history row has to be created
                // below.
                EntityList<Entity> entList = new EntityList<Entity>();
                int selectedRowIndex = gvExportSets.FocusedRowHandle;
                if (selectedRowIndex > -1)
                {
                    int dataIndex = gvExportSets.GetDataSourceRowIndex(selectedRowIndex);
                    if (dataIndex > -1 && dataIndex < _exportSetList.Count)
                    {
                        QBExportSetViewModel qbExport = _exportSetList[dataIndex];
                        using (QbExportHistoryService qbs = new QbExportHistoryService())
                        {
                            // Searches history rows for this company limited to the selected set's
                            // Id.
                            QbExportHistorySearchDTO qbq = new QbExportHistorySearchDTO(GlobalPM.Instance.CompanyCode);
                            qbq.QbExportSetId = qbExport.Id;

                            EntityList<QbExportHistory> results = qbs.SearchBy(GlobalPM.Instance.PersistenceManager, qbq, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                            // When the search returns null or nothing, a single history record is
                            // created. It has a count of 0, is attributed to the current employee,
                            // and spans from five years before today to one year before today.
                            if (results == null || results.Count == 0)
                            {
                                QbExportHistory newHistory = QbExportHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, qbExport.Id, GlobalPM.Instance.Employee.EmployeeId, 0, DateTime.Today.AddYears(-5), DateTime.Today.AddYears(-1), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                entList.Add(newHistory);
                            }
                        }
                    }
                }
                // Saves only when something was added, so a set that already has history causes no
                // write.
                if (entList.Count > 0)
                {
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnViewHistory_Click(object sender, EventArgs e)
        {
            try
            {
                EntityList<Entity> entList = new EntityList<Entity>();
                int selectedRowIndex = gvExportSets.FocusedRowHandle;
                if (selectedRowIndex > -1)
                {
                    int dataIndex = gvExportSets.GetDataSourceRowIndex(selectedRowIndex);
                    if (dataIndex > -1 && dataIndex < _exportSetList.Count)
                    {
                        QBExportSetViewModel qbExport = _exportSetList[dataIndex];
                        // Opens the history list modally for the selected view model. The using
                        // block disposes the dialog once it closes.
                        using (QbExportHistoryList qbs = new QbExportHistoryList(qbExport))
                        {
                            if (qbs.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                            }
                        }
                    }
                }
                if (entList.Count > 0)
                {
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(entList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnQbApiTest_Click(object sender, EventArgs e)
        {
            try
            {
                // The sync form is shown modally and disposed as soon as it closes.
                using (HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm qbForm = new HeadOffice2_5.QB_ApiClasses.QB_ApiSyncForm())
                {
                    qbForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the binding source and the buttons created with it, so disposing it
            // releases them along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a two-column table: the grid fills column 0, row 1, and a top-down stack of
        /// buttons spans both rows in the fixed 150-wide column 1. The binding source is typed to
        /// QBExportSetViewModel so the columns bind by field name. None of the columns can be
        /// edited, and Selected is never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QbExportSetList));
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.gcExportSets = new DevExpress.XtraGrid.GridControl();
            this.bsExportSets = new System.Windows.Forms.BindingSource(this.components);
            this.gvExportSets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExportType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastRun = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBatchCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAdd = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnEdit = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnRunExport = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnViewHistory = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.btnQbApiTest = new RT_CoreUi.Controls.SimpleButton_Question(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcExportSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportSets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 150F)});
            this.tablePanel1.Controls.Add(this.gcExportSets);
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(1345, 772);
            this.tablePanel1.TabIndex = 0;
            // 
            // gcExportSets
            // 
            this.tablePanel1.SetColumn(this.gcExportSets, 0);
            this.gcExportSets.DataSource = this.bsExportSets;
            this.gcExportSets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcExportSets.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcExportSets.Location = new System.Drawing.Point(3, 30);
            this.gcExportSets.MainView = this.gvExportSets;
            this.gcExportSets.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gcExportSets.Name = "gcExportSets";
            this.tablePanel1.SetRow(this.gcExportSets, 1);
            this.gcExportSets.ShowOnlyPredefinedDetails = true;
            this.gcExportSets.Size = new System.Drawing.Size(1189, 738);
            this.gcExportSets.TabIndex = 1;
            this.gcExportSets.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvExportSets});
            // 
            // bsExportSets
            // 
            this.bsExportSets.DataSource = typeof(EntityServices.ViewModels.QBExportSetViewModel);
            // 
            // gvExportSets
            // 
            this.gvExportSets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colExportType,
            this.colLastRun,
            this.colSelected,
            this.colBatchCount});
            this.gvExportSets.DetailHeight = 458;
            this.gvExportSets.GridControl = this.gcExportSets;
            this.gvExportSets.Name = "gvExportSets";
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.MinWidth = 23;
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 0;
            this.colDisplayName.Width = 87;
            // 
            // colExportType
            // 
            this.colExportType.FieldName = "ExportType";
            this.colExportType.MinWidth = 23;
            this.colExportType.Name = "colExportType";
            this.colExportType.OptionsColumn.AllowEdit = false;
            this.colExportType.Visible = true;
            this.colExportType.VisibleIndex = 1;
            this.colExportType.Width = 87;
            // 
            // colLastRun
            // 
            this.colLastRun.FieldName = "LastRun";
            this.colLastRun.MinWidth = 23;
            this.colLastRun.Name = "colLastRun";
            this.colLastRun.OptionsColumn.AllowEdit = false;
            this.colLastRun.Visible = true;
            this.colLastRun.VisibleIndex = 2;
            this.colLastRun.Width = 87;
            // 
            // colSelected
            // 
            this.colSelected.FieldName = "Selected";
            this.colSelected.MinWidth = 23;
            this.colSelected.Name = "colSelected";
            this.colSelected.OptionsColumn.AllowEdit = false;
            this.colSelected.Width = 87;
            // 
            // colBatchCount
            // 
            this.colBatchCount.FieldName = "BatchCount";
            this.colBatchCount.MinWidth = 23;
            this.colBatchCount.Name = "colBatchCount";
            this.colBatchCount.OptionsColumn.AllowEdit = false;
            this.colBatchCount.Visible = true;
            this.colBatchCount.VisibleIndex = 3;
            this.colBatchCount.Width = 87;
            // 
            // stackPanel1
            // 
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAdd);
            this.stackPanel1.Controls.Add(this.btnEdit);
            this.stackPanel1.Controls.Add(this.btnRunExport);
            this.stackPanel1.Controls.Add(this.btnViewHistory);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.btnQbApiTest);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1198, 4);
            this.stackPanel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.tablePanel1.SetRowSpan(this.stackPanel1, 2);
            this.stackPanel1.Size = new System.Drawing.Size(144, 764);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAdd.Appearance.Options.UseBackColor = true;
            this.btnAdd.Location = new System.Drawing.Point(-4, 4);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(152, 35);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnEdit.Appearance.Options.UseBackColor = true;
            this.btnEdit.Location = new System.Drawing.Point(-4, 47);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(152, 35);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnRunExport
            // 
            this.btnRunExport.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRunExport.Appearance.Options.UseBackColor = true;
            this.btnRunExport.Location = new System.Drawing.Point(-4, 90);
            this.btnRunExport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRunExport.Name = "btnRunExport";
            this.btnRunExport.Size = new System.Drawing.Size(152, 35);
            this.btnRunExport.TabIndex = 3;
            this.btnRunExport.Text = "Run Export";
            this.btnRunExport.Click += new System.EventHandler(this.btnRunExport_Click);
            // 
            // btnViewHistory
            // 
            this.btnViewHistory.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnViewHistory.Appearance.Options.UseBackColor = true;
            this.btnViewHistory.Location = new System.Drawing.Point(-4, 133);
            this.btnViewHistory.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnViewHistory.Name = "btnViewHistory";
            this.btnViewHistory.Size = new System.Drawing.Size(152, 35);
            this.btnViewHistory.TabIndex = 4;
            this.btnViewHistory.Text = "View History";
            this.btnViewHistory.Click += new System.EventHandler(this.btnViewHistory_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(-4, 176);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(152, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnQbApiTest
            // 
            this.btnQbApiTest.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnQbApiTest.Appearance.Options.UseBackColor = true;
            this.btnQbApiTest.Location = new System.Drawing.Point(-4, 219);
            this.btnQbApiTest.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnQbApiTest.Name = "btnQbApiTest";
            this.btnQbApiTest.Size = new System.Drawing.Size(152, 35);
            this.btnQbApiTest.TabIndex = 5;
            this.btnQbApiTest.Text = "QB API Test";
            this.btnQbApiTest.Click += new System.EventHandler(this.btnQbApiTest_Click);
            // 
            // QbExportSetList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1345, 772);
            this.Controls.Add(this.tablePanel1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("QbExportSetList.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "QbExportSetList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QuickBooks Export Sets";
            this.Load += new System.EventHandler(this.QbExportSetList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcExportSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsExportSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvExportSets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
