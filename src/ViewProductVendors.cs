/*
 * Shows the active vendor links of one product, picked by its extended SKU, in a read-only grid
 * and lets the user add or edit them through the AddOrUpdateProductVendor dialog. The constructor
 * queries the detail view, wraps each row in a ProductVendorViewModel and binds that collection
 * through bsProductVendor. FocusedRowChanged keeps _selectedProductVendor pointing at an item of
 * the same collection, which the update handler then reloads as an entity. When a dialog returns a
 * vendor flagged as primary, both handlers clear the flag on the product's other vendor links,
 * copy that vendor's details onto the product and save those entities in one batch before
 * refreshing the list.
 */
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EntityServices.Services;
using EntityServices.Utilities;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using EntityServices.ViewModels;
using DevExpress.XtraEditors;
using RT_CoreUi.Forms.ProductForms;
using System.Data;
using RT_CoreUi.Forms;

namespace HeadOffice2_5
{
    public partial class ViewProductVendors : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Raw rows from the constructor's query; the grid shows view models built from them, not
        /// these rows.
        /// </summary>
        EntityList<viewProductVendorFullDetail> _viewProductVendorFullDetails;
        /// <summary>
        /// Scopes the constructor's query and lets the add handler reload the Product entity for
        /// the dialog.
        /// </summary>
        string _skuExtended;
        /// <summary>
        /// The list the grid is bound to. FocusedRowChanged indexes it by data-source row index, so
        /// its order must match what the binding source sees; the update handler swaps in a new
        /// sorted instance and rebinds it.
        /// </summary>
        ObservableCollection<ProductVendorViewModel> _productVendors;
        /// <summary>
        /// Set only when the grid focuses a data row; the update handler reads its ProductVendorId.
        /// </summary>
        ProductVendorViewModel _selectedProductVendor;

        public ViewProductVendors(string skuExtended)
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes captions onto the column
            // objects that method creates.
            SetCustomLabels();
            _skuExtended = skuExtended;
            _productVendors = new ObservableCollection<ProductVendorViewModel>();

