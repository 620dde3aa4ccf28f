/*
 * Shows the customer companies for the current company code in a read-only master-detail grid, and
 * lets the user add, update and reload them. Loading runs on a BackgroundWorker. DoWork queries
 * rows newer than the cache and returns the cached companies. RunWorkerCompleted then rebuilds the
 * view model's two parallel lists on the UI thread: the CustomerCompanyViewModel rows the grid
 * binds to, and the entities they wrap. Focusing a row maps it back to its entity by Id, and the
 * update button edits that entity in a dialog and then reloads.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using IdeaBlade.Persistence;
using System.ComponentModel;
using IdeaBlade.Persistence.Rdb;

namespace HeadOffice2_5.UserControls
{
    public class CustomerCompaniesList : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Entity behind the focused grid row, set by the FocusedRowChanged handler. It is null
        /// until a row is focused, or when no entity has that row's Id, and the update button then
        /// does nothing.
        /// </summary>
        private RT2_5.Models.CustomerCompany _selectedCompany;
        /// <summary>
        /// Holds CustomerCompanies, the rows the grid shows, and CustomerCompanyEntities, the
        /// entities they wrap. Code here adds to and clears both together, so each row's Id has a
        /// matching entity.
        /// </summary>
        private EntityServices.ViewModels.CustomerCompaniesListViewModel _vm;

        /// <summary>
        /// Starts with an empty handler, so raising it with no subscribers does nothing. The host
        /// receives a screen to switch to and optional data.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = new MainMessagePumpEvent((ScreenChangeEnum screen, object data) => { });

        public CustomerCompaniesList()
        {
            this.InitializeComponent();
            // The view model is created before the worker starts, because RunWorkerCompleted fills its lists.
            _vm = new EntityServices.ViewModels.CustomerCompaniesListViewModel();
            // The panel is hidden again in RunWorkerCompleted, on success and on error alike.
            this.progressPanel1.Show();
            this.bgwLoadCustomerCompanies.RunWorkerAsync();




            // Binding happens right after the load has started. The grid shows the same
            // collections that the load fills, and they are displayed once RunWorkerCompleted
            // refreshes the views.
            this.bsCustomerCompanies.DataSource = _vm.CustomerCompanies;
            this.gcCustomerCompanies.DataSource = bsCustomerCompanies;
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            // Asks the hosting screen to switch to the home screen; no data is passed.
            SendMessage?.Invoke(ScreenChangeEnum.Home, null);
        }

        private void btnAddNewCustomerCompany_Click(object sender, EventArgs e)
        {  
            using (var addCompanyForm = new CustomerCompany.AddOrUpdateCustomerCompany())
            {
                if(addCompanyForm.ShowDialog() == DialogResult.OK)
                {
                    var customerCompany = addCompanyForm.ResultingCustomerCompany;
                    // A new company is appended to both lists locally instead of reloading, which
                    // keeps the row and its entity paired; RefreshData makes the grid show the
                    // added row.
                    _vm.CustomerCompanies.Add(new CustomerCompanyViewModel(customerCompany));
                    _vm.CustomerCompanyEntities.Add(customerCompany);
                    this.gvCustomerCompanies.RefreshData();
                }
            }
        }

        private void btnUpdateCustomerCompany_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens when no company is focused or when the focused entity is a null
                // entity.
                if ((_selectedCompany == null) || (_selectedCompany.IsNullEntity))
                    return;
                using (var updateCompanyForm = new CustomerCompany.AddOrUpdateCustomerCompany(_selectedCompany))
                {
                    if (updateCompanyForm.ShowDialog() == DialogResult.OK)
                    {
                        var customerCompany = updateCompanyForm.ResultingCustomerCompany;
                        // After a successful edit the list is reloaded rather than patched. If a
                        // load is already running, no second one is started, because
                        // BackgroundWorker throws when RunWorkerAsync is called while it is busy.
                        if(!this.bgwLoadCustomerCompanies.IsBusy)
                        {
                            this.bgwLoadCustomerCompanies.RunWorkerAsync();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // A failure in the dialog or in starting the reload is logged and its message
                // shown, and the grid keeps its rows.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(btnUpdateCustomerCompany_Click));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// This runs on a BackgroundWorker thread and returns the loaded companies in e.Result. The
        /// shared view model is filled and the grids refreshed later in RunWorkerCompleted, back on the UI thread.
        /// </summary>
        private void bgwLoadCustomerCompanies_DoWork(object sender, DoWorkEventArgs e)
        {
            //check to see if we have any cached records 
            IdeaBlade.Persistence.EntityList<RT2_5.Models.CustomerCompany> cachedEntities = GlobalPM.Instance
                                                                                                    .PersistenceManager
                                                                                                    .GetEntities<RT2_5.Models.CustomerCompany>(IdeaBlade.Persistence.QueryStrategy.CacheOnly);
            // Newest ModifyDate among the cached companies, or null when the cache holds none. For
            // example, cached dates 09:00 and 10:00 give 10:00.
            DateTime? cachedLastModifiedDate = cachedEntities?.OrderByDescending(i => i.ModifyDate)
                                                              .FirstOrDefault()?.ModifyDate;
            using (var service = new EntityServices.Services.CustomerCompanyService())
            {
                // The query keeps only companies with GlobalPM's company code, and the span
                // fetches their addresses along with them for the detail level.
                var query = new IdeaBlade.Persistence.Rdb.RdbQuery(typeof(RT2_5.Models.CustomerCompany));
                query.AddClause(RT2_5.Models.CustomerCompanyDataRow.CompanyCodeEntityColumn,
                                IdeaBlade.Persistence.EntityQueryOp.EQ,
                                GlobalPM.Instance.CompanyCode);
                query.AddSpan(RT2_5.Models.EntityRelations.CustomerCompany_CustomerCompanyAddress);
                //if we have older versions cached
                if(cachedLastModifiedDate != null)
                {
                    // With a cached date, only rows changed after it are fetched. With 10:00
                    // cached, a row modified at 10:05 is loaded and one modified at 09:30 is not.
                    // An empty cache adds no date clause, so every company for the code is loaded.
                    query.AddClause(RT2_5.Models.CustomerCompanyDataRow.ModifyDateEntityColumn,
                        IdeaBlade.Persistence.EntityQueryOp.GT,
                        cachedLastModifiedDate);
                }
                var CompanyList = service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                                        LoggingService.Instance,
                                                        query,
                                                        GlobalPM.Instance.GetQueryStrategy(),
                                                        GlobalPM.Instance.LoggingLevel);
                // The filtered query may return only newer rows, so the list is then refilled from
                // the cache-only query. That query holds both earlier loads and the rows just
                // fetched, and this is the set the grid will show.
                CompanyList.ReplaceRange(GlobalPM.Instance.PersistenceManager.GetEntities<RT2_5.Models.CustomerCompany>(IdeaBlade.Persistence.QueryStrategy.CacheOnly));
                e.Result = CompanyList != null ? CompanyList.ToList() : null;
            }
        }

        /// <summary>
        /// Handler for clicks on the loading panel; it does nothing.
        /// </summary>
        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bgwLoadCustomerCompanies_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.progressPanel1.Hide();
            // On error the message is shown and both lists keep their previous contents, so the
            // grid still shows the last successful load.
            if (e.Error != null)
            {
                LoggingService.Instance.LogException(e.Error, GlobalPM.Instance.ExCoreInfo, false, nameof(bgwLoadCustomerCompanies_RunWorkerCompleted));
                DevExpress.XtraEditors.XtraMessageBox.Show(e.Error.Message);
                return;
            }
            // Both lists are emptied together on the UI thread so that the view models and
            // entities stay paired by Id.
            _vm.CustomerCompanies.Clear();
            _vm.CustomerCompanyEntities.Clear();
            // Each entity is added to both lists at the same position, paired with its new view
            // model row.
            foreach (var company in (IEnumerable<RT2_5.Models.CustomerCompany>)e.Result)
            {
                _vm.CustomerCompanies.Add(new CustomerCompanyViewModel(company));
                _vm.CustomerCompanyEntities.Add(company);
            }
            // All three views are refreshed, so the master rows and both detail levels show the
            // rebuilt data.
            this.gvCustomerCompanies.RefreshData();
            this.gvReps.RefreshData();
            this.gvCompanyAddresses.RefreshData();
        }

        private void gvCustomerCompanies_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the auto-filter row, have no data row and leave the
            // selection unchanged.
            if (e.FocusedRowHandle > -1)
            {
                // Sorting and filtering make the visible row handle differ from the list position.
                // For example, with the grid sorted by name, row handle 0 may be list item 3, and
                // CustomerCompanies[3] is then read.
                var rowHandle = this.gvCustomerCompanies.GetDataSourceRowIndex(e.FocusedRowHandle);
                var entityId = _vm.CustomerCompanies[rowHandle]?.Id;
                // The entity is matched by Id rather than by position, so an Id with no matching
                // entity gives null.
                _selectedCompany = this._vm.CustomerCompanyEntities?.FirstOrDefault(i => i.Id.Equals(entityId));

            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still running, so clicks during a load are
            // ignored.
            if(!this.bgwLoadCustomerCompanies.IsBusy)
            {
                this.bgwLoadCustomerCompanies.RunWorkerAsync();
            }
        }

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
            // Disposes the designer container, which owns the buttons and binding source created
            // with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnAddNewCustomerCompany = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnUpdateCustomerCompany = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnRefresh = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnMainMenu = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcCustomerCompanies = new DevExpress.XtraGrid.GridControl();
            this.bsCustomerCompanies = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadCustomerCompanies = new System.ComponentModel.BackgroundWorker();
            this.gvReps = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyWebsite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsVoucherProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAllowAR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gvCustomerCompanies = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gvCompanyAddresses = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).BeginInit();
            this.tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerCompanies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyAddresses)).BeginInit();
            this.SuspendLayout();
            // 
            // tablePanel1
            // 
            this.tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 45.92F),
            new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 14.08F)});
            this.tablePanel1.Controls.Add(this.stackPanel1);
            this.tablePanel1.Controls.Add(this.gcCustomerCompanies);
            this.tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tablePanel1.Location = new System.Drawing.Point(0, 0);
            this.tablePanel1.Name = "tablePanel1";
            this.tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
            new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            this.tablePanel1.Size = new System.Drawing.Size(937, 561);
            this.tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            this.stackPanel1.AutoSize = true;
            this.tablePanel1.SetColumn(this.stackPanel1, 1);
            this.stackPanel1.Controls.Add(this.btnAddNewCustomerCompany);
            this.stackPanel1.Controls.Add(this.btnUpdateCustomerCompany);
            this.stackPanel1.Controls.Add(this.btnRefresh);
            this.stackPanel1.Controls.Add(this.btnMainMenu);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(721, 3);
            this.stackPanel1.Name = "stackPanel1";
            this.tablePanel1.SetRow(this.stackPanel1, 0);
            this.stackPanel1.Size = new System.Drawing.Size(213, 555);
            this.stackPanel1.TabIndex = 1;
            // 
            // btnAddNewCustomerCompany
            // 
            this.btnAddNewCustomerCompany.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnAddNewCustomerCompany.Appearance.Options.UseBackColor = true;
            this.btnAddNewCustomerCompany.Location = new System.Drawing.Point(3, 3);
            this.btnAddNewCustomerCompany.Name = "btnAddNewCustomerCompany";
            this.btnAddNewCustomerCompany.Size = new System.Drawing.Size(207, 27);
            this.btnAddNewCustomerCompany.TabIndex = 2;
            this.btnAddNewCustomerCompany.Text = "Add New Customer Company";
            this.btnAddNewCustomerCompany.Click += new System.EventHandler(this.btnAddNewCustomerCompany_Click);
            // 
            // btnUpdateCustomerCompany
            // 
            this.btnUpdateCustomerCompany.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnUpdateCustomerCompany.Appearance.Options.UseBackColor = true;
            this.btnUpdateCustomerCompany.Location = new System.Drawing.Point(3, 36);
            this.btnUpdateCustomerCompany.Name = "btnUpdateCustomerCompany";
            this.btnUpdateCustomerCompany.Size = new System.Drawing.Size(207, 27);
            this.btnUpdateCustomerCompany.TabIndex = 0;
            this.btnUpdateCustomerCompany.Text = "Update Customer Company";
            this.btnUpdateCustomerCompany.Click += new System.EventHandler(this.btnUpdateCustomerCompany_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnRefresh.Appearance.Options.UseBackColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(3, 69);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(207, 27);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Refresh List";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnMainMenu.Appearance.Options.UseBackColor = true;
            this.btnMainMenu.Location = new System.Drawing.Point(3, 102);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(207, 27);
            this.btnMainMenu.TabIndex = 1;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Loading Data";
            this.progressPanel1.Location = new System.Drawing.Point(3, 135);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(206, 66);
            this.progressPanel1.TabIndex = 3;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            this.progressPanel1.Click += new System.EventHandler(this.progressPanel1_Click);
            // 
            // gcCustomerCompanies
            // 
            this.tablePanel1.SetColumn(this.gcCustomerCompanies, 0);
            this.gcCustomerCompanies.DataSource = this.bsCustomerCompanies;
            this.gcCustomerCompanies.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gvReps;
            gridLevelNode1.RelationName = "CustomerReps";
            gridLevelNode2.LevelTemplate = this.gvCompanyAddresses;
            gridLevelNode2.RelationName = "CustomerCompanyAddresses";
            this.gcCustomerCompanies.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gcCustomerCompanies.Location = new System.Drawing.Point(3, 3);
            this.gcCustomerCompanies.MainView = this.gvCustomerCompanies;
            this.gcCustomerCompanies.Name = "gcCustomerCompanies";
            this.tablePanel1.SetRow(this.gcCustomerCompanies, 0);
            this.gcCustomerCompanies.Size = new System.Drawing.Size(712, 555);
            this.gcCustomerCompanies.TabIndex = 0;
            this.gcCustomerCompanies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvReps,
            this.gvCustomerCompanies,
            this.gvCompanyAddresses});
            // 
            // bsCustomerCompanies
            // 
            this.bsCustomerCompanies.DataSource = typeof(EntityServices.ViewModels.CustomerCompanyViewModel);
            // 
            // bgwLoadCustomerCompanies
            // 
            this.bgwLoadCustomerCompanies.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadCustomerCompanies_DoWork);
            this.bgwLoadCustomerCompanies.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadCustomerCompanies_RunWorkerCompleted);
            // 
            // gvReps
            // 
            this.gvReps.GridControl = this.gcCustomerCompanies;
            this.gvReps.Name = "gvReps";
            // 
            // colCompanyName
            // 
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 0;
            // 
            // colCompanyPhone
            // 
            this.colCompanyPhone.FieldName = "CompanyPhone";
            this.colCompanyPhone.Name = "colCompanyPhone";
            this.colCompanyPhone.OptionsColumn.AllowEdit = false;
            this.colCompanyPhone.Visible = true;
            this.colCompanyPhone.VisibleIndex = 1;
            // 
            // colCompanyEmail
            // 
            this.colCompanyEmail.FieldName = "CompanyEmail";
            this.colCompanyEmail.Name = "colCompanyEmail";
            this.colCompanyEmail.OptionsColumn.AllowEdit = false;
            this.colCompanyEmail.Visible = true;
            this.colCompanyEmail.VisibleIndex = 2;
            // 
            // colCompanyWebsite
            // 
            this.colCompanyWebsite.FieldName = "CompanyWebsite";
            this.colCompanyWebsite.Name = "colCompanyWebsite";
            this.colCompanyWebsite.OptionsColumn.AllowEdit = false;
            this.colCompanyWebsite.Visible = true;
            this.colCompanyWebsite.VisibleIndex = 3;
            // 
            // colIsVoucherProvider
            // 
            this.colIsVoucherProvider.FieldName = "IsVoucherProvider";
            this.colIsVoucherProvider.Name = "colIsVoucherProvider";
            this.colIsVoucherProvider.OptionsColumn.AllowEdit = false;
            this.colIsVoucherProvider.Visible = true;
            this.colIsVoucherProvider.VisibleIndex = 4;
            // 
            // colAllowAR
            // 
            this.colAllowAR.FieldName = "AllowAR";
            this.colAllowAR.Name = "colAllowAR";
            this.colAllowAR.OptionsColumn.AllowEdit = false;
            this.colAllowAR.Visible = true;
            this.colAllowAR.VisibleIndex = 5;
            // 
            // gvCustomerCompanies
            // 
            this.gvCustomerCompanies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompanyName,
            this.colCompanyPhone,
            this.colCompanyEmail,
            this.colCompanyWebsite,
            this.colIsVoucherProvider,
            this.colAllowAR});
            this.gvCustomerCompanies.GridControl = this.gcCustomerCompanies;
            this.gvCustomerCompanies.Name = "gvCustomerCompanies";
            this.gvCustomerCompanies.OptionsView.ShowAutoFilterRow = true;
            this.gvCustomerCompanies.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvCustomerCompanies_FocusedRowChanged);
            // 
            // gvCompanyAddresses
            // 
            this.gvCompanyAddresses.GridControl = this.gcCustomerCompanies;
            this.gvCompanyAddresses.Name = "gvCompanyAddresses";
            // 
            // CustomerCompaniesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tablePanel1);
            this.Name = "CustomerCompaniesList";
            this.Size = new System.Drawing.Size(937, 561);
            ((System.ComponentModel.ISupportInitialize)(this.tablePanel1)).EndInit();
            this.tablePanel1.ResumeLayout(false);
            this.tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCustomerCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsCustomerCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvReps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCustomerCompanies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCompanyAddresses)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnUpdateCustomerCompany;
        private RT_CoreUi.Controls.SimpleButton_Danger btnMainMenu;
        private DevExpress.XtraGrid.GridControl gcCustomerCompanies;
        /// <summary>
        /// The designer sets its item type to CustomerCompanyViewModel, and the constructor points
        /// it at the view model's list.
        /// </summary>
        private System.Windows.Forms.BindingSource bsCustomerCompanies;
        private RT_CoreUi.Controls.SimpleButton_Success btnAddNewCustomerCompany;
        /// <summary>
        /// Wired in InitializeComponent to DoWork and RunWorkerCompleted, and started by the
        /// constructor, the update button and the refresh button.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwLoadCustomerCompanies;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnRefresh;
        /// <summary>
        /// Detail level template for the CustomerReps relation; gvCompanyAddresses is the template
        /// for CustomerCompanyAddresses.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvReps;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCompanyAddresses;
        /// <summary>
        /// Main view, with read-only columns and an auto-filter row; its FocusedRowChanged handler
        /// sets the selected company.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvCustomerCompanies;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyWebsite;
        private DevExpress.XtraGrid.Columns.GridColumn colIsVoucherProvider;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowAR;
    }
}
