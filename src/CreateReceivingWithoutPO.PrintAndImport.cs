/*
 * Builds and previews the printed receiving document after a save, and imports a comma-delimited
 * file of per-SKU price and quantity changes into the receipt being built without a purchase
 * order. The import runs in three stages that share form fields. ImportCounts parses the file on
 * the UI thread into _importItems and starts bgwImportCounts. The worker looks up the selected
 * vendor's products into _productList. The completion handler applies matched rows to
 * ProductsToOrder, offers vendor links for unmatched SKUs, then recalculates freight and discount.
 * The save worker's completion handler publishes company quantities globally, offers the preview
 * and closes the form.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using EntityServices;
using EntityServices.Models;
using Entity = IdeaBlade.Persistence.Entity;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Util;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using Newtonsoft.Json;
using RT2_5.Models;
using RT2_5.Models.Extensions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using HeadOffice2_5.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using RT_CoreUi.ReportPrintouts;
using RT_CoreUi.Forms;
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Utils;
using System.Web;
using Windows = System.Windows;

namespace HeadOffice2_5
{
    public partial class CreateReceivingWithoutPO : DevExpress.XtraEditors.XtraForm
    {
		#region Methods

        /// <summary>
        /// Records a manual price override as a price-change audit and adds it to eList, so it is
        /// saved only when the caller saves that list. The audited field is VariableMinPrice for
        /// variable-price items and Catalog Price otherwise. For example, OrigCalculatedPrice 4.00
        /// and CalculatedPrice 4.50 give an audit from 4.00 to 4.50 with the "=" operator and no
        /// rounding or percent.
        /// </summary>
        private static void CreateCalculatedPriceChange(EntityList<Entity> eList,
            VendorProductOrderViewModel rd)
        {

            PersistenceManager pm = GlobalPM.Instance.PersistenceManager;
            PriceChangeAuditPreview priceChangeAuditPreview = new PriceChangeAuditPreview()
            {
                ChangedBy = GlobalPM.Instance.Employee.EmployeeId,
                CompanyCode = GlobalPM.Instance.CompanyCode, 
                Rounded = false, 
                FieldModifier = "Manual Overide", 
                ModifiedField = rd.IsVariablePrice? "VariableMinPrice": "Catalog Price",
                ModifierFieldValue = rd.CalculatedPrice,
                Operator = "=",
                OriginalModifiedFieldValue = rd.OrigCalculatedPrice,
                PercentUsed = false,
                ProductId = rd.ProductId,
                ResultingFieldValue = rd.CalculatedPrice,
                RoundedToValue = 0m,
                RoundingDirection = "No Rounding",
                ValueForFormula = rd.CalculatedPrice,
            };

            PriceChangeAudit priceChangeAudit = PriceChangeAudit.Create(pm, priceChangeAuditPreview,
                LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

            eList.AddSafe(priceChangeAudit);

        }

        

        private void bgwSave_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        private void bgwSave_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // A false ContinueOn means the save stopped, so only the buttons are re-enabled and
            // the form stays open for corrections.
            if (!_createReceivingResult.ContinueOn)
            {
                if (_createReceivingResult.Warn)
                {
                    XtraMessageBox.Show(_createReceivingResult.WarningMessage);
                }
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnClear.Enabled = true;
                btnOpenProductVendorList.Enabled = true;
                btnClearQuantitiesOnly.Enabled = true;
                return;
            }
            else
            {
                // The dictionary is copied before it is published on the global instance, so later
                // changes to the form's own _companyQtyDictionary do not reach the shared one.
                GlobalPM.Instance.CompanyQtyDictionary = new Dictionary<long, decimal>(_companyQtyDictionary);
                GlobalPM.Instance.CompanyQtyMaxModifyDate = _companyQtyMaxModifyDate;
                progresspanelSave.Hide();
                btnSave.Enabled = true;
                btnCancel.Enabled = true;
                btnClear.Enabled = true;
                btnOpenProductVendorList.Enabled = true;
                btnClearQuantitiesOnly.Enabled = true;
                
                // Only the preview is optional; labels are printed either way before the form
                // closes with OK.
                if (XtraMessageBox.Show("Preview Receiving Document?", "Print?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    PrintReceiving(_receiving);
                }

                PrintLabels();

                DialogResult = DialogResult.OK;
                Close();
            }
        }

        

        /// <summary>
        /// Loads every detail row of the saved receiving and builds one view model per receiving,
        /// then shows the result in a print preview.
        /// </summary>
        private void PrintReceiving(Receiving  receivingDoc)
        {
            EntityList<viewReceivingFullDetail> dataList = new EntityList<viewReceivingFullDetail>();
            using (viewReceivingFullDetailService service = new viewReceivingFullDetailService())
            {
                // All three clauses are applied together, so a row must match the company name,
                // the inventory group and the receiving id.
                RdbQuery q = new RdbQuery(typeof(viewReceivingFullDetail));

                q.AddClause(viewReceivingFullDetail.CompanyNameEntityColumn, EntityQueryOp.EQ,
                    GlobalPM.Instance.CompanyInfo.CompanyName);
                q.AddClause(viewReceivingFullDetail.InvGroupIdEntityColumn, EntityQueryOp.EQ, receivingDoc.InvGroupId);
                q.AddClause(viewReceivingFullDetail.ReceivingIdEntityColumn, EntityQueryOp.EQ,
                    receivingDoc.Id);


                dataList.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager,
                    LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel));
            }
            List<ReceivingViewModel> receivingViewModels = new List<ReceivingViewModel>();
            // When no layout is configured for this workstation, pl stays null and that null is
            // passed to each view model.
            WorkstationPrinterLayout? wpl = EntityTools.GetMyWorkstationPrinterLayout(GlobalPM.Instance.PersistenceManager,
                GlobalPM.Instance.Workstation, HeadOfficeLayoutTypeEnum.Receiving,GlobalPM.Instance.GetQueryStrategy(),
                LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            PrinterLayout pl = wpl?.PrinterLayout;
            try
            {
                // The permission result is passed into every view model so that the one printout
                // follows the current employee's cost permission.
                var haveAccess = GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST");
                // Grouping by ReceivingId makes one view model per receiving; with the id filter
                // above this is normally a single group, and an empty query gives an empty
                // printout.
                var receivingGroups = dataList
                    .GroupBy(x => x.ReceivingId).ToList();
                foreach (var rg in receivingGroups)
                {
                    // The first row of the group holds the header values, and allRows supplies the
                    // detail lines.
                    viewReceivingFullDetail first = rg.First();
                    var allRows = rg.ToList();
                    var rvm = new ReceivingViewModel(first, allRows, haveAccess, GlobalPM.Instance.CostFormatString, pl);
                    if (rvm != null)
                    {
                        SerialNumberUtility.LoadIntoReceivingViewModel(rvm);
                        receivingViewModels.Add(rvm);
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false, "PrintReceiving");
            }

            try
            {
                ReceivingPrintout printSpoInventory = new ReceivingPrintout(GlobalPM.Instance.CostFormatString);
                printSpoInventory.DataSource = receivingViewModels;
                PrinterTools.ShowPreviewDialog(printSpoInventory, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false, "PrintReceiving");
            }
        }

        private void btnImportCounts_Click(object sender, EventArgs e)
        {
            //This is meant to be an updated version of imprt that will import updated Qty as well as costs
            ImportCounts();
        }

        /// <summary>
        /// Parsing runs on the UI thread before the worker starts, because the worker and its
        /// completion handler read _importItems and _filePath rather than receiving them as
        /// arguments.
        /// </summary>
        private void ImportCounts()
        {
            try
            {
                String file = String.Empty;
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.InitialDirectory = "c:\\";
                    openFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
                    // FilterIndex is one-based, so 2 preselects the "All files" entry rather than
                    // the .txt filter.
                    openFileDialog.FilterIndex = 2;
                    openFileDialog.RestoreDirectory = true;

                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        this._filePath = openFileDialog.FileName;
                        DateTime dtStart = DateTime.Now;
                        string msg = "Import Counts Process Timing";
                        if (!string.IsNullOrWhiteSpace(this._filePath))
                        {
                            // If the file is missing or cannot be parsed, _importItems is an empty
                            // list and the worker still runs, so no rows are applied.
                            this._importItems = this.ParseFile(this._filePath);
                            progressImportCounts.Show();
                            bgwImportCounts.RunWorkerAsync();
                            
                        }

                        msg += $"{Environment.NewLine}Import Counts Total Seconds: {DateTime.Now.Subtract(dtStart).TotalSeconds}";
                        LoggingService.Instance.LogTrace(msg, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false, nameof(ImportCounts));
            }
        }

        /// <summary>
        /// Reads comma-separated PriceAndQtyChangeRecord rows through FileUtilities. It never
        /// returns null: a missing file or a parse exception yields an empty list, and the parse
        /// time is logged in either case.
        /// </summary>
        private List<PriceAndQtyChangeRecord> ParseFile(string mappedOutputFileName)
        {
            var startDateTime = DateTime.Now;
            var resultList = new List<PriceAndQtyChangeRecord>();


            if (!File.Exists(mappedOutputFileName)) return resultList;

            try
            {
                // Read the file and split it into lines
                resultList = FileUtilities.ParseFile<PriceAndQtyChangeRecord>(mappedOutputFileName,
                   LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, ",");
            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo, false, nameof(ParseFile));
            }
            finally
            {
                LoggingService.Instance.LogTrace($"Parse File Total Seconds: {DateTime.Now.Subtract(startDateTime).TotalSeconds}"
                    , GlobalPM.Instance.LoggingLevel);
            }

            return resultList;
        }

        /// <summary>
        /// Runs on the background thread and only loads data: it fetches the selected vendor's
        /// product rows for the distinct SKUs in the import into _productList. All changes to the
        /// receipt happen later in the completion handler on the UI thread.
        /// </summary>
        private void bgwImportCounts_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this._filePath))
                {
                    using (viewProductVendorSimpleService service = new viewProductVendorSimpleService())
                    {
                        DateTime dtStart = DateTime.Now;
                        // Distinct keeps a SKU that appears on several import rows to a single
                        // lookup key.
                        var skuExList = this._importItems.Select(x => x.SkuExtended).Distinct().ToList();
                        this._productList = service.GetBySkuExtendedList(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode,
                            this._selectedVendor.VendorId, skuExList, LoggingService.Instance,
                            GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        LoggingService.Instance.LogTrace($"{Environment.NewLine}Get Product Info Total Seconds: {DateTime.Now.Subtract(dtStart).TotalSeconds}"
                            , GlobalPM.Instance.LoggingLevel);
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(bgwImportCounts_DoWork));
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message);
            }
        }


        private void bgwImportCounts_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressImportCounts.Description = string.Format("{0}", e.UserState);
        }

        /// <summary>
        /// Applies each import row by matching its SkuExtended against the vendor products the
        /// worker loaded. Rows with no vendor product, or with only a null entity, are collected as
        /// unmatched.
        /// </summary>
        private void bgwImportCounts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressImportCounts.Hide();
            try
            {
                var unmatchedList = new List<PriceAndQtyChangeRecord>();
                // The loop runs over a snapshot of _importItems, so the collection itself is not
                // enumerated while lines are added to the receipt.
                foreach (var item in this._importItems.ToList())
                {
                    var vendorItem =
                        this._productList.Find(x => x.ProductSkuExtended == item.SkuExtended);

                    if (vendorItem != null && !vendorItem.IsNullEntity)
                    {
                        AddImportLineToReceiving(item, vendorItem);

                    }
                    else
                    {
                        unmatchedList.Add(item);
                    }
                }

                HandleUnmatchedProducts(unmatchedList);

                // Freight and discount are spread once the imported lines and quantities are on
                // the receipt.
                CalculateFreightDiscount();
                // The case-requirement review runs last, after freight and discount are spread
                // across the lines.
                ReviewProductsForCaseRequirments();

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, nameof(bgwImportCounts_RunWorkerCompleted));
            }
        }

        /// <summary>
        /// For SKUs that had no row for this vendor, asks whether to create product-vendor links
        /// and saves them in batches. It does not add these rows to the receipt.
        /// </summary>
        private void HandleUnmatchedProducts(List<PriceAndQtyChangeRecord> unmatchedItems)
        {
            if (unmatchedItems.Count > 0)
            {
                var unMatchedPncList = new EntityList<Entity>();
                // Saves happen whenever 1000 added entities are pending, which keeps each save
                // call bounded in size.
                int saveChunkSize = 1000;

                var gpm = GlobalPM.Instance;
                if (XtraMessageBox.Show("Unmatched Items. Add?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    using (viewProductQuickInfoService outRecordService = new viewProductQuickInfoService())
                    {
                        var saveErrorCollection = new List<Entity>();

                        var skuExtendedList = unmatchedItems
                            .Select(s => s.SkuExtended)
                            .Distinct()
                            .ToList();

                        // Only SKUs that resolve to an existing product come back here, so an
                        // unmatched SKU with no product gets no link and gives no message.
                        var outRecordList = outRecordService.GetBySkuExtendedList(gpm.PersistenceManager,
                            skuExtendedList,
                            LoggingService.Instance, gpm.GetQueryStrategy(),
                            GlobalPM.Instance.ExCoreInfo.LoggingLevel);

                        for (var j = 0; j < outRecordList.Count; j++)
                        {
                            var foundProduct = outRecordList[j];

                            var newProductVendor = ProductVendor.Create(gpm.PersistenceManager, gpm.CompanyCode,
                                foundProduct.ProductId, this._vendorVM.Id,
                                foundProduct.SkuExtended, LoggingService.Instance,
                                gpm.ExCoreInfo.LoggingLevel);
                            unMatchedPncList.AddSafe(newProductVendor);

                            // Only entities still in the Added state count toward the batch. For
                            // example, the 1000th link created triggers a save, and links 1001
                            // onward start a new batch.
                            if (unMatchedPncList.Count(w => w.RowState == DataRowState.Added) < saveChunkSize)
                                continue;

                            var result = GlobalPM.Instance.SaveEntitesSafely(unMatchedPncList,
                                LoggingService.Instance,
                                gpm.ExCoreInfo.LoggingLevel);

                            // The pending list is cleared whether or not the save succeeds, so
                            // failed entities are not retried with the next batch.
                            if (result?.SaveResult?.Ok ?? false)
                                unMatchedPncList.Clear();
                            else
                            {
                                saveErrorCollection = result?.SaveResult?.EntitiesWithErrors?.ToList();
                                unMatchedPncList.Clear();
                            }
                        }

                        // Saves the last partial batch, for example 250 links when 2250 are
                        // created.
                        if (unMatchedPncList.Count > 0)
                        {
                            var result = GlobalPM.Instance.SaveEntitesSafely(unMatchedPncList,
                                LoggingService.Instance,
                                gpm.ExCoreInfo.LoggingLevel);

                            if (result?.SaveResult?.Ok ?? false)
                                unMatchedPncList.Clear();
                            else
                            {
                                saveErrorCollection = result?.SaveResult?.EntitiesWithErrors?.ToList();
                                unMatchedPncList.Clear();
                            }
                        }
                    }


                }
            }
        }

        /// <summary>
        /// Merges one import row into ProductsToOrder by SkuExtended. A new line starts at zero
        /// quantities before the file's values are applied. An existing line has its price replaced
        /// and its quantity increased.
        /// </summary>
        private void AddImportLineToReceiving(PriceAndQtyChangeRecord item, viewProductVendorSimple vendorItem)
        {
            var existingItem = this._receiveWitoutPurchaseOrderVM.ProductsToOrder.FirstOrDefault(c =>
                c.SkuExtended == item.SkuExtended);

            if (existingItem == null)
            {
                var newItem = new VendorProductOrderViewModel(vendorItem, 0, 0, 0, true);
                // Values above -0.1 are applied, so a price or quantity of 0 is taken as given and
                // a value of -1 leaves the field unchanged.
                if (item.Price > -0.1m)
                {
                    // The previous price is kept in OrigCalculatedPrice so the pair can later be
                    // recorded as a price-change audit.
                    newItem.OrigCalculatedPrice = newItem.CalculatedPrice;
                    newItem.CalculatedPrice = item.Price;
                }

                if (item.Quantity > -0.1m)
                {
                    newItem.Quantity = item.Quantity;
                }

                AddItemSafely(newItem);
            }
            else
            {
                // The item at idx is the same object as existingItem, so the changes below act
                // directly on the line already in the list.
                int idx = _receiveWitoutPurchaseOrderVM.ProductsToOrder.IndexOf(existingItem);
                var replacementVm = _receiveWitoutPurchaseOrderVM.ProductsToOrder[idx];
                if (item.Price > -0.1m)
                {
                    replacementVm.OrigCalculatedPrice = replacementVm.CalculatedPrice;
                    replacementVm.CalculatedPrice = item.Price;
                }

                if (item.Quantity > -0.1m)
                {
                    // Quantities add to what is already on the line instead of replacing it. For
                    // example, a line holding 5 that receives an import row of 3 ends at 8.
                    replacementVm.Quantity += item.Quantity;
                }
            }
        }


        #endregion
    }
}
