/*
 * Fills the product edit form from the shared _product entity and manages the product's barcode
 * grid. On load, most text and spin editors are data-bound to entity properties, while the
 * checkbox flags, variable price limits and margin figures are copied into controls once. Most
 * editable controls take their ReadOnly state from _isReadOnly, and the rest of the loading is
 * handed to bgwLoadData. Adding and removing barcodes keeps two lists in step: the entities in
 * _productBarcodeEntities and the grid rows in _productBarcodes, matched by Id. The row focused in
 * gvBarcodes sets _productBarcodeViewModel, and removal acts on that row. A checked non-returnable
 * box clears and disables the return-requires-manager box, both at load and in its CheckedChanged
 * handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using HeadOffice2_5.ViewModels;
using EntityServices.Services;
using EntityServices.ViewModels;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5
{
    public partial class ProductEdit : DevExpress.XtraEditors.XtraForm
    {
        #region LOAD INVENTORY DATA
        private void ProductEdit_Load(object sender, EventArgs e)
        {
            // Adds the time since _timeBetween to the load log, then resets _timeBetween at the
            // end of this handler so a later step can measure from the end of Load.
            _logStringLoadData += string.Format("{0}Time Between Constructor And Load Event Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(_timeBetween).TotalMilliseconds);
            var timeStart = DateTime.Now;
            try
            {
                // The SKU labels are plain text copies, so a later change to Sku or SkuExtended on
                // the entity does not appear here.
                lblSkuTitle.Text = _product.Sku;
                lblSkuExtendedTitle.Text = _product.SkuExtended;
                // Controls wired through DataBindings follow the entity property by name, so the
                // lambda must name a real Product property. Controls given a value by direct
                // assignment further down are one-time copies and are not tied to the entity.
                txtDescription.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Description));
                txtDescription.ReadOnly = _isReadOnly;
                txtLastCost.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.LastCost));//0320A
                // Last cost is always read-only, whatever _isReadOnly says.
                txtLastCost.ReadOnly = true;
                txtSize1Description.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Size1Description));
                txtSize1Description.ReadOnly = _isReadOnly;
                txtSize1.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Size1));
                txtSize1.ReadOnly = _isReadOnly;
                txtSize2Description.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Size2Description));
                txtSize2Description.ReadOnly = _isReadOnly;
                txtSize2.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Size2));
                txtSize2.ReadOnly = _isReadOnly;
                txtMSRP.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Msrp));
                txtMSRP.ReadOnly = _isReadOnly;
                //0320A - have to edit the edit value to force update the margin values
                txtPrice.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Price));
                txtPrice.ReadOnly = _isReadOnly;
                // The margin figures are computed once from the load-time values and written as
                // text, so later price edits do not change them here.
                var margin = _product.Price - _product.AverageCost;
                // Each ratio falls back to 0 when its divisor is zero. Example: Price 20 and
                // AverageCost 15 give margin 5, margin 5/20 = 25% and markup 5/15 ≈ 33.33%. With
                // Price 0, the margin percentage shows 0.
                var marginPerc = _product.Price != 0 ? margin / _product.Price : 0;
                var markupPerc = _product.AverageCost != 0 ? margin / _product.AverageCost : 0;
                // "C" and "p" use the current culture's currency and percent formats, and "p"
                // multiplies by 100 (0.25 shows as 25%).
                txtMargin.Text = margin.ToString("C");
                txtMarginPerc.Text = marginPerc.ToString("p");
                txtMarkupPerc.Text = markupPerc.ToString("p");
                //0320A - Before was updating manually in the leave event.  This prevents the update from occuring.
                txtMinAdvertisedPrice.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.MinAdvertisedPrice));
                txtMinAdvertisedPrice.ReadOnly = _isReadOnly;
                txtDescription2.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Description2));
                txtDescription2.ReadOnly = _isReadOnly;
                txtDescription3.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Description3));
                txtDescription3.ReadOnly = _isReadOnly;
                txtDescription4.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Description4));
                txtDescription4.ReadOnly = _isReadOnly;
                txtUDF1.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF1));
                txtUDF1.ReadOnly = _isReadOnly;
                txtUDF2.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF2));
                txtUDF2.ReadOnly = _isReadOnly;
                txtUDF3.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF3));
                txtUDF3.ReadOnly = _isReadOnly;
                txtUDF4.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF4));
                txtUDF4.ReadOnly = _isReadOnly;
                txtUDF5.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF5));
                txtUDF5.ReadOnly = _isReadOnly;
                //0124A - Added UDF6
                txtUDF6.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.UDF6));
                txtUDF6.ReadOnly = _isReadOnly;
                //0322A
                spinWholesale.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.WholesalePrice));
                spinWholesale.ReadOnly = _isReadOnly;
                spinPreferredMargin.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.PreferredMargin));
                spinPreferredMargin.ReadOnly = _isReadOnly;
                txtWeightUnit.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.WeightUnit));
                // Null variable price limits are written back to the entity as 0 before they are
                // shown, because the spinners below get plain assigned values and are not bound.
                if (_product.VariableMinPrice == null) _product.VariableMinPrice = 0;
                if (_product.VariableMaxPrice == null) _product.VariableMaxPrice = 0;
                // These spinners are not bound, so edits made in them do not reach _product
                // through a binding.
                spinVarPriceMin.EditValue = _product.VariableMinPrice;
                spinVarPriceMax.EditValue = _product.VariableMaxPrice;
                txtWeightUnit.ReadOnly = _isReadOnly;
                spinVarPriceMin.ReadOnly = _isReadOnly;
                spinVarPriceMax.ReadOnly = _isReadOnly;
                // ReSharper disable once PossibleInvalidOperationException
                chkIsUOM.Checked = _product.IsUOM;
                // ReSharper disable once PossibleInvalidOperationException
                chkIsVariablePricedItem.Checked = _product.IsVariablePrice;
                // The allow-on flags come from the related ProductStatus, not the product itself,
                // and no ReadOnly state is set on these checkboxes.
                chkAllowOnPO.EditValue = _product.ProductStatus.AllowOnNormPo;
                btnManageSNs.Enabled = !_isReadOnly;
                chkAllowOnSalesPO.EditValue = _product.ProductStatus.AllowOnNormPo;
                chkAllowOnServiceOrder.EditValue = _product.ProductStatus.AllowOnServiceOrder;
                chkAllowOnTransfer.EditValue = _product.ProductStatus.AllowOnTransfer;
                chkAllowOnSalesOrder.EditValue = _product.ProductStatus.AllowOnSalesOrder;
                chkAllowOnSales.EditValue = _product.ProductStatus.AllowOnSales;
                // From here the flag checkboxes get direct copies of the entity values; toggling
                // one changes only the control.
                chkApplyRestockingFee.Checked = _product.ApplyRestockingFee;
                chkApplyRestockingFee.ReadOnly = _isReadOnly;
                chkInactive.Checked = _product.Inactive;
                chkInactive.ReadOnly = _isReadOnly;
                chkIsTaxable.Checked = _product.IsTaxable;
                chkIsTaxable.ReadOnly = _isReadOnly;
                chkNonReturnable.Checked = _product.NonReturnable;
                chkNonReturnable.ReadOnly = _isReadOnly;
                chkAllowPriceLevels.Checked = _product.AllowPriceLevels;
                chkAllowPriceLevels.ReadOnly = _isReadOnly;
                chkNonInventoryItem.Checked = _product.IsNonInventory;
                chkNonInventoryItem.ReadOnly = _isReadOnly;
                chkNonCommission.Checked = _product.NonCommission;
                chkNonCommission.ReadOnly = _isReadOnly;
                chkIsNonDiscount.Checked = _product.Nondiscount;
                chkIsNonDiscount.ReadOnly = _isReadOnly;
                chkIsFood.Checked = _product.IsFood;
                chkIsFood.ReadOnly = _isReadOnly;
                chkIsTobacco.Checked = _product.IsTobacco;
                chkIsTobacco.ReadOnly = _isReadOnly;
                chkUseAltTaxRate.Checked = _product.UseAltTaxRate;
                chkUseAltTaxRate.ReadOnly = _isReadOnly;
                chkIsWebItem.Checked = _product.IsWebItem;
                chkIsWebItem.ReadOnly = _isReadOnly;
                chkAllowPriceChange.Checked = _product.AllowPriceChange;
                chkAllowPriceChange.ReadOnly = _isReadOnly;
                chkEnforeSN.Checked = _product.EnforceSN;
                chkEnforeSN.ReadOnly = _isReadOnly;
                chkEnableSN.Checked = _product.EnableSN;
                chkEnableSN.ReadOnly = _isReadOnly;
                chkEnableSnPromptAddItem.Checked = _product.EnableSNPromptAddItem;
                chkEnableSnPromptAddItem.ReadOnly = _isReadOnly;
                chkEnableSnPromptTender.Checked = _product.EnableSNPromptTender;
                chkEnableSnPromptTender.ReadOnly = _isReadOnly;
                chkEnableSnPromptComplete.Checked = _product.EnableSNPromptComplete;
                chkEnableSnPromptComplete.ReadOnly = _isReadOnly;
                chkSupplementalTaxReq.Checked = _product.SupplementalTaxRequired;
                chkSupplementalTaxReq.ReadOnly = _isReadOnly;
                spinAverageCost.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.AverageCost));
                // Average cost is shown but always locked, like last cost.
                spinAverageCost.ReadOnly = true;
                // Checkboxes bind to "Checked" instead of "EditValue".
                chkAgeRestricted.DataBindings.Add(EntityTools.NewDataBinding("Checked", _product, (Product c) => c.IsAgeRestricted));//0323A
                chkAgeRestricted.ReadOnly = _isReadOnly;
                spinMinAgeRestriction.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.MinAgeRestriction));
                spinMinAgeRestriction.ReadOnly = _isReadOnly;
                // chkSupplementalTaxReq already received a direct value above; this binding also
                // ties it to SupplementalTaxRequired.
                chkSupplementalTaxReq.DataBindings.Add(EntityTools.NewDataBinding("Checked", _product, (Product c) => c.SupplementalTaxRequired));
                spinMin.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.DefaultMin));
                spinMin.ReadOnly = _isReadOnly;
                spinMax.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.DefaultMax));
                spinMax.ReadOnly = _isReadOnly;
                //0425A
                memoVisibleNotes.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.Notes));
                memoVisibleNotes.ReadOnly = _isReadOnly;
                memoInternalNotes.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.NotesInternal));
                memoInternalNotes.ReadOnly = _isReadOnly;
                //0519A
                spinSpiffAmount.DataBindings.Add(EntityTools.NewDataBinding("EditValue", _product, (Product c) => c.SpiffAmount));
                spinSpiffAmount.ReadOnly = _isReadOnly;
                //0519A
                chkIsCaseProduct.DataBindings.Add(EntityTools.NewDataBinding("Checked", _product, (Product c) => c.IsCaseProduct));
                chkIsCaseProduct.ReadOnly = _isReadOnly;
                //***************BEGIN SECTION ADDED FOR 0719A CORE RELEASE
                txtMfgPartNum.DataBindings.Add(EntityTools.NewDataBinding("Text", _product, (Product c) => c.MfgPartNum));
                txtMfgPartNum.ReadOnly = _isReadOnly;
                // ReturnRequiresManager is copied, not bound, so changing this box does not update
                // the entity through a binding.
                chkReturnRequiresManager.EditValue = _product.ReturnRequiresManager;
                chkReturnRequiresManager.Enabled = _isReadOnly;

                //******END SECTION ADDED FOR 0719A CORE RELEASE
                progressPanel1.Show();
                //0325A
                if (chkNonReturnable.Checked)
                {
                    // Both branches set Enabled, so this block decides the box's final enabled
                    // state after the assignment above. Clearing Checked changes only the control,
                    // since ReturnRequiresManager is not bound.
                    chkReturnRequiresManager.Checked = false;
                    chkReturnRequiresManager.Enabled = false;
                }
                else
                {
                    chkReturnRequiresManager.Enabled = true;
                }

                //0319A - START OF CASCADE OF FUNCTIONS...NOTE::::Populate Images IF it started here would not work b/c the layler control
                //                                             was not finished (loaded) prior to exiting out of this form.  Could alternatively have
                //                                             add a wait timer however it would then be a longer delay in loading product edit and
                //                                             it should load in the background.
                bgwLoadData.RunWorkerAsync();
            }
            catch (Exception exception)
            {
                // A failure part way through is logged and shown, and the form is closed so it is
                // not left half bound with the background load never started.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
                // BeginInvoke queues Close on the message loop, so the close runs after this Load
                // handler has returned.
                BeginInvoke(new MethodInvoker(Close));
            }

            // Records how long the Load body took; the time is logged even when the catch above
            // ran.
            _logStringLoadData += string.Format("{0}Form Load Event Total Milliseconds: {1}", Environment.NewLine, DateTime.Now.Subtract(timeStart).TotalMilliseconds);
            _timeBetween = DateTime.Now;

        }

        private void txtSize1_EditValueChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region UPC/BARCODES
        private void btnAddBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is built around _product and is disposed by the using block once its
                // result has been read.
                using (ProductCreation.AddOrUpdateBarcode addOrUpdateBarcode = new ProductCreation.AddOrUpdateBarcode(_product))
                {
                    // A cancelled dialog leaves both lists and the grid as they were.
                    if (addOrUpdateBarcode.ShowDialog() == DialogResult.OK)
                    {
                        var barcode = addOrUpdateBarcode.ResultingBarcode;
                        // The new barcode goes into both the entity list and the grid's view-model
                        // list, so the two keep matching Ids. Unlike removal, no SaveChanges call
                        // is made here.
                        _productBarcodeEntities.Add(barcode);
                        var bvm = new ProductBarcodeViewModel(barcode);
                        _productBarcodes.Add(bvm);
                        // RefreshData makes the grid show the row just added to _productBarcodes.
                        gvBarcodes.RefreshData();
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }
        private void btnRemoveBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                // _productBarcodeViewModel is set only by gvBarcodes_FocusedRowChanged, so nothing
                // happens until a row has been focused.
                if (_productBarcodeViewModel == null) return;
                // The focused view model is matched to its entity by Id. If no entity has that Id,
                // the method ends without a message.
                ProductBarcode barcodeModel = (from i in _productBarcodeEntities where i.Id.Equals(_productBarcodeViewModel.Id) select i).FirstOrDefault();
                if(barcodeModel != null)
                {
                    // Barcodes starting with "P-" are blocked before any other check. For example,
                    // "P-1001" is refused here even if it is not the product's SkuExtended.
                    if (barcodeModel.Barcode.StartsWith("P-"))
                    {
                        XtraMessageBox.Show("Cannot remove a system generated barcode.", "Access Denied",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        var barcodeVm = _productBarcodes?.FirstOrDefault(i => i.Id.Equals(barcodeModel.Id));
                        if (barcodeVm != null)
                        {
                            ProductBarcode productBarcode =
                                (from i in _productBarcodeEntities where i.Id.Equals(barcodeVm.Id) select i).FirstOrDefault();
                            if (productBarcode != null)
                            {
                                //0917J
                                if (productBarcode.Barcode.Equals(_product.SkuExtended))
                                {
                                    XtraMessageBox.Show("You cannot remove the default barcode.");
                                }
                                else
                                {
                                    // The row is removed from the grid list and the entity is
                                    // marked deleted. SaveChanges then persists this at once
                                    // through the shared GlobalPM instance.
                                    _productBarcodes.Remove(barcodeVm);
                                    productBarcode.Delete();
                                    GlobalPM.Instance.SaveChanges();
                                }
                            }
                            // The grid is refreshed whether or not the deletion happened.
                            gvBarcodes.RefreshData();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }
        private void gvBarcodes_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                // A negative handle does not map to a data row, so the previous selection is kept.
                if (e.FocusedRowHandle < 0) return;
                // GetDataSourceRowIndex turns the on-screen handle, which changes with sorting and
                // filtering, into a data source position. That position is used directly as an
                // index into _productBarcodes, so that list must be the grid's data source in the
                // same order.
                var focusedRowIndex = gvBarcodes.GetDataSourceRowIndex(e.FocusedRowHandle);
                _productBarcodeViewModel = _productBarcodes[focusedRowIndex];
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(exception.Message);
            }
        }




        #endregion

        //0325A
        private void chkNonReturnable_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the same rule as the load code: a non-returnable product clears and disables
            // return-requires-manager, and unchecking re-enables the box without restoring its
            // earlier value.
            if (chkNonReturnable.Checked)
            {
                chkReturnRequiresManager.Checked = false;
                chkReturnRequiresManager.Enabled = false;
            }
            else
            {
                chkReturnRequiresManager.Enabled = true;
            }
        }

    }
}
