/*
 * Copies the company setup form's control values into the view model's settings entities and adds
 * the ones that changed to a caller-supplied EntityList, so they can be saved together later. The
 * logo buttons work differently: they upload an image to S3, or clear the logo, and save the
 * global CompanyInfo straight away. The speed menu buttons open an add/update dialog or delete a
 * menu with all its pages and items, then reload the grid. The background load worker fetches
 * CompanyInfo, builds _vm and fills it one step at a time, appending each step's elapsed
 * milliseconds to _loadLogString; every other method here reads _vm, so the load must run first.
 */
using System;
using DevExpress.XtraEditors;
using EntityServices.Services;
using RT2_5.Models.Interfaces;
using RT2_5.Models;
using System.Linq;
using System.Collections.Generic;
using IdeaBlade.Persistence;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using Amazon;
using Amazon.S3;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using EntityServices.ViewModels;
using System.Windows.Forms;
using EntityServices.Utilities;
using HeadOffice2_5.Properties;
using HeadOffice2_5.SpeedMenu;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.AWS;


namespace HeadOffice2_5.Setup
{
    /// <summary>
    /// Comany Setup form
    /// </summary>
    public partial class CompanySetup : XtraForm
    {
        /// <summary>
        /// Writes every setting control into _vm.CompanySettings, clamping out-of-range spin values
        /// to defaults, and adds the settings entity to eList only when its RowState is Modified;
        /// an Added or Unchanged row is not added.
        /// </summary>
        private void SaveCompanySettings(EntityList<Entity> eList)
        {
            _vm.CompanySettings.SpecialOrdersEnabled = chkUseSpecialOrders.Checked;
            _vm.CompanySettings.UseCustomerListPaged = chkUsePagedCustomerList.Checked;
            _vm.CompanySettings.UseProductCatalogPaged = chkUseProductCatalogPaged.Checked;
            _vm.CompanySettings.ShowAdvCustTrans = chkShowAdvCustTrans.Checked;
            _vm.CompanySettings.WOUserDefinedDetails = txtUserDefinedDetails.Text;
            _vm.CompanySettings.TransactionAuditOption = rgTransactionAudits.SelectedIndex;
            // The decimal-to-int cast truncates, so 25.9 becomes 25; any value of 1 or less (e.g.
            // 0 or 1) is saved as 1000, while 25 stays 25, and the three page sizes below follow
            // the same rule.
            var productLookupPageSize = (int)spinProductLookup.Value;
            _vm.CompanySettings.PageSizePOSProductLookup = productLookupPageSize > 1 ? productLookupPageSize : 1000;
            var productListPageSize = (int)spinProductList.Value;
            _vm.CompanySettings.PageSizePOSProductList = productListPageSize > 1 ? productListPageSize : 1000;
            var productCatalogPageSize = (int)spinProductcatalog.Value;
            _vm.CompanySettings.PageSizePOSProductCatalog = productCatalogPageSize > 1 ? productCatalogPageSize : 1000;
            var customerListPageSize = (int)spinCustomerList.Value;
            _vm.CompanySettings.PageSizePOSCustomerList = customerListPageSize > 1 ? customerListPageSize : 1000;
            _vm.CompanySettings.UseGoogleAddressAPI = chkUseGoogleAPIKey.Checked;
            _vm.CompanySettings.GoogleAPIKey = txtGoogleAPIKey.Text;
            _vm.CompanySettings.HideLoyaltyOnReceipt = chkHideLoyaltyOnReceipt.Checked;
            _vm.CompanySettings.HideStoreCreditOnReceipt = chkHideStoreCredit.Checked;
            _vm.CompanySettings.ConsolidateWOPrintout = chkConsolidateWOPrintout.Checked;
            _vm.CompanySettings.ModernSORecallAllOpen = chkModernSoShowAllOpen.Checked;
            var searchProductsMaxResults = (int)spinSearchProdMaxResult.Value;
            // The floor here is 10, not 1: an entry of 10 is saved as 100, while 11 is kept as 11.
            _vm.CompanySettings.SearchProductsMaxResults = searchProductsMaxResults > 10 ? searchProductsMaxResults : 100;
            _vm.CompanySettings.NewCustomerArEnabled = chkNewCustomerAREnabled.Checked;
            _vm.CompanySettings.NewCustomerArLimit = spinNewCustomerARLimit.Value;
            _vm.CompanySettings.CustomerSearchMinChar = (int)spinMinLengthCustomerSearch.Value;


            

            // An empty lookup gives a null EditValue, so TryParse gets null, fails and the
            // preference falls back to 0; the location preference below does the same.
            if (int.TryParse(lookupDiscountUIs.EditValue?.ToString(), out int preferedDiscountUI))
            {
                _vm.CompanySettings.DiscountUI = preferedDiscountUI;
            }
            else
            {
                _vm.CompanySettings.DiscountUI = 0;
            }

            if (int.TryParse(lookupSubtractAddRemoveLocation.EditValue?.ToString(), out int prefSubtractAddLoc))
            {
                _vm.CompanySettings.SubractAddRemoveLocation = prefSubtractAddLoc;
            }
            else
            {
                _vm.CompanySettings.SubractAddRemoveLocation = 0;
            }

            // Unlike the two lookups above, this one has no else branch, so an empty or
            // non-numeric selection leaves the existing SOWithDepositPref value unchanged.
            if (int.TryParse(lookupSOWithDepositPref.EditValue?.ToString(), out int prefSoWithDep))
            {
                _vm.CompanySettings.SOWithDepositPref = prefSoWithDep;
            }


            _vm.CompanySettings.EnableCommissions = chkEnableCommissions.Checked;
            _vm.CompanySettings.EnableNotifications = chkEnableNotifications.Checked;
            _vm.CompanySettings.EnablePriceLevels = chkEnablePriceLevels.Checked;
            _vm.CompanySettings.EnablePromotions = chkEnablePromotions.Checked;
            _vm.CompanySettings.EnableSoShipping = chkEnableSoShipping.Checked;
            _vm.CompanySettings.EnableSpiffs = chkEnableSpiffs.Checked;
            _vm.CompanySettings.EnableStorePrice = chkEnableStorePrice.Checked;
            _vm.CompanySettings.EnableTaxCatgExemptions = chkEnableTaxCatgExemptions.Checked;
            _vm.CompanySettings.EnableUnitOfMeasure = chkEnableUnitOfMeasure.Checked;
            _vm.CompanySettings.SORequireShipTo = chkSoRequireShipTo.Checked;
            
            // Only the setters above can move the row to Modified; if none of the values changed,
            // the settings are not added to the batch.
            if (_vm.CompanySettings.RowState == DataRowState.Modified
                ) { eList.Add(_vm.CompanySettings); }
        }

