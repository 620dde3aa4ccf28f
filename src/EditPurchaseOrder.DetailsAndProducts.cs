/*
 * Finishes loading a purchase order into the edit form and then handles the edits made on it. When
 * the background load completes, the form records starting line quantities and fills its lookup
 * lists. It binds text editors to the view model `_vm`, chooses the shipping labels, applies a
 * permission check to any order not in PLANNED status, and fills in bill-to details. Lines reach
 * the order from a style search, a full catalog search or a new-product wizard; each path adds
 * them through AddItemSafely and then refreshes the grid and re-runs
 * ReviewProductsForCaseRequirments. Invoice buttons add to or replace entries in `_vm.Invoices`,
 * and the date editors write their values back into `_vm`.
 */
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ProductCreation;
using HeadOffice2_5.PurchaseOrderForms;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Forms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    public partial class EditPurchaseOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Runs on the UI thread and reads `_purchaseOrder` and `_vm` at almost every step, so both
        /// must be loaded before this handler fires. Any exception is caught, logged and shown, and
        /// the timing trace at the end still runs, except after the permission-denied return.
        /// </summary>
        private void bgwGetPODetails_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Stays zero unless the warning dialog is shown. It is subtracted from the load time
            // so that the user's reading time is not logged as load time. For example, 5200 ms in
            // total with the dialog open for 4000 ms logs 1200.
            TimeSpan loadStall = new TimeSpan();
            try
            {
                // Captured before the status lookup is bound, so it holds the status as loaded.
                _orderStatusOnLoad = _purchaseOrder.OrderStatus;
                _orderTypes = new System.Collections.ObjectModel.ObservableCollection<OrderTypeViewModel>();
                _orderTypeEntityList = new EntityList<OrderType>();
                _selectedVendor = _purchaseOrder.Vendor;
                _orderStatusEntityList = new EntityList<OrderStatus>();
                _orderStatuses = new System.Collections.ObjectModel.ObservableCollection<OrderStatusViewModel>();
                bsInvoices.DataSource = _vm.Invoices;
                _invGroups = new System.Collections.ObjectModel.ObservableCollection<InvGroupViewModel>();
                _invGroupEntities = new EntityList<InvGroup>();
                // Maps each detail Id to OrderQuantity plus UOMOrderQuantity, so 12 and 2 store
                // 14. Dictionary.Add throws on a repeated Id, which would jump to the catch and
                // skip the rest of the setup.
                _startingCounts = new Dictionary<long, decimal>();
                foreach (PurchaseOrderDetail pod in _purchaseOrder.PurchaseOrderDetails.ToList())
                {
                    _startingCounts.Add(pod.Id, pod.OrderQuantity + pod.UOMOrderQuantity);
                }

                _orderTypeEntityList.AddRange(GetOrderTypes());

                foreach (OrderType orderType in _orderTypeEntityList.ToList())
                {
                    _orderTypes.Add(new OrderTypeViewModel(orderType));
                }

                // Each binding targets the editor's EditValue through PropertyNameEditValue.
                // WinForms rejects a second binding to the same property, so this setup can only
                // run once per form.
                txtStoreName.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.DestinationInvGroupName));
                txtWorkstation.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.WorkstationName));

                txtPurchaseOrderNum.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.PurchaseOrderNum));
                txtInternalNotes.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.InternalNotes));

                txtPOMessage.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.Comment));
                // Set before binding. It limits what the user can type into the season code to 10
                // characters.
                txtSeasonCode.Properties.MaxLength = 10;
                txtSeasonCode.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.SeasonCode));

                txtReferenceNumber.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.ReferenceNumber));

                txtTerms.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _vm, c => c.Terms));
                // Shipping labels follow a precedence: a drop-ship address wins, then the
                // warehouse when ShipToWarehouse is set, then the destination group's own shipping
                // address. The drop-ship case still labels the location with the destination
                // group's name.
                if (!string.IsNullOrWhiteSpace(_vm.DropShipAddress1))
                {
                    lblShippingLocation.Text = _vm.DestinationInvGroupName;
                    lblShippingAddress.Text = _vm.DropShipAddress1;
                    lblShippingCityStateZip.Text = _vm.DropShipCityStateZip;
                }
                else if (_vm.ShipToWarehouse)
                {
                    lblShippingLocation.Text = _vm.WarehouseName;
                    lblShippingAddress.Text = _vm.WarehouseAddress;
                    lblShippingCityStateZip.Text = _vm.WarehouseCityStateZip;
                }
                else
                {
                    lblShippingLocation.Text = _vm.DestinationInvGroupName;
                    lblShippingAddress.Text = _vm.ShippingAddress;
                    lblShippingCityStateZip.Text = _vm.ShippingCityStateZip;
                }

                DateTime canceldate;
                // The nullable value is turned into text and parsed back. A null gives a null
                // string, TryParse fails, and the editor is left as it was.
                if (DateTime.TryParse(_vm.CancelAfter?.ToString(), out canceldate))
                {
                    dateCancelAfter.DateTime = canceldate;
                }
                DateTime oDate;
                if (DateTime.TryParse(_vm.OrderDate?.ToString(), out oDate))
                {
                    dateOrderDate.DateTime = oDate;
                }

                DateTime shipDate;
                if (DateTime.TryParse(_vm.ShipBy?.ToString(), out shipDate))
                {
                    dateShipBy.DateTime = shipDate;
                }

                // Bound to the Vendor entity itself rather than to `_vm`.
                txtVendorName.DataBindings.Add(EntityTools.NewDataBinding(PropertyNameEditValue, _selectedVendor, c => c.Name));

                bsProductsOnOrder.DataSource = _vm.ProductsToOrder;

                _orderStatusEntityList.AddRange(GetOrderStatuses());

                // PLANNED is left out of the choices, so the user cannot move an order back to
                // PLANNED.
                foreach (OrderStatus orderStatus in _orderStatusEntityList.ToList())
                {
                    if (orderStatus.StatusName != "PLANNED")
                    {
                        _orderStatuses.Add(new OrderStatusViewModel(orderStatus));
                    }
                }

                bsPOStatuses.DataSource = _orderStatuses;

                // A PLANNED order still sets its own status Id here, even though no PLANNED row
                // exists in the lookup's list.
                lookupPOStatus.EditValue = _vm.OrderStatus.Id;

                // PLANNED orders open without any permission check. Every other status goes to the
                // check in the else branch.
                if (_vm.OrderStatus.Id.Equals(((long)OrderStatus.Value.PLANNED)))
                {

                }
                else
                {
                    // Needs a permission whose Display is MODIFY_LOCKED_PURCHASE_ORDER in the
                    // employee's security group. With it, the user gets a warning, and the time
                    // the warning stays open is stored in `loadStall`.
                    if (GlobalPM.Instance.Employee.SecurityGroup.SecurityGroupPermissions.Where(i => i.AppPermission.Display.Equals("MODIFY_LOCKED_PURCHASE_ORDER")).FirstOrDefault() != null)
                    {
                        DateTime waitTime = DateTime.Now;
                        DevExpress.XtraEditors.XtraMessageBox.Show("This Purchase order is in " + _vm.OrderStatus.StatusName + " status and any modifications need to be done carefully", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        loadStall = DateTime.Now.Subtract(waitTime);
                    }
                    else
                    {
                        // Setting DialogResult on a modally shown form closes it. The return exits
                        // the try, so the progress panel is not hidden, the buttons are not
                        // enabled and no timing trace is logged.
                        DialogResult = DialogResult.Cancel;
                        DevExpress.XtraEditors.XtraMessageBox.Show("This Purchase Order requirers elevated permissions to modify! It is in " + _vm.OrderStatus.StatusName + " status.");
                        return;

                    }
                }

                // Replaces the empty list created earlier with the active groups.
                _invGroupEntities = GetActiveInvGroups();

                foreach (InvGroup ig in _invGroupEntities.ToList())
                {
                    _invGroups.Add(new InvGroupViewModel(ig, LoggingService.Instance, GlobalPM.Instance.LoggingLevel));
                }

                bsBillToInvGroups.DataSource = _invGroups;

                _billToInvGroup = _purchaseOrder.BillToInvGroup;

                // Copies bill-to data from the order's entity into `_vm`. The address joins
                // Address1 and Address2 with a space and treats null as empty, so a null Address2
                // leaves a trailing space.
                _vm.BillToInvGroupId = _billToInvGroup.InvGroupId;
                _vm.BillToInvGroupName = _billToInvGroup.DisplayName;
                _vm.BillToAddress = $"{_billToInvGroup.Address1 ?? string.Empty} {_billToInvGroup.Address2 ?? string.Empty}";
                _vm.BillToCity = _billToInvGroup.City;
                _vm.BillToState = _billToInvGroup.State;
                _vm.BillToZip = _billToInvGroup.Zip;

                lookupBillTo.EditValue = _billToInvGroup.InvGroupId;
                lblBillToAddress.Text = _vm.BillToAddress;
                // Trim only removes outer spaces. If City, State and Zip are all null, the text ",
                // " becomes ",".
                lblBillToCityStateZip.Text = $"{_vm.BillToCity}, {_vm.BillToState} {_vm.BillToZip}".Trim();

                RefreshCounts();

                ReviewProductsForCaseRequirments();

                // Whether the order can be cancelled depends on its status Id as loaded.
                btnCancelPO.Enabled = GetCanCancelPO(_purchaseOrder.OrderStatusId);

                // Reached only on the success path, so a failed load leaves the button state as it
                // was.
                SetButtonsEnabledState(true);

                progressPanel1.Hide();
                ReviewProductsForCaseRequirments();
            }
            catch (System.Exception ex)
            {
                // On failure the form stays open with the progress panel still showing.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show("Error loading Purchase Order for Edit! Error:  " + ex.Message, "Error Loading", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            string watch = "Load PO For Edit Total Milliseconds: {0}";
            // Measures from `_loadStart` to now, minus the time the warning dialog was open. This
            // runs after both a successful load and a caught exception.
            TimeSpan ts = DateTime.Now.Subtract(_loadStart).Subtract(loadStall);
            string traceMessage = string.Format(watch, ts.TotalMilliseconds);
            LoggingService.Instance.LogTrace(traceMessage, GlobalPM.Instance.LoggingLevel);
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void txtVendorName_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void labelControl7_Click(object sender, EventArgs e)
        {

        }

        private void labelControl6_Click(object sender, EventArgs e)
        {

        }

        private void lblVendor_Click(object sender, EventArgs e)
        {

        }

        private void labelControl3_Click(object sender, EventArgs e)
        {

        }

        private void lblWorkstation_Click(object sender, EventArgs e)
        {

        }

        private void groupStoreInfo_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Opens a style search filtered by the order's vendor and destination group. For each
        /// chosen style, it looks up the active product-vendor links for that product in the
        /// company, and a new ProductVendorService is created and disposed for every item.
        /// </summary>
        private void btnViewStylesOnly_Click(object sender, EventArgs e)
        {
            using (SearchStyles searchStylesFrom = new SearchStyles(_vm.VendorName, _vm.VendorId, _vm.DestinationInvGroupName))
            {
                if (searchStylesFrom.ShowDialog() == DialogResult.OK)
                {
                    var resulting = searchStylesFrom.SelectedStyleItems;
                    foreach (var item in resulting?.ToList())
                    {
                        using (EntityServices.Services.ProductVendorService pvService = new EntityServices.Services.ProductVendorService())
                        {
                            // The search filters by ProductId only, not by vendor.
                            var productVendorLinks = pvService.SearchBy(GlobalPM.Instance.PersistenceManager, new ProductVendorSearchDTO() { 
                                CompanyCode = GlobalPM.Instance.CompanyCode, ExcludeInactive = true, ProductId = item.ProductId}, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);


                            // A line is added only when exactly one active link exists. Products
                            // with none or with several links are skipped without a message.
                            if (productVendorLinks.Count == 1)
                            {
                                ProductVendor pv = productVendorLinks.FirstOrDefault();


                                // The line is attributed to the order's destination group, as in
                                // the catalog and new-product paths.
                                AddItemSafely(new VendorProductOrderViewModel(pv, _vm.DestinationInvGroupId,
                                    _vm.DestinationInvGroupName, _canSeeCost));
                            }
                        }
                    }

                    // Runs once after all selected styles are processed, so the grid repaints a
                    // single time.
                    gvVendorProductOrderList.RefreshData();

                    ReviewProductsForCaseRequirments();
                }
            }
        }


        /// <summary>
        /// Opens the invoice dialog for the order's Id. When the user accepts, the result is
        /// wrapped in a view model and appended to `_vm.Invoices`, which backs `bsInvoices`.
        /// </summary>
        private void btnAddInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                using (AddOrUpdatePOInvoice poInvoiceDf = new AddOrUpdatePOInvoice(_vm.Id))
                {
                    if (poInvoiceDf.ShowDialog() == DialogResult.OK)
                    {
                        _vm.Invoices.Add(new POInvoiceViewModel(poInvoiceDf.ResultingPOInvoice));
                        gvInvoices.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnUpdateInvoice_Click(object sender, EventArgs e)
        {
            try
            {
                // The data-source row index indexes `_vm.Invoices` directly, because `bsInvoices`
                // was given that collection. A value of -1 means no row has focus.
                int focusedIndex = gvInvoices.GetFocusedDataSourceRowIndex();
                if (focusedIndex < 0)
                {
                    return;
                }

                POInvoiceViewModel vm = _vm.Invoices[focusedIndex];

                if (vm == null)
                {
                    return;
                }

                // Disabled while the dialog is open. It is re-enabled after the try/catch on every
                // path that reaches this point, including when the dialog is cancelled or throws.
                btnUpdateInvoice.Enabled = false;

                POInvoice entity = vm.GetEntity();

                // A missing entity or a null entity makes the method do nothing, and the button is
                // simply re-enabled.
                if (entity != null && !entity.IsNullEntity)
                {
                    using (AddOrUpdatePOInvoice poInvoiceDf = new AddOrUpdatePOInvoice(entity))
                    {
                        if (poInvoiceDf.ShowDialog() == DialogResult.OK)
                        {
                            // Removing and then inserting at the same index puts the updated
                            // invoice in the old one's place, so the grid order stays the same.
                            int index = _vm.Invoices.IndexOf(vm);
                            _vm.Invoices.RemoveAt(index);
                            POInvoice updatedEntity = poInvoiceDf.ResultingPOInvoice;
                            POInvoiceViewModel vmUpdated = new POInvoiceViewModel(updatedEntity);
                            _vm.Invoices.Insert(index, vmUpdated);
                            gvInvoices.RefreshData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }

            btnUpdateInvoice.Enabled = true;

        }

        private void dateOrderDate_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the editor's DateTime into `_vm` each time the value changes. Clearing is
            // handled separately by the delete button.
            _vm.OrderDate = dateOrderDate.DateTime;
        }

        private void dateShipBy_EditValueChanged(object sender, EventArgs e)
        {
            _vm.ShipBy = dateShipBy.DateTime;
        }

        private void dateCancelAfter_EditValueChanged(object sender, EventArgs e)
        {
            _vm.CancelAfter = dateCancelAfter.DateTime;
        }

        private void dateOrderDate_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Clearing EditValue can raise EditValueChanged, which writes the editor's
                // DateTime. The null assignment on the next line comes afterwards, so the view
                // model ends up null.
                dateOrderDate.EditValue = null;
                _vm.OrderDate = null;
            }
        }

        private void dateShipBy_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Same order as the order-date clear: the editor is cleared first, then
                // `_vm.ShipBy` is set to null last.
                dateShipBy.EditValue = null;
                _vm.ShipBy = null;
            }
        }

        private void dateCancelAfter_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // Same order again: the editor is cleared first, then `_vm.CancelAfter` is set to
                // null last.
                dateCancelAfter.EditValue = null;
                _vm.CancelAfter = null;
            }
        }

        private void btnSaveONly_Click(object sender, EventArgs e)
        {
            Save(false, false);
        }

        private void btnCreateNewProduct_Click(object sender, EventArgs e)
        {
            GlobalPM globalPm = GlobalPM.Instance;
            ExCoreInfo exInfo = globalPm.ExCoreInfo;

            try
            {
                // The wizard is limited to the order's vendor. Product-vendor links it returns
                // that are neither null nor null entities are added to the order and gathered for
                // one batch save.
                using (CreateProductWizard cpWiz = new CreateProductWizard(_vm.VendorId))
                {
                    if (cpWiz.ShowDialog().Equals(DialogResult.OK))
                    {
                        var productVendors = cpWiz.ResultingProductVendors;
                        EntityList<Entity> toSave = new EntityList<Entity>();
                        gvVendorProductOrderList.BeginDataUpdate();

                        // Loop through the list of created product vendors
                        foreach (var pv in productVendors?.ToList())
                        {
                            // An error on one product is logged and the loop goes on with the
                            // rest, so one bad link does not drop the others.
                            try
                            {
                                if (pv != null && !pv.IsNullEntity)
                                {
                                    // Add to the save list
                                    toSave.AddSafe(pv);

                                    // Add to the current purchase order
                                    AddItemSafely(new VendorProductOrderViewModel(
                                        pv,
                                        _purchaseOrder.DestinationInvGroupId,
                                        ((InvGroupDataRow)_purchaseOrder.DestinationInvGroup)?.DisplayName,
                                        _canSeeCost));
                                }
                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                            }
                        }

                        // Saves only when at least one link was gathered, so cancelled or empty
                        // wizard results cause no save call.
                        if (toSave.Count > 0)
                        {
                            SaveResultWrapper wrapper = globalPm.SaveEntitesSafely(toSave, LoggingService.Instance, exInfo.LoggingLevel);
                        }

                        // Counts are refreshed while grid updates are suspended. EndDataUpdate and
                        // RefreshData then show the new lines together.
                        RefreshCounts();
                        gvVendorProductOrderList.EndDataUpdate();
                        gvVendorProductOrderList.RefreshData();
                        ReviewProductsForCaseRequirments();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }

        private void SearchFullProductCatalog()
        {
            GlobalPM globalPm = GlobalPM.Instance;
            // Opens a checkpoint on the shared persistence manager. Any exception in the search or
            // add flow rolls it back, undoing entity changes made since this point.
            globalPm.BeginCheckpoint();

            try
            {
                using (SearchProductCatalogFlexible searchProducts = new SearchProductCatalogFlexible(globalPm.CompanyCode, default, globalPm.PersistenceManager, globalPm.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, true))
                {
                    if (searchProducts.ShowDialog().Equals(DialogResult.OK))
                    {
                        var selectedProducts = searchProducts.SelectedProducts;
                        // Selected products are matched to this vendor's full product-vendor
                        // details. Products without a link for this vendor are offered to
                        // AddProductsToVendorForm instead.
                        var productIds = selectedProducts.Select(s => s.ProductId).ToList();

                        using (viewProductVendorFullDetailService pvfService = new viewProductVendorFullDetailService())
                        {
                            var pvFulls = pvfService.GetByProductIdListVendor(globalPm.PersistenceManager, productIds.ToList(), _vm.VendorId, LoggingService.Instance, globalPm.GetQueryStrategy(), globalPm.ExCoreInfo);
                            List<VendorProductOrderViewModel> vpos = new List<VendorProductOrderViewModel>();

                            foreach (viewProductVendorFullDetail pvfD in pvFulls)
                            {
                                // Lines found through the catalog start with a quantity of 1 and
                                // show cost only when _canSeeCost allows it.
                                vpos.Add(new VendorProductOrderViewModel(pvfD, _vm.DestinationInvGroupId, _vm.DestinationInvGroupName, _canSeeCost) { Quantity = 1 });
                            }
                            var vendorProductIds = vpos.Select((s => s.ProductId)).ToList();
                            // For example, if products A, B and C are selected and only A and C
                            // have details for this vendor, B is passed on to the link form.
                            var emptyVendorSelectionViewModels = selectedProducts.Where(w => !vendorProductIds.Contains(w.ProductId)).ToList();

                            if (emptyVendorSelectionViewModels?.Count > 0)
                            {
                                using (AddProductsToVendorForm apVendForm = new AddProductsToVendorForm(emptyVendorSelectionViewModels.Select(p => new SelectProductCatalogViewModel(p)).ToList(), _vm.VendorId, _vm.VendorName, _vm.DestinationInvGroupId, _vm.DestinationInvGroupName))
                                {
                                    if (apVendForm.ShowDialog().Equals(DialogResult.OK))
                                    {
                                        var linkedProducts = apVendForm.ProductVendors.ToList();

                                        foreach (var linkedProduct in linkedProducts)
                                        {
                                            // Links from the form are appended unless the list
                                            // already contains an equal view model, which avoids
                                            // adding the same line twice.
                                            if (!vpos.Contains(linkedProduct))
                                            {
                                                vpos.Add(linkedProduct);
                                            }
                                        }
                                    }
                                }
                            }

                            if (vpos.Count > 0)
                            {
                                foreach (VendorProductOrderViewModel vpo in vpos)
                                {
                                    AddItemSafely(vpo);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                globalPm.RollbackCheckpoint();
            }

            // Runs after a success, a cancelled dialog or a rolled-back exception, so the counts
            // and grid always match the current lines.
            RefreshCounts();

            gvVendorProductOrderList.RefreshData();
            ReviewProductsForCaseRequirments();

        }


        private void btnSearchFullCatalog_Click(object sender, EventArgs e)
        {
            // The button only delegates, so the catalog flow stays in SearchFullProductCatalog.
            SearchFullProductCatalog();
        }
    }
}
