/*
 * Event handlers for the product-creation wizard form. They keep the view model's price-level
 * formula list in step with its grid, run a screen capture across every monitor and save the
 * chosen image, and rebuild the review page. The formula handlers change _vm.PriceLeveFormulas and
 * then refresh the grid. The capture state lives in _formlessList: LaunchScreenCap fills it, and
 * Area_ImageCaptured empties it when any overlay reports an image.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using EntityServices.Services;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Screen;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    public partial class AddNewProduct : XtraForm
    {
        private void btnAddFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // The current price and base cost go into the prompt as its starting values.
                var priceValue = spinPrice.Value;
                var baseCost = spinBaseCost.Value;
                using (var prompt = new CreatePriceLevelFormulaPrompt(priceValue, baseCost))
                {
                    if (prompt.ShowDialog() == DialogResult.OK)
                    {
                        var result = prompt.ResultingPriceLevelFormula;
                        // Matching on PriceLevelEnum keeps at most one formula per price level.
                        var existing = _vm.PriceLeveFormulas.FirstOrDefault(i => i.PriceLevelEnum.Equals(result.PriceLevelEnum));

                        if (existing != null)
                        {
                            // Answering No returns before Add and leaves the list unchanged.
                            // Answering Yes removes the old entry so that the new formula takes
                            // its place.
                            if (XtraMessageBox.Show("Price Level already exists!" + Environment.NewLine + "Would you like to overwrite?", "Overwrite?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                _vm.PriceLeveFormulas.Remove(existing);
                            }
                            else return;
                        }

                        _vm.PriceLeveFormulas.Add(result);

                        // The grid is refreshed so it redraws from the edited list.
                        gvPriceLevelFormulas.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and shown to the user rather than escaping the click
                // handler.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnRemoveFormula_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row has focus, for example when the grid is
                // empty.
                var selected = gvPriceLevelFormulas.FocusedRowHandle;
                if (selected < 0) return;
                // Row handles are view positions and can differ from list indexes after sorting or
                // filtering, so the handle is mapped back to the data source index.
                var dataRowIndex = gvPriceLevelFormulas.GetDataSourceRowIndex(selected);

                var priceLevelToRemove = _vm.PriceLeveFormulas[dataRowIndex];

                if (priceLevelToRemove != null)
                {
                    _vm.PriceLeveFormulas.Remove(priceLevelToRemove);
                    gvPriceLevelFormulas.RefreshData();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void labelControl8_Click(object sender, EventArgs e)
        {
        }

        private void btnScreenCapture_Click(object sender, EventArgs e)
        {
            try
            {
                LaunchScreenCap();
            }
            catch (Exception ex)
            {
                // Capture failures are only logged, and no message is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void LaunchScreenCap()
        {
            var screens = Screen.AllScreens;
            // The list is replaced on each launch and gets one overlay per screen.
            _formlessList = new List<Formless>();
            for (int i = 0; i < screens.Count(); i++)
            {
                var screen = screens[i];
                var f = new Formless();
                // Placing the form at the screen's corner, with a manual start position, lets it
                // maximize on that monitor. For example, a screen whose Bounds.Left is 1920 gets
                // an overlay at x 1920.
                f.Left = screen.Bounds.Left;
                f.Top = screen.Bounds.Top;
                f.ImageCaptured += Area_ImageCaptured;
                f.StartPosition = FormStartPosition.Manual;
                f.WindowState = FormWindowState.Maximized;
                _formlessList.Add(f);
            }
            // Every overlay is built before any of them is shown.
            foreach (var item in _formlessList)
            {
                item.Show();
            }
        }

        private void Area_ImageCaptured(Bitmap image, string name)
        {
            // Every overlay is closed, whichever one captured the image, and each is unsubscribed
            // first so that closed forms cannot call back.
            while (_formlessList.Count > 0)
            {
                var itm = _formlessList[0];
                _formlessList.RemoveAt(0);
                itm.ImageCaptured -= Area_ImageCaptured;
                itm.Close();
            }
            // The captured bitmap and name are handed to a modal save dialog.
            using (var f = new SaveScreenCapture(image, name))
            {
                f.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The review can be rebuilt on demand, without leaving the page.
            BuildReview();
        }

        private void wizardControl1_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Only forward moves onto the review page rebuild it, so going back leaves it as it
            // was.
            if (e.Page == pageReviewProducts && e.Direction == Direction.Forward)
            {
                BuildReview();
            }
        }

        private void repositoryItemSkuExt_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemSkuExt_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }
    }
}
