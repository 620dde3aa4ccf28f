/*
 * A four-page wizard that changes the store price of inventory rows across one or more stores.
 * Background workers load the stores, then the product rows for the chosen stores. The Next button
 * computes a new price for every product left visible in the grid, using the formula page's field,
 * operator, value and rounding. A last worker writes the selected results and one audit record per
 * change in a single save. Page state lives in the view model `_vm`, and each page's Next handler
 * depends on what the earlier pages stored there.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWaitForm;
using EntityServices.Services;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static RT2_5.Models.CoreConstants;

namespace HeadOffice2_5.Wizards
{
    public partial class StorePriceChangeWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the store list, product rows, lookup lists, chosen modifier and operator, the
        /// visible product list and the review list that all pages share.
        /// </summary>
        private StorePriceChangeWizardViewModel _vm;
        /// <summary>
        /// A list taken from the review rows when Next is pressed on the review page, so the save
        /// worker reads a fixed list rather than the bound collection.
        /// </summary>
        private List<StorePriceAdjustmentViewModel> _pricesToChange;
        /// <summary>
        /// Set by the save worker and read by its completion handler; the exact text "Saved
        /// Changes!" is what decides whether the form closes with OK.
        /// </summary>
        private string _saveResult;

        /// <summary>
        /// Opens on the store page with Back hidden, and starts the store load at once.
        /// </summary>
        public StorePriceChangeWizard()
        {
            InitializeComponent();
            _vm = new StorePriceChangeWizardViewModel(LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            btnBack.Hide();
            // Next and Cancel stay disabled until bgwLoadStores_RunWorkerCompleted turns them back
            // on, so the store grid cannot be used before it has data.
            btnCancel.Enabled = false;
            btnNext.Enabled = false;

            progressLoadStores.Show();
            bgwLoadStores.RunWorkerAsync();

            // Binds both formula-page lookups to the view model's lists; the user's picks come
            // back through the CloseUp handlers, not through the editors' values.
            bsModifierFields.DataSource = _vm.BaseFields;
            bsOperators.DataSource = _vm.Operators;
        }

        /// <summary>
        /// Moves forward one page and runs that page's work on the way. The store and product pages
        /// validate before moving on, the formula page builds the review rows, and the review page
        /// starts the save. Any exception is logged and the wizard stays on its current page.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == tabSelectStores)
                {
                    // At least one ticked store is needed; with none, a message is shown and the
                    // page does not change.
                    var selecteredStores = _vm.Stores.Count(i => i.Selected);

                    if (selecteredStores > 0)
                    {
                        // The product load is started only when the worker is idle; either way the
                        // wizard moves to the product page, where the grid fills once the worker
                        // completes.
                        if (!bgwLoadProducts.IsBusy)
                        {
                            btnBack.Show();
                            progressPanel1.Show();
                            bgwLoadProducts.RunWorkerAsync();
                        }
                        else
                        {
                            XtraMessageBox.Show("Products being fetched already.");
                        }

                        xtraTabControl1.SelectedTabPage = tabProductSelection;
                    }
                    else
                    {
                        XtraMessageBox.Show("Please Select the stores to modify the store price for.");
                        return;
                    }
                }
                else if (xtraTabControl1.SelectedTabPage == tabProductSelection)
                {
                    // Only rows that survive the grid's find panel and auto-filter row go into the
                    // price change.
                    _vm.VisibleList = GetVisibleRecords();

                    var selectedStores = _vm.Stores.Count(i => i.Selected);
                    // The summary counts distinct Department and Sku values among the visible
                    // rows. For example, 6 rows across 2 departments with 3 different SKUs show 6,
                    // 2 and 3.
                    var groupedDepartments = _vm.VisibleList.GroupBy(i => i.Department);
                    var departments = groupedDepartments?.Count();
                    var groupedSkus = _vm.VisibleList.GroupBy(i => i.Sku);
                    var groups = groupedSkus?.Count();
                    var totalRecords = _vm.VisibleList?.Count();

                    lblDistinctSkuGroups.Text = groups.ToString();
                    lblStoresIncludedCount.Text = selectedStores.ToString();
                    lblTotalDepartments.Text = departments.ToString();
                    lblTotalProducts.Text = totalRecords.ToString();
                    // The summary labels are filled before the empty check, so they already read 0
                    // when the message appears.
                    _vm.UseStorePrice = chkUseStorePrice.Checked;

                    if (_vm.VisibleList?.Any() == false)
                    {
                        XtraMessageBox.Show("No Products have been selected!");
                        return;
                    }

                    xtraTabControl1.SelectedTabPage = tabFormulaBuilder;
                }
                else if (xtraTabControl1.SelectedTabPage == tabFormulaBuilder)
                {             
                    // Cleared first so going Back and Next again rebuilds the review rows instead
                    // of adding to them.
                    _vm.StorePriceChangeList.Clear();

                    // get operator and modifier field
                    var fieldModifier = _vm.SelectedModifier?.Display;
                    var formulaOperator = _vm.SelectedOperator?.Display;

                    // The radio group index is compared with the enum value, so the order of the
                    // "$" and "%" items must match DollarOrPercentEnum.
                    bool isPercent = rgDollarOrPercent.SelectedIndex == (int)DollarOrPercentEnum.PERCENT;
                    // Ends up holding the value of the base field the formula started from, and is
                    // passed to the review row and then to the audit record.
                    decimal roundTo = 0;

                    decimal value = isPercent ? (decimal)spinValue.EditValue / 100 : (decimal)spinValue.EditValue; // if is percent divide by 100 to make it a decimal
                    // Read even when rounding is off; it is used only when chkRound is checked and
                    // is recorded as 0 otherwise.
                    decimal amount = (decimal)spinAmount.EditValue;
                    bool isDown = rgRoundingDirection.SelectedIndex == 1;

                    // Each visible row gets exactly one review row, whatever the formula does to
                    // it.
                    foreach (var row in _vm.VisibleList.ToList())
                    {
                        decimal newPrice = 0;

                        // When this box is cleared, no formula runs; newPrice and roundTo stay 0,
                        // and the review row carries UseStorePrice false.
                        if (chkUseStorePrice.Checked == true)
                        {
                            // Any operator other than "Add" goes to the subtraction branch. The
                            // switches match fixed display strings, and a field name not listed
                            // falls to default, leaving newPrice and roundTo at 0.
                            if (formulaOperator.Equals("Add"))
                            {
                                // Percent example: spinValue 10 becomes value 0.10, so a Catalog
                                // Price of 20.00 gives 22.00 here and 18.00 in the subtraction
                                // branch. In dollar mode the same entry gives 30.00 and 10.00.
                                if (isPercent == true)
                                {
                                    switch (fieldModifier)
                                    {
                                        case "Catalog Price":
                                            roundTo = row.CatalogPrice;
                                            newPrice = row.CatalogPrice + (row.CatalogPrice * value);                                            
                                            break;
                                        case "Minimum Advertised Price":

                                            roundTo = row.MinAdvertisedPrice;
                                            newPrice = row.MinAdvertisedPrice + (row.MinAdvertisedPrice * value);
                                            break;

                                        case "Average Cost":

                                            roundTo = row.AverageCost;
                                            newPrice = row.AverageCost + (row.AverageCost * value);
                                            break;

                                        case "Last Cost":

                                            roundTo = row.LastCost;
                                            newPrice = row.LastCost + (row.LastCost * value);
                                            break;

                                        case "Wholesale Price":

                                            roundTo = row.WholesalePrice;
                                            newPrice = row.WholesalePrice + (row.WholesalePrice * value);
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    switch (fieldModifier)
                                    {
                                        case "Catalog Price":
                                            roundTo = row.CatalogPrice;
                                            newPrice = row.CatalogPrice + value;
                                            break;
                                        case "Minimum Advertised Price":
                                            roundTo = row.MinAdvertisedPrice;
                                            newPrice = row.MinAdvertisedPrice + value;
                                            break;
                                        case "Average Cost":
                                            roundTo = row.AverageCost;
                                            newPrice = row.AverageCost + value;
                                            break;

                                        case "Last Cost":

                                            roundTo = row.LastCost;
                                            newPrice = row.LastCost + value;
                                            break;

                                        case "Wholesale Price":

                                            roundTo = row.WholesalePrice;
                                            newPrice = row.WholesalePrice + value;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                if (isPercent == true)
                                {
                                    switch (fieldModifier)
                                    {
                                        case "Catalog Price":
                                            roundTo = row.CatalogPrice;
                                            newPrice = row.CatalogPrice - (row.CatalogPrice * value);                                            
                                            break;
                                        case "Minimum Advertised Price":
                                            roundTo = row.MinAdvertisedPrice;
                                            newPrice = row.MinAdvertisedPrice - (row.MinAdvertisedPrice * value);
                                            break;

                                        case "Average Cost":
                                            roundTo = row.AverageCost;
                                            newPrice = row.AverageCost - (row.AverageCost * value);
                                            break;

                                        case "Last Cost":
                                            roundTo = row.LastCost;
                                            newPrice = row.LastCost - (row.LastCost * value);
                                            break;

                                        case "Wholesale Price":
                                            roundTo = row.WholesalePrice;
                                            newPrice = row.WholesalePrice - (row.WholesalePrice * value);
                                            break;
                                        default:
                                            break;

                                    }
                                }
                                else
                                {
                                    switch (fieldModifier)
                                    {
                                        case "Catalog Price":
                                            roundTo = row.CatalogPrice;
                                            newPrice = row.CatalogPrice - value;
                                            break;

                                        case "Minimum Advertised Price":

                                            roundTo = row.MinAdvertisedPrice;
                                            newPrice = row.MinAdvertisedPrice - value;
                                            break;

                                        case "Average Cost":

                                            roundTo = row.AverageCost;
                                            newPrice = row.AverageCost - value;
                                            break;

                                        case "Last Cost":

                                            roundTo = row.LastCost;
                                            newPrice = row.LastCost - value;
                                            break;

                                        case "Wholesale Price":

                                            roundTo = row.WholesalePrice;
                                            newPrice = row.WholesalePrice - value;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }

                            // Rounding replaces the cents of the computed price with the entered
                            // amount, working from the truncated whole-dollar part.
                            if (chkRound.Checked == true)
                            {
                                switch (rgRoundingDirection.SelectedIndex)
                                {
                                    // Example with amount 0.99: 12.37 truncates to 12 and becomes
                                    // 12.99.
                                    case (int)RoundingDirectionEnum.UP:  //round up                                                                       

                                        newPrice = Math.Truncate(newPrice) + amount;
                                        break;
                                    // Example with amount 0.99: 12.37 becomes 12 - (1.00 - 0.99) =
                                    // 11.99, the amount just below the whole dollar.
                                    case 1:  //round down                                                                                

                                        newPrice = Math.Truncate(newPrice) - ((decimal)1.00 - amount);
                                        break;
                                    default:
                                        break;
                                }
                            }                            
                        }

                        // The product grid's row keeps the stored price; the new price goes on the
                        // review row only, so going Back and Next again still shows the price
                        // before the change in the review grid and the audit record.
                        var originalPrice = row.StorePrice;
                        // Turns the radio index into the text shown in the review grid and kept
                        // for the audit, with "N/A" when rounding is off.
                        string roundingDirection = chkRound.Checked == true ? (rgRoundingDirection.SelectedIndex == 1 ? "Down" : "Up") : "N/A";

                        // The computed price goes on the new row's StorePrice, not on the product
                        // row. Every review row starts with Selected true, and Selected is the one
                        // editable column in the review grid.
                        _vm.StorePriceChangeList.Add(new StorePriceAdjustmentViewModel(
                            row,
                            fieldModifier,
                            roundTo,
                            round: chkRound.Checked == true ? true : false,
                            roundingDirection,
                            roundAmount: chkRound.Checked == true ? amount : 0,
                            originalStorePrice: originalPrice,
                            value,
                            formulaOperator,
                            isPercent
                            )
                        { Selected = true, StorePrice = newPrice, UseStorePrice = chkUseStorePrice.Checked });
                    }

                    // The review grid is bound straight to the view model's list, so unticking
                    // Selected there changes the rows the save step will read.
                    bsReviewData.DataSource = _vm.StorePriceChangeList;
                    gvReviewChanges.RefreshData();
                    xtraTabControl1.SelectedTabPage = tabReview;
                }
                else if (xtraTabControl1.SelectedTabPage == tabReview)
                {
                    // do save logic
                    _pricesToChange = _vm.StorePriceChangeList.ToList();
                    // The save is not awaited here; the progress panel stays up until
                    // bgwUpdatePrices_RunWorkerCompleted hides it.
                    progressUpdate.Show();
                    bgwUpdatePrices.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Only changes the visible page. Review rows, the visible list and the formula inputs are
        /// kept, so going forward again rebuilds from the same settings.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == tabProductSelection)
                {
                    xtraTabControl1.SelectedTabPage = tabSelectStores;
                    btnBack.Hide();
                }
                else if (xtraTabControl1.SelectedTabPage == tabFormulaBuilder)
                {
                    xtraTabControl1.SelectedTabPage = tabProductSelection;
                }
                else if (xtraTabControl1.SelectedTabPage == tabReview)
                {
                    xtraTabControl1.SelectedTabPage = tabFormulaBuilder;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Walks the grid's visible rows in display order and turns each into a data-source index
        /// into _vm.InvStoreQuantites. This keeps the result in step with the current find text,
        /// filters and sort.
        /// </summary>
        private ObservableCollection<InvStoreQtyViewModel> GetVisibleRecords()
        {
            var visiableRecords = new ObservableCollection<InvStoreQtyViewModel>();

            // RowCount counts the rows the view currently shows, after filtering, not the rows in
            // the bound list.
            for (int i = 0; i < gvProductsToSelect.RowCount; i++)
            {
                int rowHandle = gvProductsToSelect.GetVisibleRowHandle(i);
                int rowIndex = gvProductsToSelect.GetDataSourceRowIndex(rowHandle);
                visiableRecords.Add(_vm.InvStoreQuantites[rowIndex]);
            }

            return visiableRecords;
        }

        /// <summary>
        /// Runs on a worker thread, so it only fills the view model; binding happens in the
        /// completion handler on the UI thread.
        /// </summary>
        private void bgwLoadStores_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetActiveInvGroups();
        }

        /// <summary>
        /// Runs on the UI thread once loading ends. It binds the store grid and enables navigation
        /// that the constructor disabled.
        /// </summary>
        private void bgwLoadStores_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressLoadStores.Hide();
            bsStores.DataSource = _vm.Stores;
            gvStores.RefreshData();
            btnCancel.Enabled = true;
            btnNext.Enabled = true;
        }

        private void progressPanel2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on a worker thread and fills _vm.InvStoreQuantites, which the completion handler
        /// then binds to the product grid.
        /// </summary>
        private void bgwLoadProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetInvStoreQuantities();

        }

        /// <summary>
        /// GetVisibleRecords indexes into the same collection bound here, so the grid and the view
        /// model must keep pointing at one list.
        /// </summary>
        private void bgwLoadProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            bsProductsToSelect.DataSource = _vm.InvStoreQuantites;
            gvProductsToSelect.RefreshData();
            progressPanel1.Hide();
        }

        /// <summary>
        /// Shows the amount and direction inputs only while rounding is ticked. The price loop also
        /// checks chkRound itself, so hidden values are ignored.
        /// </summary>
        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRound.Checked == true)
            {
                lblAmount.Visible = true;
                spinAmount.Visible = true;
                lblRoundingDirection.Visible = true;
                rgRoundingDirection.Visible = true;
            }
            else
            {
                lblAmount.Visible = false;
                spinAmount.Visible = false;
                lblRoundingDirection.Visible = false;
                rgRoundingDirection.Visible = false;
            }
        }

        /// <summary>
        /// Stores the chosen base field in the view model by Id. If the value is null or not a
        /// whole number, the earlier selection is kept.
        /// </summary>
        private void lookupModifierField_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long setting))
            {
                _vm.SelectedModifier = _vm.BaseFields.FirstOrDefault(i => i.Id.Equals(setting));
            }
        }

        /// <summary>
        /// Same as the modifier lookup: the Id of the chosen item is parsed and matched against
        /// _vm.Operators, and the price loop reads its Display text.
        /// </summary>
        private void lookupOperator_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            if (long.TryParse(e.Value?.ToString(), out long setting))
            {
                _vm.SelectedOperator = _vm.Operators.FirstOrDefault(i => i.Id.Equals(setting));
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown as a dialog closes it with Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs on a worker thread and builds one batch of entities: each selected review row adds
        /// its updated inventory row and a new audit record. The whole batch is saved in one call.
        /// Any exception ends the run with its message in _saveResult.
        /// </summary>
        private void bgwUpdatePrices_DoWork(object sender, DoWorkEventArgs e)
        {
            var prods = new EntityList<Entity>();

            try
            {
                bgwUpdatePrices.ReportProgress(0, "Identifying Changes");
                // Collects the distinct product ids so the fetch asks for each product once, even
                // when several stores carry it.
                var productIds = _pricesToChange?.GroupBy(g => g.ProductId).Select(s => s.Key).ToList();
                var invStoreQuantities = new EntityList<InvStoreQty>();
                bgwUpdatePrices.ReportProgress(0, "Retrieving Entities");
                using (InvStoreQtyService invStoreQtyService = new InvStoreQtyService())
                {
                    // The rows of every store the changes name, not only the logged-in one.
                    invStoreQuantities = invStoreQtyService.GetByProductIdList(GlobalPM.Instance.PersistenceManager, productIds.ToList(), _pricesToChange.Select(p => p.InvGroupId).Distinct().ToList(), LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }
                // Rows the user unticked on the review page are skipped here, though their stores
                // and products were still fetched above.
                var selectedPrices = _pricesToChange?.Where(i => i.Selected == true)?.ToList();
                int index = 0;
                int total = selectedPrices.Count;
                foreach (var item in selectedPrices)
                {
                    index++;
                    bgwUpdatePrices.ReportProgress(0, $"Updating {index} of {total}");
                    // An inventory row is found by both product and store, since the same product
                    // has one row per store.
                    var quantity = invStoreQuantities.FirstOrDefault(x => x.ProductId.Equals(item.ProductId) && x.InvGroupId.Equals(item.InvGroupId));
                    quantity.StorePrice = item.StorePrice;
                    quantity.UseStorePrice = item.UseStorePrice;
                    quantity.ModifyDate = DateTime.Now;
                    prods.Add(quantity);

                    // The audit keeps the formula's inputs with the price before and after the
                    // change. Its RoundingDirection is forced to "N/A" when rounding was off,
                    // matching what the review row shows.
                    var changeAuditPreview = new PriceChangeAuditPreview
                    {
                        CompanyCode = GlobalPM.Instance.CompanyCode,
                        ChangedBy = GlobalPM.Instance.Employee.EmployeeId,
                        FieldModifier = item.ModifierField,
                        ModifierFieldValue = item.ModifierValue,
                        Operator = item.Operator,
                        Rounded = item.Round,
                        PercentUsed = item.IsPercent,
                        RoundedToValue = item.RoundTo,
                        RoundingDirection = item.Round == true ? item.RoundDirection : "N/A",
                        ValueForFormula = item.EnteredValue,
                        ResultingFieldValue = item.StorePrice,
                        ProductId = item.ProductId,
                        ModifiedField = "Store Price",
                        OriginalModifiedFieldValue = item.OriginalStorePrice,
                    };

                    // The audit's store is set after Create, from the review row, so each record
                    // points at the store whose price changed.
                    var priceChangeAudit = PriceChangeAudit.Create(GlobalPM.Instance.PersistenceManager, changeAuditPreview, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    priceChangeAudit.InvGroupId = item.InvGroupId;
                    prods.Add(priceChangeAudit);
                }
                bgwUpdatePrices.ReportProgress(0, "Saving Changes");
                // Progress is always reported as 0 percent; the UserState text carries the step
                // shown in the panel.
                var result = GlobalPM.Instance.SaveEntitesSafely(prods, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                bgwUpdatePrices.ReportProgress(0, "Saving Complete");

                // Success is judged only from the save result's operation kind; anything else,
                // including a null SaveResult, gives the "No changes" message.
                if (result.SaveResult != null && result.SaveResult.SaveOperation.Equals(SaveOperation.Add))
                {
                    _saveResult = $"Saved Changes!";
                }
                else
                {
                    _saveResult = $"No changes detected or saved.";
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                _saveResult = $"Exception: {ex.Message}";
            }
        }

        /// <summary>
        /// Runs on the UI thread and shows the worker's step text as the panel description.
        /// </summary>
        private void bgwUpdatePrices_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressUpdate.Description = $"{e.UserState}";
        }

        /// <summary>
        /// Always shows the message; only the exact success text closes the form with OK, so after
        /// an error the user stays on the review page and can try again.
        /// </summary>
        private void bgwUpdatePrices_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressUpdate.Hide();
            XtraMessageBox.Show(_saveResult);
            if (_saveResult.Equals("Saved Changes!"))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
