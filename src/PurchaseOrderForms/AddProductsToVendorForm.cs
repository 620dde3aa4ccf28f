/*
 * Shows catalog products in an editable grid, all preselected, and attaches the checked ones to
 * one vendor. On Add To Vendor, each checked row becomes a ProductVendor carrying its edited
 * vendor item number and cost, and all of them are saved in one call inside a checkpoint. Only a
 * successful save fills ProductVendors and closes with OK, so callers should read that list after
 * an OK result. The grid layout is loaded in the constructor and saved again on closing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.PurchaseOrderForms
{
    /// <summary>
    /// Form that gives a user the ability to add vendors to products
    /// </summary>
    public partial class AddProductsToVendorForm : XtraForm
    {
        /// <summary>
        /// Rows bound to the grid; the grid edits their Selected, VendorItemNum and Cost in place.
        /// </summary>
        List<ProductAddToVendorViewModel> _productList;

        long _vendorId;
        long _invGroupId;
        string _invGroupName;
        /// <summary>
        /// Stays empty unless the save succeeds.
        /// </summary>
        public List<VendorProductOrderViewModel> ProductVendors = new List<VendorProductOrderViewModel>();
        public AddProductsToVendorForm(List<SelectProductCatalogViewModel> productList, long vendorId, string vendorName, long invGroupId, string invGroupName)
        {
            InitializeComponent();
            _productList = new List<ProductAddToVendorViewModel>();

            foreach (var product in productList)
            {
                // Every row starts checked, so all products are attached unless the user unchecks
                // them.
                _productList.Add(new ProductAddToVendorViewModel(product) { Selected = true });
            }

            bsProductList.DataSource = _productList;

            _vendorId = vendorId;
            // Puts the vendor name where the designer header text holds "--".
            lblHeader.Text = lblHeader.Text.Replace("--", vendorName);

            _invGroupId = invGroupId;
            _invGroupName = invGroupName;

            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductAddToVendorList, true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void AddProductsToVendorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whichever button ended the dialog.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvProductAddToVendorList, gvProductAddToVendorList.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void btnAddToVendor_Click(object sender, EventArgs e)
        {
            GlobalPM pm = GlobalPM.Instance;
            // Sets the point that both failure paths below roll back to.
            pm.BeginCheckpoint();

            try
            {
                var products = _productList.Where(w => w.Selected).ToList();

                // With no row checked nothing happens, and the dialog stays open.
                if (products?.Count > 0)
                {
                    EntityList<Entity> entityList = new EntityList<Entity>();
                    List<ProductVendor> pvs = new List<ProductVendor>();
                    foreach (var product in products)
                    {
                        ProductVendor pv = ProductVendor.Create(pm.PersistenceManager, pm.CompanyCode, product.Id, _vendorId, product.SkuExtended, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        pv.VendorStyleGroup = product.VendorItemNum;
                        pv.Cost = product.Cost;
                        pvs.Add(pv);
                        entityList.Add(pv);
                    }

                    if (entityList.Count > 0)
                    {
                        // All new links go in a single save, so they succeed or fail together.
                        var wrapper = pm.SaveEntitesSafely(entityList, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                        // A null wrapper or null result counts as a failed save.
                        if(wrapper?.SaveResult?.Ok ?? false)
                        {
                            foreach (var pv in pvs)
                            {
                                // Each saved link becomes an order line with quantity 1 in the
                                // inventory group given to the constructor.
                                ProductVendors.Add(new VendorProductOrderViewModel(pv, _invGroupId, _invGroupName, true) { Quantity = 1 });
                            }

                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            XtraMessageBox.Show("Save Failed");
                            pm.RollbackCheckpoint();
                            DialogResult = DialogResult.Cancel;
                        }
                    }
                }
                
            }
            catch (Exception err)
            {

                // DialogResult is left unchanged here, so the dialog stays open after the
                // rollback.
                LoggingService.Instance.LogException(err, GlobalPM.Instance.ExCoreInfo);
                pm.RollbackCheckpoint();
            }
        }
    }
}