            try
            {
                using (viewProductVendorFullDetailService svc = new viewProductVendorFullDetailService())
                {
                    var query = new RdbQuery(typeof(viewProductVendorFullDetail));
                    // Restricts rows to this product's extended SKU; the next clause leaves out
                    // vendor links whose inactive flag is set.
                    query.AddClause(viewProductVendorFullDetailDataRow.ProductSkuExtendedEntityColumn, EntityQueryOp.EQ, skuExtended);
                    query.AddClause(viewProductVendorFullDetailDataRow.ProductVendorInactiveEntityColumn, EntityQueryOp.EQ, false);
                    // The service is disposed when the using block ends, but the returned list is
                    // kept and walked below.
                    _viewProductVendorFullDetails = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                }

                foreach (viewProductVendorFullDetail pv in _viewProductVendorFullDetails)
                {
                    // A row that fails to convert is logged and skipped, so one bad row does not
                    // keep the others out of the grid.
                    try
                    {
                        _productVendors.Add(new ProductVendorViewModel(pv));
                    }
                    catch (Exception ex)
                    {
                        LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, ".ctor", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewProductVendors.cs", 66);
                    }
                }

                // Bound only after the loop; if the query throws, the outer catch logs and shows
                // the message and the grid keeps the designer's type-only source, so it opens
                // empty.
                bsProductVendor.DataSource = _productVendors;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, ".ctor", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewProductVendors.cs", 76);
                XtraMessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Replaces designer captions with the company's configured labels. A null CompanyLabel or
        /// a null, empty or whitespace label leaves that column's caption as it was, because the
        /// null-conditional yields null and IsNullOrWhiteSpace is then true.
        /// </summary>
        private void SetCustomLabels()
        {
            GlobalPM globalPM = GlobalPM.Instance;

            try
            {
                CompanyLabel companyLabel = globalPM.CompanyLabel;

                if (!string.IsNullOrWhiteSpace(companyLabel?.Description1Label))
                {
                    colDescription.Caption = companyLabel.Description1Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.Description2Label))
                {
                    colDescription2.Caption = companyLabel.Description2Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.Description3Label))
                {
                    colDescription3.Caption = companyLabel.Description3Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.Description4Label))
                {
                    colDescription4.Caption = companyLabel.Description4Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF1Label))
                {
                    colUDF1.Caption = companyLabel.UDF1Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    colUDF2.Caption = companyLabel.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF2Label))
                {
                    colUDF2.Caption = companyLabel.UDF2Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF3Label))
                {
                    colUDF3.Caption = companyLabel.UDF3Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF4Label))
                {
                    colUDF4.Caption = companyLabel.UDF4Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF5Label))
                {
                    colUDF5.Caption = companyLabel.UDF5Label;
                }

                if (!string.IsNullOrWhiteSpace(companyLabel?.UDF6Label))
                {
                    colUDF6.Caption = companyLabel.UDF6Label;
                }
            }
            catch (Exception ex)
            {
                // Errors here are only logged, with no message box, so the form still opens with
                // default captions.
                LoggingService.Instance.LogException(ex, globalPM.ExCoreInfo, false, "SetCustomLabels", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewProductVendors.cs", 135);
            }
        }

        private void ViewProductVendors_Load(object sender, EventArgs e)
        {

        }

        private void gridView1_ColumnPositionChanged(object sender, EventArgs e)
        {

        }

        private void gridView1_ColumnWidthChanged(object sender, ColumnEventArgs e)
        {

        }

        private void btnViewProductVendor_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the Product by SKU so the dialog and the primary-vendor update below work on an
        /// entity rather than on a grid row.
        /// </summary>
        private void btnAddProductVendor_Click(object sender, EventArgs e)
        {
            try
            {
                Product product = EntityTools.GetProductBySkuExtended(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _skuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                using (AddOrUpdateProductVendor frm = new AddOrUpdateProductVendor(product, GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {
                    DialogResult result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var npv = frm.ResultingProductVendor;
                        EntityList<Entity> saveList = new EntityList<Entity>();

                        // Example: the product has vendors A (primary) and B, and the user adds C
                        // as primary; A and B get IsPrimaryVendor false and go into the batch, and
                        // the product takes C's vendor id, cost, name, item number and
                        // abbreviation.
                        if (frm.ResultingProductVendor.IsPrimaryVendor)
                        {
                            // ProductVendors is copied to a list first so the loop works on a
                            // snapshot while flags are changed.
                            var relatedVendors = product.ProductVendors?.ToList();

                            foreach (var vendor in relatedVendors)
                            {
                                if (vendor.Id != frm.ResultingProductVendor.Id)
                                {
                                    vendor.IsPrimaryVendor = false;
                                    saveList.Add(vendor);
                                }
                            }

                            product.PrimaryVendorId = frm.ResultingProductVendor?.VendorId;
                            product.PrimaryVendorCost = frm.ResultingProductVendor?.Cost;
                            product.PrimaryVendor = frm.ResultingProductVendor?.Vendor?.Name;
                            product.PrimaryVendorItemNum = frm.ResultingProductVendor?.VendorStyleGroup;
                            product.PrimaryVendorAbvName = frm.ResultingProductVendor.Vendor?.AbvName;

                            // The product joins the batch only when one of the assignments above
                            // actually changed a column, which sets its row state to Modified.
                            if (product.RowState == DataRowState.Modified)
                            {
                                saveList.Add(product);
                            }

                            SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(saveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // A null wrapper or a null inner result counts as failure; the handler
                            // returns before the new vendor is added to the grid.
                            if (saveResult?.SaveResult?.Ok != true)
                            {
                                XtraMessageBox.Show("The primary vendor changes could not be saved.");
                                return;
                            }
                        }
                        // The view model is built from the entity plus the global inventory group
                        // id and display name; RefreshData then redraws the grid from the
                        // collection.
                        _productVendors.Add(new ProductVendorViewModel(npv, GlobalPM.Instance.InvGroupId, GlobalPM.Instance.InvGroup.DisplayName));
                        gvViewProductVendors.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnAddProductVendor_Click", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewProductVendors.cs", 203);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void gvViewProductVendors_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Negative handles, such as the auto-filter row's, are skipped, so the previous
            // selection stays in place.
            if (e.FocusedRowHandle > -1)
            {
                // Turns the visual row handle into an index into _productVendors. Example: with
                // the grid sorted by UDF3, row handle 0 may show the item at collection index 2,
                // and 2 is what comes back.
                int dataSourceIndex = gvViewProductVendors.GetDataSourceRowIndex(e.FocusedRowHandle);
                _selectedProductVendor = _productVendors[dataSourceIndex];

            }
        }

        private void btnUpdateProductVendor_Click(object sender, EventArgs e)
        {
            try
            {
                // Fetches the current ProductVendor entity by the selected model's id, so the
                // dialog edits stored data rather than the grid's copy.
                ProductVendor pv = EntityTools.GetProductVendorById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), _selectedProductVendor.ProductVendorId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                using (AddOrUpdateProductVendor frm = new AddOrUpdateProductVendor(pv, GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetRtCoreFormParams()))
                {

                    DialogResult result = frm.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        var npv = frm.ResultingProductVendor; // this is the updated PV
                        // The old view model for this vendor link is removed now and a fresh one
                        // is added further down, so the edited link appears once with its new
                        // values.
                        var pvToRemove = _productVendors.FirstOrDefault(i => i.ProductVendorId == npv.Id);
                        if (pvToRemove != null)
                        {
                            _productVendors.Remove(pvToRemove);
                        }

                        EntityList<Entity> saveList = new EntityList<Entity>();
                        if (frm.ResultingProductVendor.IsPrimaryVendor)
                        {

                            // GroupBy on the id and taking each Key yields the distinct ids of the
                            // remaining links, which are then loaded together in one GetByIdList
                            // call.
                            List<long> productVendorIds = _productVendors?
                                                             .GroupBy(g => g.ProductVendorId)
                                                             .Select(s => s.Key).ToList();

                            EntityList<ProductVendor> pendingPVs = new EntityList<ProductVendor>();
                            using (var svc = new ProductVendorService())
                            {
                                pendingPVs = svc.GetByIdList(GlobalPM.Instance.PersistenceManager, productVendorIds.ToList(), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);


                            }

                            var copyPvModels = _productVendors?.ToList();
                            // The edited link was already taken out of the collection above, so
                            // the id check only guards against a second model with the same id;
                            // each other matching entity loses its primary flag and joins the
                            // batch.
                            foreach (var item in copyPvModels)
                            {
                                if (item.ProductVendorId != npv.Id)
                                {
                                    var otherProductVendor = pendingPVs.FirstOrDefault(x => x.Id.Equals(item.ProductVendorId));
                                    if (otherProductVendor != null)
                                    {
                                        otherProductVendor.IsPrimaryVendor = false;
                                        saveList.Add(otherProductVendor);
                                    }
                                }
                            }
                            // The product is reloaded by the edited link's ProductId; a null or
                            // null-entity result leaves the product out of the batch.
                            var product = EntityTools.GetProductById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(), npv.ProductId, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            if (product != null && !product.IsNullEntity)
                            {
                                // Here the vendor id comes from the related Vendor entity, so a
                                // link with no Vendor sets PrimaryVendorId to null.
                                product.PrimaryVendorId = npv.Vendor?.VendorId;
                                product.PrimaryVendor = npv.Vendor?.Name;
                                product.PrimaryVendorItemNum = npv.VendorStyleGroup;
                                product.PrimaryVendorAbvName = npv.Vendor?.AbvName;
                                product.PrimaryVendorCost = npv.Cost;

                                if (product.RowState == DataRowState.Modified)
                                {
                                    saveList.Add(product);
                                }
                            }

                            SaveResultWrapper saveResult = GlobalPM.Instance.SaveEntitesSafely(saveList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            // Unlike the add handler, a failed save only shows the message; the
                            // code goes on to re-add and re-sort the list.
                            if (saveResult?.SaveResult?.Ok != true)
                            {
                                XtraMessageBox.Show("The primary vendor changes could not be saved.");
                            }
                        }
                        _productVendors.Add(new ProductVendorViewModel(npv, GlobalPM.Instance.InvGroupId, GlobalPM.Instance.InvGroup.DisplayName));

                        // Builds a new collection ordered by Vendor, for example Zeta, Acme
                        // becomes Acme, Zeta; the field now refers to that new instance, so the
                        // binding source and grid are pointed at it again so that they and
                        // FocusedRowChanged all use the same list.
                        _productVendors = new ObservableCollection<ProductVendorViewModel>(_productVendors.OrderBy(i => i.Vendor));
                        bsProductVendor.DataSource = _productVendors;

                        gcProductVendors.DataSource = bsProductVendor;
                        gvViewProductVendors.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "btnUpdateProductVendor_Click", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewProductVendors.cs", 285);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
