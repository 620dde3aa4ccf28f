/*
 * Shows the current company's product statuses in a read-only grid and lets the user add or update
 * them through dialogs. The constructor shows a progress panel and starts a background worker. The
 * worker's DoWork queries the statuses and wraps each one in a view model held in the shared
 * _productStatuses collection. RunWorkerCompleted then binds that collection to the grid and hides
 * the panel. The add and update handlers change the same collection after a dialog returns OK and
 * refresh the grid view instead of reloading from the database.
 */
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBCls;
using RT2_5.Models;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Color = System.Drawing.Color;

namespace HeadOffice2_5.ProductCreation
{
    public class ManageProductStatuses : DevExpress.XtraEditors.XtraForm
    {
        #region Private Members

        /// <summary>
        /// The one list the grid shows. The worker fills it off the UI thread, it is bound as the
        /// data source only once the worker completes, and after that only the button handlers
        /// change it.
        /// </summary>
        private ObservableCollection<ProductStatusViewModel> _productStatuses;

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAddProductStatus;
        private DevExpress.XtraEditors.SimpleButton btnUpdateProductStatus;
        private DevExpress.XtraGrid.GridControl gcProductStatuses;
        private BindingSource bsProductStatuses;
        private DevExpress.XtraGrid.Views.Grid.GridView gvProductStatuses;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private BackgroundWorker bgwGetData;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnNormPO;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnSalesPO;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnSales;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnSalesOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn colAllowOnWorkOrder;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private IContainer components = null;

        #endregion Private Members

        #region Constructors

        public ManageProductStatuses()
        {
            InitializeComponent();
            // Must exist before RunWorkerAsync starts, because DoWork adds to it.
            _productStatuses = new ObservableCollection<ProductStatusViewModel>();
            
            progressPanel1.Show();
            bgwGetData.RunWorkerAsync();
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// Disposes the components container built in InitializeComponent, which includes the
        /// binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        #region Control Events

        private void btnAddProductStatus_Click(object sender, EventArgs e)
        {
            // A saved new status is added to the list at once, as an updated one is.
            using (NewProductStatus newProductStatus = new NewProductStatus())
            {
                // Cancelling the dialog leaves the list unchanged.
                if (newProductStatus.ShowDialog() == DialogResult.OK)
                {
                    _productStatuses.Add(new ProductStatusViewModel(newProductStatus.NewStatus));
                    gvProductStatuses.RefreshData();
                }
            }
        }

        private void bgwGetData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Loading the Data

            using (ProductStatusService service = new ProductStatusService())
            {
                RdbQuery query = new RdbQuery(typeof(ProductStatus));
                // Only rows whose CompanyCode equals the global company code are loaded.
                query.AddClause(ProductStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                EntityList<ProductStatus> productStatusesList = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance,
                                                                             query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                // A null result leaves the collection empty, so the grid shows no rows.
                if (productStatusesList != null)
                {
                    foreach (ProductStatus productStatus in productStatusesList.ToList())
                    {
                        // Initialize the ProductStatusViewModel with the found entities.
                        _productStatuses.Add(new ProductStatusViewModel(productStatus));
                    }
                }
            }
        }

        private void bgwGetData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binding is done here, on the UI thread, only after DoWork has finished adding every
            // row.
            bsProductStatuses.DataSource = _productStatuses;
            gvProductStatuses.RefreshData();

            progressPanel1.Hide();
        }

        private void btnUpdateProductStatus_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = gvProductStatuses.FocusedRowHandle;

