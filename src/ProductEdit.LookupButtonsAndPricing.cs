/*
 * Handles the product edit form's lookup buttons, serial-number controls, background loading of
 * pricing formulas and vendors, short-barcode creation, save-and-move buttons, cancel and
 * disposal. The lookup handlers keep fields on _product in step with their editors, and a category
 * cannot be cleared while a subcategory is still selected. Each background worker fills shared
 * fields (_priceLevelLabels, _productVendors and the log strings) in DoWork. Its
 * RunWorkerCompleted handler then binds those fields to controls on the UI thread, so it relies on
 * DoWork having run first. The save-and-move buttons record a direction in FormResult and then
 * reuse btnSave's click handling.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using IdeaBlade.Persistence;
using DevExpress.XtraGrid.Columns;
using EntityServices;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models.Unmapped;
using EntityServices.Enums;
using IdeaBlade.Util;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using HeadOffice2_5.UserControls.Widgets;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EntityServices.Models;
using HeadOffice2_5.Properties;
using HeadOffice2_5.SerialNumbers;
using System.IO;
using RT2_5.Models.Interfaces;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using HeadOffice2_5.Enums;

namespace HeadOffice2_5
{
    public partial class ProductEdit : DevExpress.XtraEditors.XtraForm
    {
        private void lookupPromoTag_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // Only a normal close, where the user picked a row, updates the product; a cancelled
            // popup leaves PromoTag unchanged.
            if (e.CloseMode == PopupCloseMode.Normal)
            {
                long value;

                // A null e.Value gives a null string, so TryParse fails and nothing is assigned.
                if (long.TryParse(e.Value?.ToString(), out value))
                {
                    // The parsed id is matched against _tags, and the product stores the tag's
                    // display text, not its id.
                    GeneralLookupViewModel tag = _tags.FirstOrDefault(i => i.Id.Equals(value));
                    _product.PromoTag = tag.Display;
                }
            }
        }

        private void lookupPromoTag_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Read before the try block so the catch can log with it.
            ExCoreInfo exCoreInfo = GlobalPM.Instance.ExCoreInfo;
            try
            {
                // Plus creates a new tag through a dialog and Delete clears the current one; other
                // button kinds do nothing.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
                {
                    using (Promotions.AddPromoTag newTag = new Promotions.AddPromoTag())
                    {
                        if (newTag.ShowDialog() == DialogResult.OK)
                        {
                            // The created tag is read only after the dialog returns OK.
                            var promoTags = newTag.ResultingPromoTag;

                            // Add new tag to lookup and keep selected
                            _tags.Add(new GeneralLookupViewModel(promoTags.Id, promoTags.DisplayName, false));
                            lookupPromoTag.EditValue = promoTags.Id;
                        }
                    }
                }
                else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // Clearing stores an empty string on the product but sets the editor to null.
                    _product.PromoTag = string.Empty;
                    lookupPromoTag.EditValue = null;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, exCoreInfo);
            }
        }

        private void lookupCategory_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // The category can be cleared only when no subcategory is selected; otherwise
                    // a message is shown and both values stay.
                    if(lookupSubCategory.EditValue == null)
                    {
                        _product.CategoryCode = null;
                        lookupCategory.EditValue = null;
                    }
                    else
                    {
                        XtraMessageBox.Show("You must clear the SubCategory before clearing the Category.");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupSubCategory_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
                {
                    // A subcategory clears on its own, nulling both the product code and the
                    // editor value.
                    _product.SubCategoryCode = null;
                    lookupSubCategory.EditValue = null;

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void chkEnforeSN_CheckedChanged(object sender, EventArgs e)
        {
            // The same either-checkbox rule appears in chkEnableSN_CheckedChanged, so the button's
            // state is the same whichever box changes.
            btnManageSNs.Enabled = chkEnableSN.Checked || chkEnforeSN.Checked;
            btnManageSNs.Visible = chkEnforeSN.Checked || chkEnableSN.Checked;
        }

        private void btnManageSNs_Click(object sender, EventArgs e)
        {
            try
            {
                // The title shows SkuExtended, serials are loaded before the dialog opens, and the
                // using block disposes the dialog once it closes.
                using (var manageSNs = new SerialNumberManager("Serial Numbers for SkuExt: " + _product.SkuExtended))
                {
                    manageSNs.LoadByProductId(_product.Id, _product.SkuExtended, _product.Description);
                    manageSNs.ShowDialog();
                }

            }
            catch
            {
                // Unlike the other handlers, which log and swallow, this rethrows, so errors reach
                // the caller.
                throw;
            }

        }

        /// <summary>
        /// Runs on the worker thread and only loads the level labels; the formula entities are
        /// queried later, in the completed handler.
        /// </summary>
        private void bgwLoadPricing_DoWork(object sender, DoWorkEventArgs e)
        {
            var sw = Stopwatch.StartNew();

            FetchOrCreatePriceLevelLabels();

            _logStringPricing += LogLineUtil.Timing(Environment.NewLine + "Retrieve PriceLevels", ref sw);
        }

        private void bgwLoadPricing_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var sw = Stopwatch.StartNew();

            // Group headers take the labels loaded in DoWork; for example, a level-1 label
            // "Retail" gives the header "Retail Formula".
            priceLevelFormulaEditor1.SetGroupHeader(_priceLevelLabels.PL1Label + " Formula");
            priceLevelFormulaEditor2.SetGroupHeader(_priceLevelLabels.PL2Label + " Formula");
            priceLevelFormulaEditor3.SetGroupHeader(_priceLevelLabels.PL3Label + " Formula");
            priceLevelFormulaEditor4.SetGroupHeader(_priceLevelLabels.PL4Label + " Formula");
            priceLevelFormulaEditor5.SetGroupHeader(_priceLevelLabels.PL5Label + " Formula");

            GlobalPM gpm = GlobalPM.Instance;

            // One query returns both the company default formulas and the formulas specific to
            // this product.
            var priceLevelFormulaEntities = EntityTools.GetProductAndDefaultPriceLevelFormula(gpm.PersistenceManager, gpm.CompanyCode, _product.Id, gpm.GetQueryStrategy(), LoggingService.Instance, gpm.ExCoreInfo);
            // A null ProductId marks a default formula; the next line keeps the rows belonging to
            // this product.
            var defaultFormulas = priceLevelFormulaEntities.Where(w => w.ProductId == null).ToList();
            var productFormulas = priceLevelFormulaEntities.Where(w => w.ProductId.Equals(_product.Id)).ToList();

            // Each editor gets the default and product formula for its level, either of which may
            // be null, along with the product's average cost and price.
            priceLevelFormulaEditor1.SetProductPriceLevelFormula(defaultFormulas.FirstOrDefault(f => f.PriceLevel.Equals(1)), productFormulas.FirstOrDefault(f => f.PriceLevel.Equals(1)), PriceLevelEnum.PriceLevel1, _product.Id, _product.AverageCost, _product.Price);
            priceLevelFormulaEditor2.SetProductPriceLevelFormula(defaultFormulas.FirstOrDefault(f => f.PriceLevel.Equals(2)), productFormulas.FirstOrDefault(f => f.PriceLevel.Equals(2)), PriceLevelEnum.PriceLevel2, _product.Id, _product.AverageCost, _product.Price);
            priceLevelFormulaEditor3.SetProductPriceLevelFormula(defaultFormulas.FirstOrDefault(f => f.PriceLevel.Equals(3)), productFormulas.FirstOrDefault(f => f.PriceLevel.Equals(3)), PriceLevelEnum.PriceLevel3, _product.Id, _product.AverageCost, _product.Price);
            priceLevelFormulaEditor4.SetProductPriceLevelFormula(defaultFormulas.FirstOrDefault(f => f.PriceLevel.Equals(4)), productFormulas.FirstOrDefault(f => f.PriceLevel.Equals(4)), PriceLevelEnum.PriceLevel4, _product.Id, _product.AverageCost, _product.Price);
            priceLevelFormulaEditor5.SetProductPriceLevelFormula(defaultFormulas.FirstOrDefault(f => f.PriceLevel.Equals(5)), productFormulas.FirstOrDefault(f => f.PriceLevel.Equals(5)), PriceLevelEnum.PriceLevel5, _product.Id, _product.AverageCost, _product.Price);

            // The progress indicator is hidden only after all five editors are filled.
            progressPricing.Hide();

            _logStringPricing += LogLineUtil.Timing(Environment.NewLine + "bgwLoadPricing_RunWorkerCompleted", ref sw);


            // Writes the accumulated pricing timings as a single trace entry.
            EntityServices.Services.LoggingService.Instance.LogTrace("Product Edit", _logStringPricing, GlobalPM.Instance.LoggingLevel);
        }

        private void bgwLoadProductVendors_DoWork(object sender, DoWorkEventArgs e)
        {
            // Elapsed milliseconds are appended to _logStringLoadData rather than to the pricing
            // log.
            DateTime dtStart = DateTime.Now;
            _productVendors = GetProductVendorViewModels(_product);
            _logStringLoadData += $"{Environment.NewLine}Retrieve ProductVendors Total Milliseconds: {DateTime.Now.Subtract(dtStart).TotalMilliseconds}";
        }

        private void bgwLoadProductVendors_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Binding happens here on the UI thread, after DoWork has filled _productVendors.
            bsProductVendors.DataSource = _productVendors;
            progressProductVendors.Hide();
        }


        private void btnSaveMoveNext_Click(object sender, EventArgs e)
        {
            // FormResult is set first so it is already in place when btnSave's click handling
            // runs.
            FormResult = EditProductResultEnum.MoveNext;
            btnSave.PerformClick();
        }

        private void btnSaveMovePrev_Click(object sender, EventArgs e)
        {
            FormResult = EditProductResultEnum.MovePrev;
            btnSave.PerformClick();
        }

        private void chkEnableSN_CheckedChanged(object sender, EventArgs e)
        {
            btnManageSNs.Enabled = chkEnableSN.Checked || chkEnforeSN.Checked;
            btnManageSNs.Visible = chkEnableSN.Checked || chkEnforeSN.Checked;
        }

        private void gvUomProducts_ShowingEditor(object sender, CancelEventArgs e)
        {
            try
            {
                // A result of -1 means no row is focused; the index is then used directly against
                // _uomProducts.
                var sourceIndex = gvUomProducts.GetFocusedDataSourceRowIndex();
                if (sourceIndex > -1)
                {
                    // The row with the smallest ProductId is read-only; for example, with ids 10,
                    // 12 and 15, editing is cancelled only on row 10.
                    var minProductId = _uomProducts.Min(m => m.ProductId);
                    var model = _uomProducts[sourceIndex];
                    if (model != null && model.ProductId.Equals(minProductId))
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void lookupLabelLayout_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                // The clear works on whichever LookUpEdit raised the event, so one handler can
                // serve several lookups.
                if (sender is LookUpEdit)
                {
                    LookUpEdit lookup = (LookUpEdit)sender;
                    if(lookup != null)
                    {
                        lookup.EditValue = null;
                    }
                }
            }
        }

        private void btnCreateShortBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                var changes = new EntityList<Entity>();
                // Any existing barcode of at most 7 characters counts as short; answering No
                // returns before anything is created.
                if (_productBarcodes.FirstOrDefault(i => i.Barcode.Length <= 7) != null)
                {
                    if (XtraMessageBox.Show("A barcode with 6 or less characters already exits. Would you like to create another short barcode anyway?",
                        "Create Another Short Barcode?",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                // Existing numeric barcodes come from a SQL script held in settings, and the next
                // free value is chosen from them; no value means none is free.
                var numericBarcodes = BarcodeHelper.GetExistingNumericBarcodes(Properties.SqlScripts.Default.NumericBarcodes);
                var potentialBarcode = BarcodeHelper.GetNextAvailableBarcode(9, numericBarcodes);
                if (!potentialBarcode.HasValue)
                {
                    XtraMessageBox.Show("No Short Barcode was available to create");
                    return;
                }
                // The nullable value's ToString yields its digits as the barcode text.
                var newBarcode = ProductBarcode.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _product.Id, potentialBarcode.ToString(), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // A null or null-entity result skips saving silently, with no message.
                if (newBarcode != null && !newBarcode.IsNullEntity)
                {
                    changes.Add(newBarcode);

                    // Only the new barcode is in the change list, so other pending edits on the
                    // form are not saved here.
                    var changeResult = GlobalPM.Instance.SaveEntitesSafely(changes, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // A missing result or save result counts as a failure, just like Ok being
                    // false.
                    if (changeResult?.SaveResult?.Ok != true)
                    {
                        // On failure, only the new barcode's pending changes are rolled back so the
                        // unsaved barcode does not go out with a later save.
                        newBarcode.RejectChanges();
                        XtraMessageBox.Show("Save Failed for Short Barcode");
                        return;
                    }

                    // Local lists and the grid are updated only after a successful save.
                    _productBarcodeEntities.Add(newBarcode);
                    _productBarcodes.Add(new ProductBarcodeViewModel(newBarcode));
                    gvBarcodes.RefreshData();
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only the product's pending changes are rejected; setting DialogResult then closes
            // the form when it was opened with ShowDialog.
            _product.RejectChanges();
            this.DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit dispose, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
