/*
 * Hosts a paged product grid (ProductPagedListUC) in pnlDock and drives it from the right-hand
 * button column. Most buttons read the grid's selected or visible rows and open a modal dialog for
 * that product. Three edit groups (prices, inactive status, vendor cost) each swap an Edit button
 * for Save and Cancel buttons and start edit mode in the grid. Saving runs inside the grid
 * control, which reports progress back through RT_CoreMessage with a worker-name payload; the
 * handler matches that payload against the three BGW_ constants to return the right group to its
 * idle state. Employee permissions decide in the constructor which groups and buttons are shown at
 * all.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Enums;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.Wizards;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RT_CoreUi;
using RT_CoreUi.Enums;
using RT_CoreUi.Forms.ProductForms;

namespace HeadOffice2_5.UserControls.Products
{
    public partial class ProductListWrapper : XtraUserControl
    {
        /// <summary>
        /// The embedded grid, created once in the constructor; every button handler calls into it,
        /// so it must exist before any click.
        /// </summary>
        private ProductPagedListUC _uc;
        private bool _includeQty;
        /// <summary>
        /// Payload strings sent by the grid with WorkStarted, WorkCompleted and Cancel; they are
        /// matched by exact string equality in _uc_RT_CoreMessage, so they must equal the worker
        /// names the grid uses.
        /// </summary>
        private const string BGW_SAVEPRICEEDITS = "bgwSavePriceEdits";
        private const string BGW_SAVEINACTIVEEDITS = "bgwSaveInactiveEdits";
        private const string BGW_SAVEVENDORCOSTEDITS = "bgwSaveVendorCostEdits";


        /// <summary>
        /// Starts with an empty delegate, so invoking it never needs a null check.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// InitializeComponent must run first because pnlDock and the buttons used below are
        /// created there.
        /// </summary>
        public ProductListWrapper()
        {
            InitializeComponent();
            // The two permission flags are evaluated once here and passed in, so a permission
            // change needs a new control to take effect.
            _uc = new ProductPagedListUC(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo,
                GlobalPM.Instance.CompanyLabel, GlobalPM.Instance.EmployeeHasPermission("UPDATE_AVG_COST"), GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST"));
            _uc.SetGridTag("gvPagedProductList_HO");
            // Subscribed before ApplyFilters runs, so any message raised by the first load is
            // already handled.
            _uc.RT_CoreMessage += _uc_RT_CoreMessage;
            _uc.Dock = DockStyle.Fill;

            _uc.EnableContextMenu(true);
            pnlDock.Controls.Add(_uc);
            // Triggers the first catalog load as soon as the control is built.
            _uc.ApplyFilters();
            // Hiding a group's panel hides all its buttons together; the Save and Cancel buttons
            // inside also start hidden from the designer, so a visible group begins with only its
            // Edit button.
            stackPriceEdits.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_EDIT_CATALOG_PRICE_IN_LIST");
            pnlSetInactive.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_MASS_EDIT_INACTIVE_STATUS");
            stackPanelVendorCost.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_CHANGE_COST_ON_RECEIVING");
            btnAddNew.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_NEW_PRODUCT");
            btnAddToProductStyle.Visible = GlobalPM.Instance.EmployeeHasPermission("CREATE_NEW_PRODUCT");
            btnEditSelected.Visible = GlobalPM.Instance.EmployeeHasPermission("EDIT_PRODUCT_DETAILS");
            _includeQty = Properties.Settings.Default.ProductList_IncludeCompanyQty;
            // Matches the lone Edit buttons to the full-width buttons so they line up while Save
            // and Cancel are hidden.
            btnEditPrices.Width = btnPrintGrid.Width;
            btnEditVendorCost.Width = btnPrintGrid.Width;
            btnMarkInactive.Width = btnPrintGrid.Width;
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // The company setting picks one of two creation wizards; only the modern one
                // returns the new SKU.
                if (GlobalPM.Instance.CompanySettings.UseModernProductCreate)
                {
                    var arg = GlobalPM.Instance.GetRtCoreFormParams();
                    arg.DefaultMin = GlobalPM.Instance.CompanyInfo.DefaultCompanyMin;
                    arg.DefaultMax = GlobalPM.Instance.CompanyInfo.DefaultCompanyMax;

                    using (var wiz = new CreateProductWizardForm(GlobalPM.Instance.PersistenceManager, arg, null))
                    {
                        
                        if (wiz.ShowDialog() == DialogResult.OK)
                        {
                            // Replaces the current filter with the new SKU, so after a successful
                            // create the grid shows just that product.
                            this._uc.SetAndApplyFilters(new EntityServices.Models.ProductsFilterProperties()
                            {
                                Sku = wiz.ResultingSku
                            });
                        }
                    }
                }
                else
                {
                    using (var wiz = new CreateProductWizard(null))
                    {
                        if (wiz.ShowDialog() == DialogResult.OK)
                        {
                            // The legacy wizard returns no SKU here, so the grid is only signalled
                            // through SetApplyFiltersGreen rather than refiltered.
                            _uc.SetApplyFiltersGreen();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnEditSelected_Click(object sender, EventArgs e)
        {
            // Keeps reopening the edit dialog while the user asks for the next or previous
            // product; the loop ends on Cancel, on any other result, or when the grid cannot move
            // further (first or last row).
            while (true)
            {
                EditProductResultEnum result = EditSelected();

                switch (result)
                {
                    case EditProductResultEnum.MoveNext:
                        if (!_uc.MoveNext())
                        {
                            return;
                        }
                        break;

                    case EditProductResultEnum.MovePrev:
                        if (!_uc.MovePrevious())
                        {
                            return;
                        }
                        break;

                    // Cancel falls through to default and ends the loop.
                    case EditProductResultEnum.Cancel:

                    default:
                        return;
                }
            }
        }

        /// <summary>
        /// Loads the full product for the grid's selection, shows ProductEdit, then pushes the
        /// product back into the grid row. Returns Cancel unless the dialog closes with OK, in
        /// which case the dialog's own FormResult (for example MoveNext) is returned to drive the
        /// loop in btnEditSelected_Click.
        /// </summary>
        private EditProductResultEnum EditSelected()
        {
            EditProductResultEnum result = EditProductResultEnum.Cancel;
            try
            {
                ProductViewModel vm = _uc.GetSelected();
                if (vm == null)
                {
                    XtraMessageBox.Show("No Product has been selected!");
                    return result;
                }

                Product p;
                // The product is fetched again by id instead of being built from the view model,
                // so the dialog works on the full server entity.
                using (var svc = new ProductService())
                    p = svc.GetById(GlobalPM.Instance.PersistenceManager, vm.ProductId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                if (p == null)
                {
                    XtraMessageBox.Show("Issue retrieving Product from server");
                    return result;
                }
                // Read-only is decided by searching the employee's security group for a permission
                // whose Display is "EDIT_PRODUCT_DETAILS"; with no match the dialog still opens,
                // but read-only.
                bool readOnly = GlobalPM.Instance.Employee.SecurityGroup.SecurityGroupPermissions.FirstOrDefault(i => i.AppPermission.Display.Equals("EDIT_PRODUCT_DETAILS")) == null;
                if (readOnly)
                {
                    XtraMessageBox.Show("The Current user does not have permission to edit. A Read only copy will display instead.");
                }

                using (var f = new ProductEdit(p, readOnly))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        result = f.FormResult;
                    }
                }
                // Runs after the dialog closes whatever its result, so the grid row is refreshed
                // from p even after a cancel.
                vm.Update(p);
                _uc.UpdateProductInGrid(vm);
            }
            catch (Exception ex)
            {
                // Any exception leaves result as Cancel, so the edit loop stops after the message
                // is shown.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            return result;
        }

        private void btnViewVendorsForSelected_Click(object sender, EventArgs e)
        {
            try
            {
                ProductViewModel vm = _uc.GetSelected();
                if (vm == null)
                    return;

                using (var f = new ViewProductVendors(vm.SkuExtended))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnManageSizeColorTemplates_Click(object sender, EventArgs e)
        {
            using (var f = new ManageSizeAndColorTemplates())
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void btnViewStyleMatrix_Click(object sender, EventArgs e)
        {
            // The selection is read outside the try, so only errors from the StyleMatrix dialog
            // are logged and shown.
            ProductViewModel vm = _uc.GetSelected();
            if (vm == null) return;
            try
            {
                using (var f = new StyleMatrix(vm.Sku))
                {
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnAddToProductStyle_Click(object sender, EventArgs e)
        {
            try
            {
                ProductViewModel vm = _uc.GetSelected();
                if (vm == null) return;

                using (var f = new AddToStyleGroupSimple(vm.Sku, vm.PrimaryVendor))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnPrintLabel_Click(object sender, EventArgs e)
        {
            try
            {
                ProductViewModel vm = _uc.GetSelected();
                if (vm == null) return;
                // A single selected product goes through the same helper as the visible-rows
                // button, wrapped in a one-element list.
                PrintLabelsFromList(new List<long> { vm.ProductId });
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        // This is a helper so we can call from multiple places
        private void PrintLabelsFromList(List<long> productIds)
        {
            // Both label buttons end here; the dialog receives the id list and does the printing
            // itself.
            using (var f = new PrintProductLabelsForm(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams(), GlobalPM.Instance.InvGroup, productIds, EntityServices.Utilities.ImageUtils.Instance.ProgramIcon))
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void btnPrintLabelVisible_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset after the try/catch; exceptions are caught, so the reset is
            // reached on failure too.
            Cursor = Cursors.WaitCursor;
            try
            {
                List<ProductLabelViewModel> vms = new List<ProductLabelViewModel>();
                var viewModels = _uc.GetVisibleVms();
                // Only rows currently visible in the grid are taken; with 40 visible rows the
                // prompt reads "the 40 visible items".
                var productIds = viewModels.Select(s => s.ProductId).ToList();

                // Prompt
                string message = $"Do you want to print labels for the {productIds.Count} visible items? This could take a while.";

                if (XtraMessageBox.Show(
                        message,
                        "Confirm",
                        MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // OK, do the work
                    PrintLabelsFromList(productIds);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            Cursor = Cursors.Default;
        }

        private void btnOnHandQuantities_Click(object sender, EventArgs e)
        {
            try
            {
                ProductViewModel vm = _uc.GetSelected();
                if (vm != null)
                {
                    // The quantities dialog is keyed by ProductId, unlike the style dialogs, which
                    // take Sku.
                    using (OnHandQuantitiesFilterable f = new OnHandQuantitiesFilterable(vm.ProductId))
                    {
                        f.ShowDialog();
                    }
                }
                else
                {
                    XtraMessageBox.Show("Please highlight an item to show quantities");
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            PrintGrid();
        }

        private void PrintGrid()
        {
            try
            {
                // Prints the grid control itself, so the output follows its current columns and
                // filters, titled "Inventory List" with the employee's user name.
                var gc = _uc.GetGridControl();
                GridControlUtilities.PrintGrid(gc, "Inventory List", this.LookAndFeel, GlobalPM.Instance.Employee.UserName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enters price edit mode: the Edit button is replaced by Save and Cancel until the grid
        /// reports WorkCompleted or Cancel.
        /// </summary>
        private void btnEditPrices_Click(object sender, EventArgs e)
        {
            btnEditPrices.Hide();
            btnSaveEdits.Show();
            btnCancelEdits.Show();

            _uc.StartPriceEdits();
        }

        //Messages sent up from UC
        private void _uc_RT_CoreMessage(RT_CoreMessageEnum messageEnum, object payload = null)
        {
            switch (messageEnum)
            {
                // On start, the group's Save button is hidden so it cannot be pressed again while
                // its worker runs.
                case RT_CoreMessageEnum.WorkStarted:
                    if (payload.ToString() == BGW_SAVEPRICEEDITS)
                    {
                        progressPanelSaveEdits.Show();
                        btnSaveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEINACTIVEEDITS)
                    {
                        progressPanelSaveEdits.Show();
                        btnSaveInactiveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEVENDORCOSTEDITS)
                    {
                        progressPanelSaveEdits.Show();
                        btnSaveVendorCosts.Hide();
                    }
                    break;

                // On completion, the matching group goes back to idle: Save, Cancel and the
                // progress panel are hidden and the Edit button is shown again.
                case RT_CoreMessageEnum.WorkCompleted:
                    if (payload.ToString() == BGW_SAVEPRICEEDITS)
                    {
                        btnSaveEdits.Hide();
                        btnCancelEdits.Hide();
                        btnEditPrices.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEINACTIVEEDITS)
                    {

                        btnSaveInactiveEdits.Hide();
                        btnCancelInactiveEdits.Hide();
                        btnMarkInactive.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEVENDORCOSTEDITS)
                    {
                        btnSaveVendorCosts.Hide();
                        btnCancelVendorCostEdits.Hide();
                        btnEditVendorCost.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    break;

                // Export-edit messages need no change in this control.
                case RT_CoreMessageEnum.EditingExport:
                    break;

                // A cancel reported by the grid resets the same buttons as a completed save.
                case RT_CoreMessageEnum.Cancel:
                    if (payload.ToString() == BGW_SAVEPRICEEDITS)
                    {
                        btnSaveEdits.Hide();
                        btnCancelEdits.Hide();
                        btnEditPrices.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEINACTIVEEDITS)
                    {
                        btnSaveInactiveEdits.Hide();
                        btnCancelInactiveEdits.Hide();
                        btnMarkInactive.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    if (payload.ToString() == BGW_SAVEVENDORCOSTEDITS)
                    {
                        btnSaveVendorCosts.Hide();
                        btnCancelVendorCostEdits.Hide();
                        btnEditVendorCost.Show();
                        progressPanelSaveEdits.Hide();
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Returns at once; the save finishes in the grid, and the buttons change only when its
        /// WorkStarted and WorkCompleted messages arrive.
        /// </summary>
        private void btnSaveEdits_Click(object sender, EventArgs e)
        {
            //start the background worker in the user control
            //that will save edits in a background thread.

            _uc.SavePriceEdits();
        }

        private void btnCancelEdits_Click(object sender, EventArgs e)
        {
            _uc.CancelPriceEdits();
            btnSaveInactiveEdits.Hide();
            btnCancelInactiveEdits.Hide();
            btnMarkInactive.Show();
        }

        /// <summary>
        /// Enters inactive-status edit mode in the grid, with the same Edit-to-Save/Cancel swap as
        /// the price group.
        /// </summary>
        private void btnMarkInactive_Click(object sender, EventArgs e)
        {
            btnMarkInactive.Hide();
            btnSaveInactiveEdits.Show();
            btnCancelInactiveEdits.Show();
            _uc.EditInactiveStatus();
        }

        private void btnSaveInactiveEdits_Click(object sender, EventArgs e)
        {
            _uc.SaveInactiveEdits();
        }

        /// <summary>
        /// Button state is not changed here; the inactive group is reset by the RT_CoreMessage
        /// handler when the grid reports Cancel or WorkCompleted for BGW_SAVEINACTIVEEDITS.
        /// </summary>
        private void btnCancelInactiveEdits_Click(object sender, EventArgs e)
        {
            _uc.CancelInactiveEdits();
        }

        /// <summary>
        /// Skips the call once the grid has been disposed, so it can be called while the control is
        /// being torn down.
        /// </summary>
        internal void SaveEmployeeLayout()
        {
            if (_uc != null && !_uc.IsDisposed)
                _uc.SaveEmployeeLayout();
        }

        /// <summary>
        /// Makes the vendor cost column editable and swaps the Edit button for Save and Cancel
        /// sized to share the column width.
        /// </summary>
        private void btnEditVendorCost_Click(object sender, EventArgs e)
        {
            btnEditVendorCost.Hide();
            _uc.SetVendorCostColumnEditable(true);
            btnSaveVendorCostEdits_Show();
            btnCancelVendorCostEdits_Show();
        }
        /// <summary>
        /// Save gets half the btnPrintGrid width rounded up and Cancel half rounded down, so
        /// together they fill it exactly: with 231 the split is 116 and 115.
        /// </summary>
        private void btnSaveVendorCostEdits_Show()
        {
            // Also changes the vendor cost panel's margin from the designer's zero padding.
            stackPanelVendorCost.Margin = new Padding(3, 3, 0, 3);
            int newWidth = btnPrintGrid.Width / 2;
            if (btnPrintGrid.Width % 2 == 1)
            {
                newWidth++;
            }
            btnSaveVendorCosts.Width = newWidth;
            btnSaveVendorCosts.Show();
        }
        private void btnCancelVendorCostEdits_Show()
        {
            int newWidth = btnPrintGrid.Width / 2;
            btnCancelVendorCostEdits.Width = newWidth;
            btnCancelVendorCostEdits.Show();
        }

        /// <summary>
        /// Shows the progress panel here as well as on WorkStarted; it is hidden again on
        /// WorkCompleted or Cancel for BGW_SAVEVENDORCOSTEDITS.
        /// </summary>
        private void btnSaveVendorCosts_Click(object sender, EventArgs e)
        {
            progressPanelSaveEdits.Show();
            _uc.SaveVendorCosts();
        }

        /// <summary>
        /// Unlike the inactive group, the vendor cost buttons are reset right here rather than
        /// waiting for a message from the grid.
        /// </summary>
        private void btnCancelVendorCostEdits_Click(object sender, EventArgs e)
        {
            _uc.CancelVendorCostEdits();
            btnSaveVendorCosts.Hide();
            btnCancelVendorCostEdits.Hide();
            btnEditVendorCost.Show();
        }
    }
}