                // Row handles from 0 upward are data rows, so the first row (handle 0) passes. Any
                // negative handle, meaning no row is focused, falls through to the warning
                // message.
                if (focusedRowHandle > -1)
                {
                    // Grouping is turned off in the designer, so the grid never shows group rows.
                    int handle = gvProductStatuses.GetDataRowHandleByGroupRowHandle(focusedRowHandle);

                    var selectedStatus = gvProductStatuses.GetRow(handle) as ProductStatusViewModel;

                    if (selectedStatus != null)
                    {
                        // The entity is fetched again by Id rather than taken from the view model,
                        // so the dialog edits the stored entity.
                        ProductStatus updateProductStatus = EntityTools.GetProductStatusById(GlobalPM.Instance.PersistenceManager, selectedStatus.Id, GlobalPM.Instance.GetQueryStrategy(),
                            LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        using (UpdateProductStatus updateForm = new UpdateProductStatus(updateProductStatus))
                        {
                            DialogResult result = updateForm.ShowDialog();
                            if (result == DialogResult.OK)
                            {
                                // Removing and then adding moves the updated status to the end of
                                // the collection. The grid keeps that order unless the user sorts
                                // a column.
                                _productStatuses.Remove(selectedStatus);
                                _productStatuses.Add(new ProductStatusViewModel(updateForm.ResultingProductStatus));
                                gvProductStatuses.RefreshData();
                            }
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("No Status has been selected!");
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the dialog is logged and its message is shown,
                // and the form stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        #endregion Control Events

        #region Designer

        /// <summary>
        /// Grid columns bind by FieldName to ProductStatusViewModel properties, and every column
        /// has AllowEdit off, so values change only through the dialogs. The button Click handlers
        /// and worker events are wired here, so this must run before the constructor starts the
        /// worker.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ManageProductStatuses));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnAddProductStatus = new DevExpress.XtraEditors.SimpleButton();
            btnUpdateProductStatus = new DevExpress.XtraEditors.SimpleButton();
            progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            gcProductStatuses = new DevExpress.XtraGrid.GridControl();
            bsProductStatuses = new BindingSource(components);
            gvProductStatuses = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnNormPO = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnSalesPO = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnSales = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnSalesOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnTransfer = new DevExpress.XtraGrid.Columns.GridColumn();
            colAllowOnWorkOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            bgwGetData = new BackgroundWorker();
            ((ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((ISupportInitialize)gcProductStatuses).BeginInit();
            ((ISupportInitialize)bsProductStatuses).BeginInit();
            ((ISupportInitialize)gvProductStatuses).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 44.1F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 15.9F)});
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(gcProductStatuses);
            tablePanel1.Dock = DockStyle.Fill;
            tablePanel1.Location = new Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F)});
            tablePanel1.Size = new Size(1119, 492);
            tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            stackPanel1.AutoSize = true;
            tablePanel1.SetColumn(stackPanel1, 1);
            stackPanel1.Controls.Add(btnAddProductStatus);
            stackPanel1.Controls.Add(btnUpdateProductStatus);
            stackPanel1.Controls.Add(progressPanel1);
            stackPanel1.Dock = DockStyle.Fill;
            stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            stackPanel1.Location = new Point(915, 3);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 0);
            stackPanel1.Size = new Size(201, 486);
            stackPanel1.TabIndex = 1;
            // 
            // btnAddProductStatus
            // 
            btnAddProductStatus.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnAddProductStatus.Appearance.Options.UseBackColor = true;
            btnAddProductStatus.Location = new Point(5, 3);
            btnAddProductStatus.Name = "btnAddProductStatus";
            btnAddProductStatus.Size = new Size(191, 27);
            btnAddProductStatus.TabIndex = 0;
            btnAddProductStatus.Text = "Add Product Status";
            btnAddProductStatus.Click += new EventHandler(btnAddProductStatus_Click);
            // 
            // btnUpdateProductStatus
            // 
            btnUpdateProductStatus.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnUpdateProductStatus.Appearance.Options.UseBackColor = true;
            btnUpdateProductStatus.Location = new Point(5, 36);
            btnUpdateProductStatus.Name = "btnUpdateProductStatus";
            btnUpdateProductStatus.Size = new Size(191, 27);
            btnUpdateProductStatus.TabIndex = 1;
            btnUpdateProductStatus.Text = "Update Product Status";
            btnUpdateProductStatus.Click += new EventHandler(btnUpdateProductStatus_Click);
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Description = "Laoding Product Statuses";
            progressPanel1.Location = new Point(3, 69);
            progressPanel1.Name = "progressPanel1";
            progressPanel1.Size = new Size(195, 66);
            progressPanel1.TabIndex = 2;
            progressPanel1.Text = "progressPanel1";
            progressPanel1.Visible = false;
            // 
            // gcProductStatuses
            // 
            tablePanel1.SetColumn(gcProductStatuses, 0);
            gcProductStatuses.DataSource = bsProductStatuses;
            gcProductStatuses.Dock = DockStyle.Fill;
            gcProductStatuses.Location = new Point(3, 3);
            gcProductStatuses.MainView = gvProductStatuses;
            gcProductStatuses.Name = "gcProductStatuses";
            tablePanel1.SetRow(gcProductStatuses, 0);
            gcProductStatuses.Size = new Size(906, 486);
            gcProductStatuses.TabIndex = 0;
            gcProductStatuses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvProductStatuses});
            // 
            // bsProductStatuses
            // 
            bsProductStatuses.DataSource = typeof(ProductStatusViewModel);
            // 
            // gvProductStatuses
            // 
            gvProductStatuses.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colDisplayName,
                colAllowOnNormPO,
                colAllowOnSalesPO,
                colAllowOnSales,
                colAllowOnSalesOrder,
                colAllowOnTransfer,
                colAllowOnWorkOrder});
            gvProductStatuses.GridControl = gcProductStatuses;
            gvProductStatuses.Name = "gvProductStatuses";
            gvProductStatuses.OptionsCustomization.AllowGroup = false;
            gvProductStatuses.OptionsView.ShowGroupPanel = false;
            // 
            // colDisplayName
            // 
            colDisplayName.Caption = "Product Status Name";
            colDisplayName.FieldName = "DisplayName";
            colDisplayName.Name = "colDisplayName";
            colDisplayName.OptionsColumn.AllowEdit = false;
            colDisplayName.Visible = true;
            colDisplayName.VisibleIndex = 0;
            colDisplayName.Width = 119;
            // 
            // colAllowOnNormPO
            // 
            colAllowOnNormPO.FieldName = "AllowOnNormPO";
            colAllowOnNormPO.Name = "colAllowOnNormPO";
            colAllowOnNormPO.OptionsColumn.AllowEdit = false;
            colAllowOnNormPO.Visible = true;
            colAllowOnNormPO.VisibleIndex = 1;
            colAllowOnNormPO.Width = 129;
            // 
            // colAllowOnSalesPO
            // 
            colAllowOnSalesPO.FieldName = "AllowOnSalesPO";
            colAllowOnSalesPO.Name = "colAllowOnSalesPO";
            colAllowOnSalesPO.OptionsColumn.AllowEdit = false;
            colAllowOnSalesPO.Visible = true;
            colAllowOnSalesPO.VisibleIndex = 2;
            colAllowOnSalesPO.Width = 135;
            // 
            // colAllowOnSales
            // 
            colAllowOnSales.FieldName = "AllowOnSales";
            colAllowOnSales.Name = "colAllowOnSales";
            colAllowOnSales.OptionsColumn.AllowEdit = false;
            colAllowOnSales.Visible = true;
            colAllowOnSales.VisibleIndex = 3;
            colAllowOnSales.Width = 115;
            // 
            // colAllowOnSalesOrder
            // 
            colAllowOnSalesOrder.FieldName = "AllowOnSalesOrder";
            colAllowOnSalesOrder.Name = "colAllowOnSalesOrder";
            colAllowOnSalesOrder.OptionsColumn.AllowEdit = false;
            colAllowOnSalesOrder.Visible = true;
            colAllowOnSalesOrder.VisibleIndex = 4;
            colAllowOnSalesOrder.Width = 116;
            // 
            // colAllowOnTransfer
            // 
            colAllowOnTransfer.FieldName = "AllowOnTransfer";
            colAllowOnTransfer.Name = "colAllowOnTransfer";
            colAllowOnTransfer.OptionsColumn.AllowEdit = false;
            colAllowOnTransfer.Visible = true;
            colAllowOnTransfer.VisibleIndex = 5;
            colAllowOnTransfer.Width = 115;
            // 
            // colAllowOnWorkOrder
            // 
            colAllowOnWorkOrder.FieldName = "AllowOnWorkOrder";
            colAllowOnWorkOrder.Name = "colAllowOnWorkOrder";
            colAllowOnWorkOrder.OptionsColumn.AllowEdit = false;
            colAllowOnWorkOrder.Visible = true;
            colAllowOnWorkOrder.VisibleIndex = 6;
            colAllowOnWorkOrder.Width = 137;
            // 
            // bgwGetData
            // 
            bgwGetData.DoWork += new DoWorkEventHandler(bgwGetData_DoWork);
            bgwGetData.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwGetData_RunWorkerCompleted);
            // 
            // ManageProductStatuses
            // 
            AutoScaleDimensions = new SizeF(7F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1119, 492);
            Controls.Add(tablePanel1);
            IconOptions.Icon = (Icon)resources.GetObject("ManageProductStatuses.IconOptions.Icon");
            Name = "ManageProductStatuses";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Manage Product Statuses";
            ((ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((ISupportInitialize)gcProductStatuses).EndInit();
            ((ISupportInitialize)bsProductStatuses).EndInit();
            ((ISupportInitialize)gvProductStatuses).EndInit();
            ResumeLayout(false);
        }

        #endregion Designer

        #endregion Private Methods
    }
}