        /// <summary>
        /// Adds the customer ID sequence to eList only when the entered number is greater than the
        /// stored one. For example, stored 500 and entered 450 is ignored, while 600 is written and
        /// added. Non-numeric or empty text is skipped, and any exception is logged and swallowed,
        /// so the caller's save simply goes ahead without the sequence.
        /// </summary>
        private void CheckNextCustomerIdSequence(EntityList<Entity> eList)
        {
            try
            {
                bool NextSeqOk = long.TryParse(txtNextCustomerSequence.EditValue?.ToString(), out long newSeq);

                if (NextSeqOk)
                {
                    // Save changes in CUstomerIdSequence if they changed
                    if (newSeq > _customerIdSequenceOrig.CustomerIdSequence)
                    {
                        _customerIdSequenceOrig.CustomerIdSequence = newSeq;
                        eList.Add(_customerIdSequenceOrig);

                        
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies the pole display check boxes into _vm.PoleDisplaySettings but adds nothing to any
        /// EntityList, so saving these changes depends on whatever else saves that entity.
        /// </summary>
        private void UpdatePoleDisplaySettings()
        {
            _vm.PoleDisplaySettings.ShowActivity = chkShowActivity.Checked;
            _vm.PoleDisplaySettings.ShowProductImage = chkShowProductImage.Checked;
            _vm.PoleDisplaySettings.ShowStoreInfo = chkShowStoreInfo.Checked;
            _vm.PoleDisplaySettings.ShowTerminalInfo = chkShowTerminalInfo.Checked;
            _vm.PoleDisplaySettings.ShowTotals = chkShowTotals.Checked;

            _vm.PoleDisplaySettings.ShowCustomerName = chkShowCustomerName.Checked;
            _vm.PoleDisplaySettings.ShowCustomerSavings = chkShowCustomerSavings.Checked;
            _vm.PoleDisplaySettings.ShowCustomerStatus = chkShowCustomerStatus.Checked;
            _vm.PoleDisplaySettings.ShowCustomerYear = chkShowCustomerYear.Checked;
            _vm.PoleDisplaySettings.ShowEmployeeFirstName = chkShowEmployeeFirstName.Checked;
            _vm.PoleDisplaySettings.ShowEmployeeId = chkShowEmployeeId.Checked;
            // ShowImageDisplay takes its value from the same check box as ShowProductImage, so the
            // two always end up equal.
            _vm.PoleDisplaySettings.ShowImageDisplay = chkShowProductImage.Checked;
            _vm.PoleDisplaySettings.ConsolidateCart = chkConsolidate.Checked;
        }

        /// <summary>
        /// Each of the five formula controls saves its own default through SavePriceLevelDefault.
        /// The label entity is added to eList when it is Modified or Added, which is broader than
        /// the Modified-only check used for company settings.
        /// </summary>
        private void SavePriceLevelFormulas(EntityList<Entity> eList)
        {
            // Save price level formula if modified
            companyPriceLevelFormulaControl1.SavePriceLevelDefault();
            companyPriceLevelFormulaControl2.SavePriceLevelDefault();
            companyPriceLevelFormulaControl3.SavePriceLevelDefault();
            companyPriceLevelFormulaControl4.SavePriceLevelDefault();
            companyPriceLevelFormulaControl5.SavePriceLevelDefault();

            // Save price level labels if changed

            if (_priceLevelLabels.RowState == DataRowState.Modified || _priceLevelLabels.RowState == DataRowState.Added)
            {
                eList.Add(_priceLevelLabels);
            }
        }
        private void labelControl13_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lets the user pick a logo image, uploads it to S3 and, if a URL comes back, stores that
        /// URL on CompanyInfo, clears LogoFile and saves CompanyInfo at once rather than through a
        /// batch.
        /// </summary>
        private async void btnCloudBasedLogo_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";

                // If the user cancels the dialog, the method does nothing.
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string imagePath = dialog.FileName;

                    // string.Join puts an underscore between each of the three parts, so company
                    // code ABC with a .png file gives the key ABC_LogoImage_.png. Uploading
                    // another logo with the same extension produces the same key again.
                    string s3Key = string.Join("_", new object[] { GlobalPM.Instance.CompanyCode, "LogoImage", Path.GetExtension(imagePath) });
                    if (System.IO.File.Exists(imagePath))
                    {
                        Image img = Image.FromFile(imagePath);
                        // The access key, secret and bucket name used for the upload all come from
                        // BuildS3Settings.
                        AWSS3 awsSettings = GlobalPM.Instance.BuildS3Settings();
                        try
                        {


                            // Awaiting the upload keeps the UI thread free. Because the handler is
                            // async void, any exception must be caught inside this try; nothing
                            // can catch it higher up.
                            var imageUrl = await AWSImageTools.UploadLogo(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, imagePath: imagePath, key: s3Key,
                                AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                awsSettings.S3BucketName, LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);

                            // An empty or whitespace URL counts as a failed upload, and
                            // CompanyInfo and the preview are left unchanged.
                            if (!string.IsNullOrWhiteSpace(imageUrl))
                            {
                                GlobalPM.Instance.CompanyInfo.CompanyLogoImageUrl = imageUrl;
                                // LogoFile is set to null so that CompanyLogoImageUrl is the only
                                // logo reference kept on CompanyInfo.
                                GlobalPM.Instance.CompanyInfo.LogoFile = null;
                                pictureBoxLogo.ImageLocation = imageUrl;
                                // The save result is not checked here, so the user gets no message
                                // whether the save succeeds or fails.
                                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { GlobalPM.Instance.CompanyInfo }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Upload failures are only written to the console; no dialog is shown
                            // to the user.
                            Console.Write(ex.Message);
                        }

                    }
                }
            }
        }
        /// <summary>
        /// Resets the logo by clearing both the URL and LogoFile, showing the bundled resource
        /// image in the preview and saving CompanyInfo immediately.
        /// </summary>
        private void btnUseDefaultLogo_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalPM.Instance.CompanyInfo.CompanyLogoImageUrl = String.Empty;
                GlobalPM.Instance.CompanyInfo.LogoFile = null;
                pictureBoxLogo.Image = Resources.DaldaRixwText;
                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { GlobalPM.Instance.CompanyInfo }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // A null SaveResult makes this comparison false, so a save with no result reports
                // failure in the same way as an unchanged save.
                if (save.SaveResult?.SaveOperation == SaveOperation.Update)
                {
                    XtraMessageBox.Show(@"Logo updated");
                }
                else
                {
                    XtraMessageBox.Show(@"Save failed or there was no change to save");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        //Receipt Logo
        private async void btnReceiptLogoUpload_Click(object sender, EventArgs e)
        {
            // Follows the same pick, upload and save flow as the company logo, but writes to the
            // receipt logo URL.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png";
                dialog.Title = "Please select an image file to upload.";
                dialog.InitialDirectory = @"C:\";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string imagePath = dialog.FileName;

                    // The ReceiptLogoImage part keeps this key separate from the company logo key,
                    // e.g. ABC_ReceiptLogoImage_.jpg, so uploading one logo does not overwrite the
                    // other.
                    string s3Key = string.Join("_", new object[] { GlobalPM.Instance.CompanyCode, "ReceiptLogoImage", Path.GetExtension(imagePath) });
                    if (System.IO.File.Exists(imagePath))
                    {
                        Image img = Image.FromFile(imagePath);
                        AWSS3 awsSettings = GlobalPM.Instance.BuildS3Settings();
                        try
                        {


                            var imageUrl = await AWSImageTools.UploadLogo(GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode, imagePath: imagePath, key: s3Key,
                                AWSImageTools.NewClient(awsSettings.AccessKey, awsSettings.SecretAccessKey),
                                awsSettings.S3BucketName, LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);

                            if (!string.IsNullOrWhiteSpace(imageUrl))
                            {
                                // Only CompanyReceiptLogoUrl is set here; LogoFile and the main
                                // logo URL are left as they are.
                                GlobalPM.Instance.CompanyInfo.CompanyReceiptLogoUrl = imageUrl;

                                picReceiptLogo.ImageLocation = imageUrl;
                                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { GlobalPM.Instance.CompanyInfo }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.Write(ex.Message);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Clears the receipt logo by storing an empty URL and saving at once. The preview is
        /// emptied instead of being given a default image, unlike the company logo reset.
        /// </summary>
        private void btnClearLogo_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalPM.Instance.CompanyInfo.CompanyReceiptLogoUrl = String.Empty;
                picReceiptLogo.ImageLocation = String.Empty;
                // As with the company logo reset, a null SaveResult or any operation other than
                // Update shows the failure message.
                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { GlobalPM.Instance.CompanyInfo }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (save.SaveResult?.SaveOperation == SaveOperation.Update)
                {
                    XtraMessageBox.Show(@"Logo updated");
                }
                else
                {
                    XtraMessageBox.Show(@"Save failed or there was no change to save");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void spinReturnElligibleDays_EditValueChanged(object sender, EventArgs e)
        {
            // decimal.ToInt32 truncates toward zero, so 30.9 becomes 30. The value goes straight
            // into _vm on every edit, not only when the form is saved.
            _vm.ReturnElligibleDays = decimal.ToInt32(spinReturnElligibleDays.Value);
        }

        private void btnAddSpeedMenu_Click(object sender, EventArgs e)
        {
            using (var dlg = new AddOrUpdateSpeedMenuV2())
            {
                // The list is reloaded with RefetchSpeedMenus before the grid refreshes, so the
                // grid shows the stored menus rather than a locally added copy.
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    _vm.RefetchSpeedMenus();
                    gvSpeedMenus.RefreshData();
                }
            }
        }

        private void btnUpdateSpeedMenu_Click(object sender, EventArgs e)
        {
            try
            {
                // The focused row's data source index picks the entry in _vm.SpeedMenus.
                // Any failure while picking the row or running the dialog is
                // logged and shown.
                var dataSourceRowIndex = gvSpeedMenus.GetFocusedDataSourceRowIndex();
                var sm = _vm.SpeedMenus[dataSourceRowIndex];
                // The chosen entry is passed in so the dialog edits that menu; after OK the list
                // is reloaded in the same way as after an add.
                using (var dlg = new AddOrUpdateSpeedMenuV2(sm))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        _vm.RefetchSpeedMenus();
                        gvSpeedMenus.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
           
        }

        /// <summary>
        /// Uses the focused row to find the list entry, then loads the stored menu by Id and asks
        /// for confirmation. It deletes every item of each page, then each page, then the menu
        /// itself, and a single SaveChanges commits all of these deletes together.
        /// </summary>
        private void btnDeleteSpeedMenu_Click(object sender, EventArgs e)
        {
            try
            {
                var dataSourceRowIndex = gvSpeedMenus.GetFocusedDataSourceRowIndex();
                var sm = _vm.SpeedMenus[dataSourceRowIndex];
                var db = EntityTools.GetSpeedMenuById(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),sm.Id );
                // If the menu is not found, or a null entity comes back, the method returns
                // without a message and the list is not changed.
                if (db != null && !db.IsNullEntity)
                {
                    var dr = XtraMessageBox.Show(@"Are you sure you want to delete SpeedMenu " + db.DisplayName + @"?", @"Confirm Deletion", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // The entry is taken out of _vm.SpeedMenus before the stored deletes and
                        // the save, and the grid only refreshes after SaveChanges returns.
                        _vm.SpeedMenus.Remove(sm);
                        var pages = db.SpeedMenuPages?.ToList();
                        foreach (var mp in pages)
                        {
                            var items = mp.SpeedMenuPageItems?.ToList();
                            foreach (var spItem in items)
                            {
                                spItem.Delete();
                            }
                            mp.Delete();
                        }
                        
                        db.Delete();
                        GlobalPM.Instance.PersistenceManager.SaveChanges();
                        gvSpeedMenus.RefreshData();
                    }
                }
            }
            catch (Exception ex)
            {
                // This handler is the only one here that also sends the exception to the
                // distributed log.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, logToDistributedLog: true);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void lookUpEdit1_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the lookup's Delete button does anything here: it clears the displayed value
            // and also nulls the default speed menu ID in the view model, so the two stay in step.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                lookupSpeedMenus.EditValue = null;
                _vm.DefaultCompanySpeedMenuId = null;
            }
        }
        //Background Worker
        /// <summary>
        /// Method to break up the big load into a background worker chunck to prevent locking the screen and to give the user a visual indicator
        /// of progress with the loading of the CompanySetup form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // startTotalLogging times the whole load, while start is reset before each step. Each
            // step then appends a new line to _loadLogString with its own elapsed milliseconds.
            DateTime startTotalLogging = DateTime.Now;
            DateTime start = DateTime.Now;
            var gpm = GlobalPM.Instance;
            // Load order matters: the view model constructor below takes this CompanyInfo, and the
            // logo handlers later change and save the same global instance.
            gpm.CompanyInfo = EntityTools.GetCompanyByCompanyCode(gpm.PersistenceManager, gpm.CompanyCode, gpm.GetQueryStrategy(), LoggingService.Instance, gpm.ExCoreInfo.LoggingLevel);
            _loadLogString = _loadLogString + $"{Environment.NewLine}---Load CompanyInfo Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            // A new view model replaces any earlier _vm, so the Get calls that follow fill this
            // instance, and it is the one the save methods read from.
            _vm = new CompanySetupViewModel(gpm.CompanyInfo, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            _loadLogString = _loadLogString + $"{Environment.NewLine}---Build CompanySetup VM Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetCustomerInfoConfiguration();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetCompanyInfoConfiguration Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetSOCustomerInfoConfiguration();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetSOCustomerInfoConfiguration Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetAndSetInvGroups();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetAndSetInvGroups Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetAndSetSpeedMenus();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetAndSetSpeedMenus Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetAndSetPoCoverLetters();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetAndSetPoCoverLetters Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetPriceLevelFormulas();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetPriceLevelFormulas Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetPoleDisplaySettings();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetPoleDisplaySettings Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetCompanyLabels();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetCompanyLabels Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            start = DateTime.Now;
            _vm.GetCompanySettings();
            _loadLogString = _loadLogString + $"{Environment.NewLine}---GetCompanysettings Total Milliseconds: {DateTime.Now.Subtract(start).TotalMilliseconds}";

            // The last line records the total time from the first fetch to the end of the last
            // step.
            _loadLogString = _loadLogString +
                             $"{Environment.NewLine}bgwLoadData_DoWork Total Milliseconds: {DateTime.Now.Subtract(startTotalLogging).TotalMilliseconds}";
        }
    }
}
