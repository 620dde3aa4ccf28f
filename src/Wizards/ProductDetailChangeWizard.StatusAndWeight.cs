/*
 * Event handlers for a product-detail wizard that copy status, dimension and weight edits into the
 * view model's ProductGroupEdit and raise the matching Use flag for each edited field. A product
 * status is applied when focus leaves its lookup, by resolving the chosen id against
 * ProductStatusEntities. Weight edits are checked before they are accepted, so only non-negative
 * decimals reach the editor. The handlers that have bodies log any exception instead of letting it
 * propagate.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.Wizards
{
    public partial class ProductDetailChangeWizard : XtraForm
    {
        private void lookupProductStatus_Leave(object sender, EventArgs e)
        {
            try
            {
                long id;
                // A null EditValue becomes a null string, which fails to parse, so the view model
                // is left unchanged.
                if (long.TryParse(this.lookupProductStatus.EditValue?.ToString(), out id))
                {
                    // An id of 0 is treated as no selection and returns before anything in the
                    // view model is touched.
                    if (id == 0) return;
                    // The id is matched against the loaded status entities, and the wrapped result
                    // becomes the selection whose id and display name are copied below.
                    _vm.SelectedProductStatus = new ProductStatusViewModel(_vm.ProductStatusEntities.FirstOrDefault(i => i.Id.Equals(id)));
                    _vm.ProductGroupEdit.ProductStatusId = _vm.SelectedProductStatus.Id;
                    _vm.ProductGroupEdit.ProductStatusName = _vm.SelectedProductStatus.DisplayName;
                    _vm.ProductGroupEdit.UseProductStatus = true;
                }
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void txtDimension_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Any change, including clearing the field, marks the dimension as edited.
                _vm.ProductGroupEdit.UseDimension = true;
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void txtWeight_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                    _vm.ProductGroupEdit.UseWeight = true;
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void txtWeightUnit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                _vm.ProductGroupEdit.UseWeightUnit = true;
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        private void chkIsNonReturnable_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkIsNonCommission_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkIsNonDiscount_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkIsTobacco_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void txtWeight_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                decimal c;
                if (decimal.TryParse(e.NewValue?.ToString(), out c))
                {
                    // A value of 2.5 is accepted and -1 is cancelled; an empty or non-numeric
                    // value fails to parse and is cancelled too, so the editor keeps its previous
                    // value. Parsing follows the current culture.
                    e.Cancel = c < 0;
                }
                else { e.Cancel = true; }
            }
            catch (Exception ex) { LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo); }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components and is disposed only on an explicit
            // dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
