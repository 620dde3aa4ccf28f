/*
 * Loads product-sales rows into a pivot grid and drives the grid's printing, custom summaries,
 * top-X limits and customer exports. A refresh runs on a BackgroundWorker: DoWork splits the
 * selected date range into batches of at most 30 days, and FetchDataBatch appends each batch's
 * rows to _tempData. RunWorkerCompleted then swaps _tempData with _dataList, rebinds bsDataList
 * and refreshes the grid. The MailChimp, CSV and Avery 5160 label actions start from the grid's
 * visible customer e-mails or its drill-down rows, which are mapped back into _dataList by list
 * index. Layout-related grid events enable the layout widget's Save button and reload the top-X
 * field names.
 */
using DevExpress.Data.PivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.XtraPivotGrid.Localization;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Reports.Labels;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Exports;
using HeadOffice2_5.Properties;
using HeadOffice2_5.Prompts;
using HeadOffice2_5.Utilities;
using IdeaBlade.Persistence;
using RT_CoreUi;
using RT_CoreUi.Forms;
using RT_CoreUi.RT_CoreEvents;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Reports.Forms
{
    public partial class ProductSalesReportsForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shows the print-options prompt, then prints the pivot grid with a header built from
        /// _defaultHeader and the selected date range. Nothing is printed if the prompt is not
        /// confirmed with OK.
        /// </summary>
        private void PrintGrid()
        {
            try
            {
                // The options object is created only once and reused afterwards, so choices
                // confirmed in the prompt carry over to the next print from this form.
                if (_printGridOptions is null)
                {
                    _printGridOptions = new EntityServices.Models.PrintGridOptions { AutoFitToPagesWidth = 1 };
                }
                using (PrintGridOptionsPrompt frm = new PrintGridOptionsPrompt(_printGridOptions))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Stores the confirmed options so the prompt opens with them next time.
                        _printGridOptions = frm.PrintGridOptions;

                        // The header has two lines: the default header, then the start and end
                        // dates as short dates joined by "to".
                        string headerText = $"{_defaultHeader}{Environment.NewLine}{GetStartDate().ToShortDateString()} to {GetEndDate().ToShortDateString()}";

                        PageHeaderFooter phFooter = PrintingUtility.BuildPivotHeaderFooter(this.printableComponentLink1.PageHeaderFooter as PageHeaderFooter, headerText, 14);

                        EntityServices.Utilities.PivotGridTools.PrintGrid(this.pivotReportInventory, phFooter, this.printableComponentLink1, this.LookAndFeel, frm.PrintGridOptions, EntityServices.Services.LoggingService.Instance
                            , GlobalPM.Instance.ExCoreInfo);

                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// PrintGrid handles its own exceptions, so this handler's catch only sees failures that
        /// escape PrintGrid's own handler.
        /// </summary>
        private void btnPrintGrid_Click(object sender, EventArgs e)
        {
            try
            {
                PrintGrid();
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnShowFieldList_Click(object sender, EventArgs e)
        {
            // Opens the pivot grid's field-list customization window, where fields can be moved
            // between areas; those moves raise the field area events handled below.
            this.pivotReportInventory.FieldsCustomization();
        }

        /// <summary>
        /// Starts a background fetch and shows the progress panel, which RunWorkerCompleted hides
        /// again.
        /// </summary>
        private void btnRefreshData_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while the worker is already running,
            // so a click during a fetch does nothing.
            if (!this.bgwFetchData.IsBusy)
            {
                this.progressPanel1.Show();
                this.bgwFetchData.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on the worker thread. Any exception is logged and handed to RunWorkerCompleted
        /// through e.Result instead of being thrown, and the timing trace is written even after a
        /// failure.
        /// </summary>
        private void bgwFetchData_DoWork(object sender, DoWorkEventArgs e)
        {
            // _tempData is the list the grid is not bound to after the previous swap, so it can be
            // emptied here while the grid keeps showing the old rows.
            this._tempData.Clear();
            this.bgwFetchData.ReportProgress(0, "Fetching Data");

            DateTime dtStart = DateTime.Now;
            DateTime dtTimerLast = DateTime.Now;
            TimeSpan retrieveResultDataList = new TimeSpan();
            TimeSpan retrieveFetchData = new TimeSpan();
            int retrieveFetchDataCount = 0;

            try
            {
                DateTime fromDate = this.GetStartDate();
                DateTime toDate = this.GetEndDate();

                // Splits the range into 30-day batches. For a 75-day range: day 0 to just before
                // day 30, day 30 to just before day 60, then the remaining 15 days from day 60 to
                // the end date, for 3 batches. A range of exactly 30 days fails the > 30 test and
                // is fetched as a single batch.
                TimeSpan totalDays = toDate.Subtract(fromDate);
                while (totalDays.TotalDays > 30)
                {
                    retrieveFetchDataCount++;
                    DateTime nextDate = fromDate.AddDays(30);
                    // Each batch ends one millisecond before the next batch's start, so a row
                    // stamped exactly at the boundary falls into only one batch, assuming the
                    // search treats its bounds inclusively.
                    FetchDataBatch(fromDate, nextDate.AddMilliseconds(-1));
                    fromDate = nextDate;

                    totalDays = toDate.Subtract(fromDate);
                }
                // The last batch covers the remainder up to the end date, which is why the count
                // is increased once more outside the loop.
                retrieveFetchDataCount++;
                FetchDataBatch(fromDate, toDate);


                // dtTimerLast is still equal to its value at the start, so this measures the time
                // taken by all batches together.
                retrieveFetchData = (DateTime.Now).Subtract(dtTimerLast);
                dtTimerLast = DateTime.Now;

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // The exception travels in e.Result so that RunWorkerCompleted can show its
                // message; the rows appended before the failure stay in _tempData and are not
                // shown.
                e.Result = ex;
            }

            TimeSpan tsTotalTime = (DateTime.Now).Subtract(dtStart);
            // The average is total elapsed time divided by the number of batches; for example, 900
            // ms over 3 batches logs 300.
            double tsAvgTime = tsTotalTime.TotalMilliseconds / retrieveFetchDataCount;
            string outLine = String.Format("ProductSalesReport FetchData Total Milliseconds: {0}", tsTotalTime.TotalMilliseconds);
            outLine += String.Format("{0}Batch Count: {1}, Batch Avg Milliseconds: {2}", Environment.NewLine, retrieveFetchDataCount, tsAvgTime);
            outLine += String.Format("{0}Retrieve Main Data Total Milliseconds: {1}", Environment.NewLine, retrieveFetchData.TotalMilliseconds.ToString());
            EntityServices.Services.LoggingService.Instance.LogTrace(outLine, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Fetches one date window for the current company and appends one view model per returned
        /// row to _tempData. It runs on the worker thread and relies on DoWork having cleared
        /// _tempData first.
        /// </summary>
        private void FetchDataBatch(DateTime tStart, DateTime tEnd)
        {
            // Sends a status text with the batch's dates through the worker's progress reporting.
            bgwFetchData.ReportProgress(0, "Fetching " + tStart.ToShortDateString() + " to " + tEnd.ToShortDateString());

            using (viewProductSalesService productSalesService = new viewProductSalesService())
            {
                viewProductSalesSearchDTO dataSearchObj = new viewProductSalesSearchDTO(GlobalPM.Instance.CompanyCode);
                dataSearchObj.StartDate = tStart;
                dataSearchObj.EndDate = tEnd;
                // Every batch uses the same _transactionStatusList, so all windows are filtered by
                // the same transaction statuses.
                dataSearchObj.TransactionStatusList = _transactionStatusList;

                EntityList<viewProductSales> dataList = productSalesService.SearchBy(GlobalPM.Instance.PersistenceManager, dataSearchObj, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (viewProductSales item in dataList)
                {
                    // Rows are appended, not replaced, so _tempData builds up across all batches
                    // of one refresh.
                    this._tempData.Add(new viewProductSalesViewModel(item));
                }
            }
        }

        /// <summary>
        /// Runs after DoWork ends. On success it makes the fetched rows the grid's data; on failure
        /// it hides the progress panel, shows the error and keeps the rows already shown.
        /// </summary>
        private void bgwFetchData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // A thrown exception arrives in e.Error and a caught one in e.Result. The ?? order
                // matters: reading Result when Error is set rethrows the error, so Result is read
                // only when Error is null.
                Exception fetchError = e.Error ?? e.Result as Exception;
                if (fetchError != null)
                {
                    // Returning here skips the swap, so _dataList and the grid keep the previous
                    // refresh's rows.
                    this.progressPanel1.Hide();
                    XtraMessageBox.Show(fetchError.Message);
                    return;
                }

                // _dataList and _tempData are swapped, so the next refresh's Clear() empties
                // the list the grid is no longer bound to.
                var previousData = this._dataList;
                this._dataList = this._tempData;
                this._tempData = previousData;
                // Rebinding the data source to the swapped-in list is what makes the new rows
                // visible to the grid.
                this.bsDataList.DataSource = this._dataList;
                this.progressPanel1.Hide();

                // Refreshes the pivot after rebinding so its summaries are recomputed over the new
                // rows.
                this.pivotReportInventory.RefreshData();

                // Reapplies the collapsed state held in _currentLayout after the refresh.
                EntityServices.Utilities.PivotGridTools.RestoreCollapsedState(pivotReportInventory, _currentLayout, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Moving, reordering, hiding or resizing a field changes the layout, so each of these four
        /// handlers enables Save and reloads the top-X field names.
        /// </summary>
        private void pivotReportInventory_FieldAreaChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);

            this.LoadTopXFieldNames();
        }

        private void pivotReportInventory_FieldAreaIndexChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);

            this.LoadTopXFieldNames();
        }

        private void pivotReportInventory_FieldVisibleChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);

            this.LoadTopXFieldNames();
        }

        private void pivotReportInventory_FieldWidthChanged(object sender, PivotFieldEventArgs e)
        {
            this.layoutWidget1.SetSaveButtonEnabledState(true);

            this.LoadTopXFieldNames();
        }

        /// <summary>
        /// Computes the custom-summary data fields from the drill-down rows behind each cell.
        /// Unparseable values count as 0 because TryParse returns 0 on failure. Any exception is
        /// logged and the cell is left to the grid.
        /// </summary>
        private void pivotReportInventory_CustomSummary(object sender, DevExpress.XtraPivotGrid.PivotGridCustomSummaryEventArgs e)
        {
            try
            {
                string fieldName = e.DataField.FieldName;
                // Only data fields set to a Custom summary type are computed here; the field
                // checks below compare object references, not names.
                if (e.DataField.SummaryType == PivotSummaryType.Custom)
                {
                    // Margin percentage is the sum of Margin divided by the sum of UnitPrice over
                    // the cell's rows; margins of 20 and 30 on unit prices of 100 and 100 give 50
                    // / 200 = 0.25.
                    if (ReferenceEquals(e.DataField, fieldMarginPerc))
                    {
                        decimal customValue = 0;
                        IList rows = e.CreateDrillDownDataSource();
                        Hashtable summaryValues = new Hashtable();
                        decimal totalMargin = 0;
                        decimal totalUnitPrice = 0;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                            object value = row["Margin"];
                            object unitPriceValue = row["UnitPrice"];
                            decimal rowMargin;
                            // Values are parsed through their text form, so any type whose
                            // ToString parses as a decimal is accepted.
                            decimal.TryParse(value.ToString(), out rowMargin);
                            decimal rowUnitPrice;
                            decimal.TryParse(unitPriceValue.ToString(), out rowUnitPrice);
                            totalMargin += rowMargin;
                            totalUnitPrice += rowUnitPrice;
                        }
                        // A zero unit-price total gives 0 instead of a division by zero.
                        if (totalUnitPrice != 0)
                        {
                            customValue = totalMargin / totalUnitPrice;
                        }

                        e.CustomValue = customValue;
                    }

                    // Markup percentage divides summed Margin by summed Cost; margin 50 on cost
                    // 200 gives 0.25, and a zero cost total gives 0.
                    if (ReferenceEquals(e.DataField, fieldMarkupPerc))
                    {
                        decimal customValue = 0;
                        IList rows = e.CreateDrillDownDataSource();
                        Hashtable summaryValues = new Hashtable();
                        decimal totalMargin = 0;
                        decimal totalCost = 0;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                            object value = row["Margin"];
                            object costValue = row["Cost"];
                            decimal rowMargin;
                            decimal.TryParse(value.ToString(), out rowMargin);
                            decimal rowCost;
                            decimal.TryParse(costValue.ToString(), out rowCost);
                            totalMargin += rowMargin;
                            totalCost += rowCost;
                        }
                        if (totalCost != 0)
                        {
                            customValue = totalMargin / totalCost;
                        }

                        e.CustomValue = customValue;
                    }

                    // Store credit is per customer, not per sale, so each customer code is counted
                    // once. A customer appearing in three rows with credit 50 adds 50, not 150.
                    if (ReferenceEquals(e.DataField, fieldCustomerStoreCredit))
                    {
                        Dictionary<long, decimal> storeCreditList = new Dictionary<long, decimal>();
                        IList rows = e.CreateDrillDownDataSource();
                        Hashtable summaryValues = new Hashtable();
                        for (int i = 0; i < rows.Count; i++)
                        {
                            PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                            object value = row["CustomerCode"];
                            object custStoreCredit = row["CustomerStoreCredit"];
                            if (value != null && custStoreCredit != null)
                            {
                                long custCode = 0;
                                long.TryParse(value.ToString(), out custCode);
                                decimal parsedStoreCredit = 0;
                                decimal.TryParse(custStoreCredit.ToString(), out parsedStoreCredit);

                                // Only the first credit seen for a customer code is kept. Codes
                                // that fail to parse all become 0 and therefore share one entry.
                                if (!storeCreditList.ContainsKey(custCode))
                                {
                                    storeCreditList.Add(custCode, parsedStoreCredit);
                                }
                            }
                        }

                        // The cell value is the sum of the distinct customers' credits; it is 0
                        // when there are no rows.
                        e.CustomValue = storeCreditList.Sum(s => s.Value);
                    }

                    // Original price is weighted by quantity: summed ExtOrigPrice divided by
                    // summed SoldQty. An extended 30 on 3 units plus 20 on 1 unit gives 50 / 4 =
                    // 12.5, not the plain mean of 10 and 20, which is 15.
                    if (ReferenceEquals(e.DataField, fieldOrigPrice1))
                    {
                        decimal customValue = 0;
                        IList rows = e.CreateDrillDownDataSource();
                        Hashtable summaryValues = new Hashtable();
                        decimal totalExtOrigPrice = 0;
                        decimal totalSoldQty = 0;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                            object extOrigPrice = row["ExtOrigPrice"];
                            object soldQty = row["SoldQty"];
                            decimal parsedExtOrigPrice;
                            decimal.TryParse(extOrigPrice.ToString(), out parsedExtOrigPrice);
                            decimal parsedSoldQty;
                            decimal.TryParse(soldQty.ToString(), out parsedSoldQty);
                            totalExtOrigPrice += parsedExtOrigPrice;
                            totalSoldQty += parsedSoldQty;
                        }
                        // A zero sold-quantity total gives 0 instead of a division by zero.
                        if (totalSoldQty != 0)
                        {
                            customValue = totalExtOrigPrice / totalSoldQty;
                        }

                        e.CustomValue = customValue;
                    }

                    // Unit price uses the same weighting: summed ExtUnitPrice divided by summed
                    // SoldQty, or 0 when the quantity total is 0.
                    if (ReferenceEquals(e.DataField, fieldUnitPrice1))
                    {
                        decimal customValue = 0;
                        IList rows = e.CreateDrillDownDataSource();
                        Hashtable summaryValues = new Hashtable();
                        decimal totalExtUnitPrice = 0;
                        decimal totalSoldQty = 0;
                        for (int i = 0; i < rows.Count; i++)
                        {
                            PivotDrillDownDataRow row = rows[i] as PivotDrillDownDataRow;
                            object extUnitPrice = row["ExtUnitPrice"];
                            object soldQty = row["SoldQty"];
                            decimal parsedExtUnitPrice;
                            decimal.TryParse(extUnitPrice.ToString(), out parsedExtUnitPrice);
                            decimal parsedSoldQty;
                            decimal.TryParse(soldQty.ToString(), out parsedSoldQty);
                            totalExtUnitPrice += parsedExtUnitPrice;
                            totalSoldQty += parsedSoldQty;
                        }
                        if (totalSoldQty != 0)
                        {
                            customValue = totalExtUnitPrice / totalSoldQty;
                        }

                        e.CustomValue = customValue;
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Limits one pivot field to its top N values, ranked by the field picked in
        /// lookupFilterBy, and clears the limit on every other field, so at most one field is
        /// limited at a time.
        /// </summary>
        private void SetShowTopX()
        {
            // While _isUpdatingLayout is set, the editor change events change no fields and do not
            // enable Save.
            if (_isUpdatingLayout) return;

            try
            {
                string topFieldName = this.lookupTopFieldName.EditValue?.ToString();
                string filterFieldName = this.lookupFilterBy.EditValue?.ToString();

                PivotGridField filterField = null;
                //find our filterField
                foreach (PivotGridField field in this.pivotReportInventory.Fields)
                {
                    // Fields are matched by Name. If several match, the last one wins; if none
                    // match, filterField stays null and the sort is set to no field.
                    if (field.Name == filterFieldName)
                    {
                        filterField = field;
                    }
                }
                //set our topX setting
                foreach (PivotGridField field in this.pivotReportInventory.Fields)
                {
                    // A null or unmatched top field name matches no field, so every field is reset
                    // below.
                    if (field.Name == topFieldName)
                    {
                        // The spin editor's value is converted to int; the top field then shows
                        // that many values, with the rest grouped as Others when the check box is
                        // ticked.
                        field.TopValueCount = Convert.ToInt32(this.spinTopCount.Value);
                        field.TopValueShowOthers = this.chkTopShowOthers.Checked;

                        // Existing sort conditions are cleared before the summary sort field is
                        // changed.
                        field.SortBySummaryInfo.Conditions.Clear();
                        field.SortBySummaryInfo.Field = filterField;
                    }
                    else
                    {
                        // Count 0 together with ShowOthers false removes any earlier top-X setting
                        // from this field.
                        field.TopValueCount = 0;
                        field.TopValueShowOthers = false;
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Runs even after a logged exception, so Save is enabled and the field names reload
            // whatever happened above.
            this.layoutWidget1.SetSaveButtonEnabledState(true);
            this.LoadTopXFieldNames();
        }

        /// <summary>
        /// The field lookup, the count editor and the Others check box all reapply the top-X
        /// setting through SetShowTopX.
        /// </summary>
        private void lookupTopFieldName_EditValueChanged(object sender, EventArgs e)
        {
            SetShowTopX();
        }

        private void spinTopCount_EditValueChanged(object sender, EventArgs e)
        {
            SetShowTopX();
        }

        private void chkTopShowOthers_CheckedChanged(object sender, EventArgs e)
        {
            SetShowTopX();
        }

        private void pivotReportInventory_CustomAppearance(object sender, PivotCustomAppearanceEventArgs e)
        {
        }

        private void btnSendToMailChimp_Click(object sender, EventArgs e)
        {
            this.SendToMailChimp();
        }

        /// <summary>
        /// Builds the e-mail list only when _emailConfig has been set; otherwise the click does
        /// nothing.
        /// </summary>
        private void btnSendEmails_Click(object sender, EventArgs e)
        {
            if (this._emailConfig != null)
            {
                this.BuildEmailList();
            }
        }

        /// <summary>
        /// Sends the customers shown in the report to a MailChimp list form. A customer is included
        /// only if its code appears in the pivot's drill-down rows and its e-mail is among the
        /// visible values of fieldCustEmail. Errors are logged without a message box.
        /// </summary>
        private void SendToMailChimp()
        {
            try
            {
                List<long> customerIds = new List<long>();
                // Each drill-down row carries its index in the source list, which is used to reach
                // the matching view model in _dataList.
                PivotDrillDownDataSource ds = this.pivotReportInventory.CreateDrillDownDataSource();
                int rowNum = 0;
                foreach (PivotDrillDownDataRow row in ds)
                {
                    rowNum += 1;
                    int rowIndex = row.ListSourceRowIndex;
                    // Indexes outside _dataList are skipped, which guards against a list of a
                    // different size.
                    if (rowIndex > -1 && rowIndex < _dataList.Count)
                    {
                        viewProductSalesViewModel vm = _dataList[rowIndex];
                        if (vm != null)
                        {
                            // A missing customer code becomes 0, so rows without a customer add
                            // the single id 0.
                            if (!customerIds.Contains(vm.CustomerCode.GetValueOrDefault()))
                            {
                                customerIds.Add(vm.CustomerCode.GetValueOrDefault());
                            }
                        }
                    }
                }
                System.Console.WriteLine(String.Format("RowCount: {0}", rowNum));

                // Blank and whitespace-only e-mails are dropped; with none left, the customer
                // query and the form are skipped.
                List<object> custEmailList = this.fieldCustEmail.GetVisibleValues();

                List<string> emailList = new List<string>();
                foreach (object o in custEmailList)
                {
                    string email = o.ToString();
                    if (!String.IsNullOrWhiteSpace(email))
                    {
                        emailList.Add(email);
                    }
                }

                if (emailList.Count > 0)
                {
                    using (CustomerService custService = new CustomerService())
                    {
                        EntityList<RT2_5.Models.Customer> customerList = custService.GetByEmailList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, emailList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        List<EntityServices.ViewModels.CustomerBaseViewModel> mailChimpList = new List<CustomerBaseViewModel>();
                        foreach (RT2_5.Models.Customer cust in customerList)
                        {
                            // Customers found by e-mail are kept only if their code was in the
                            // drill-down rows.
                            if (customerIds.Contains(cust.CustomerCode))
                            {
                                mailChimpList.Add(new CustomerBaseViewModel(cust, false));
                            }
                        }

                        // The company's MailChimp API key is passed into the list form along with
                        // the selected customers.
                        string apiKey = GlobalPM.Instance.CompanyInfo.MailChimpApiKey;

                        using (MailChimpListForm frm = new MailChimpListForm(apiKey, mailChimpList, Resources.Logo_Tray, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                        {
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Writes the customers whose e-mails are visible in fieldCustEmail to a CSV file chosen by
        /// the user. No drill-down filter is applied here. Errors are logged without a message box.
        /// </summary>
        private void btnExportCustomersCSV_Click(object sender, EventArgs e)
        {
            try
            {
                List<object> custEmailList = this.fieldCustEmail.GetVisibleValues();
                
                List<string> emailList = new List<string>();
                foreach (object o in custEmailList)
                {
                    string email = o.ToString();
                    if (!String.IsNullOrWhiteSpace(email))
                    {
                        emailList.Add(email);
                    }
                }

                if (emailList.Count > 0)
                {
                    using (CustomerService custService = new CustomerService())
                    {
                        // Customers are looked up by e-mail within the current company.
                        EntityList<RT2_5.Models.Customer> customerList = custService.GetByEmailList(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, emailList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                        List<HeadOffice2_5.Exports.CustomerExportRecord> customerExportList = new List<HeadOffice2_5.Exports.CustomerExportRecord>();
                        foreach (RT2_5.Models.Customer cust in customerList)
                        {
                            customerExportList.Add(new HeadOffice2_5.Exports.CustomerExportRecord(cust));
                        }

                        using (SaveFileDialog exportDialog = new SaveFileDialog())
                        {
                            exportDialog.Filter = "CSV|*.csv";
                            exportDialog.Title = "Select Destination";
                            if (exportDialog.ShowDialog() == DialogResult.OK)
                            {
                                // A cancelled dialog or an empty file name writes nothing.
                                if (!String.IsNullOrWhiteSpace(exportDialog.FileName))
                                {
                                    string path = exportDialog.FileName;
                                    using (StreamWriter writer = new StreamWriter(path))
                                    {
                                        // Invariant culture keeps number and date formatting in
                                        // the CSV independent of the machine's regional settings.
                                        // The writers are disposed in nested order, which flushes
                                        // the CSV output before the file is closed.
                                        using (CsvHelper.CsvWriter csv = new CsvHelper.CsvWriter(writer, System.Globalization.CultureInfo.InvariantCulture))
                                        {
                                            csv.WriteRecords(customerExportList);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Subscribes to the layout widget's SendLayout event, then hands the widget the last
        /// layout id saved for this report, together with the company, employee and logging
        /// settings.
        /// </summary>
        private void ProductSalesReportsForm_Load(object sender, EventArgs e)
        {
            this.layoutWidget1.SendLayout += LayoutWidget1_SendLayout;
            long layoutId = LastLayoutUtility.LoadLastLayoutId(this._reportName, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            this.layoutWidget1.SetProps(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.Employee.EmployeeId, EntityServices.Services.LoggingService.Instance
                , GlobalPM.Instance.LoggingLevel, this._reportName, layoutId);
        }

        /// <summary>
        /// Prints address labels for the customers in the pivot's drill-down rows, using each
        /// customer's first address. Customers with no address or a null address entity are left
        /// out.
        /// </summary>
        private void PrintAvery5160Labels()
        {
            try
            {
                List<long> customerIds = new List<long>();
                PivotDrillDownDataSource ds = this.pivotReportInventory.CreateDrillDownDataSource();
                int rowNum = 0;
                foreach (PivotDrillDownDataRow row in ds)
                {
                    rowNum += 1;
                    int rowIndex = row.ListSourceRowIndex;
                    if (rowIndex > -1 && rowIndex < _dataList.Count)
                    {
                        viewProductSalesViewModel vm = _dataList[rowIndex];
                        if (vm != null)
                        {
                            if (!customerIds.Contains(vm.CustomerCode.GetValueOrDefault()))
                            {
                                customerIds.Add(vm.CustomerCode.GetValueOrDefault());
                            }
                        }
                    }
                }
                System.Console.WriteLine(String.Format("RowCount: {0}", rowNum));

                List<object> custEmailList = this.fieldCustEmail.GetVisibleValues();

                List<string> emailList = new List<string>();
                foreach (object o in custEmailList)
                {
                    string email = o.ToString();
                    if (!String.IsNullOrWhiteSpace(email))
                    {
                        emailList.Add(email);
                    }
                }

                // Here customers are fetched by the collected ids, not by e-mail, so the e-mail
                // list built above does not narrow the labels.
                using (CustomerService custService = new CustomerService())
                {
                    EntityList<RT2_5.Models.Customer> customerList = custService.GetByIdList(GlobalPM.Instance.PersistenceManager, customerIds.ToList(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);

                    List<CustomerBaseViewModel> printLabelViewModelCollection = new List<CustomerBaseViewModel>();
                    List<AddressPrintLabelViewModel> addressPrintLabelViewModelCollection = new List<AddressPrintLabelViewModel>();
                    foreach (RT2_5.Models.Customer cust in customerList)
                    {
                        if (customerIds.Contains(cust.CustomerCode))
                        {
                            printLabelViewModelCollection.Add(new CustomerBaseViewModel(cust, false));

                            // Only the first address in the customer's address collection is used;
                            // a null collection yields no label.
                            RT2_5.Models.CustomerAddress custAddr = cust.CustomerAddresses?.FirstOrDefault();
                            
                            if (custAddr != null && !custAddr.IsNullEntity)
                            {
                                addressPrintLabelViewModelCollection.Add(new AddressPrintLabelViewModel(custAddr, cust.FullName));
                            }
                        }
                    }

                    // The preview opens only when at least one address label was built.
                    if (addressPrintLabelViewModelCollection.Count > 0)
                    {
                        using (CustomerAddressAvery5160Label report = new CustomerAddressAvery5160Label())
                        {
                            report.DataSource = addressPrintLabelViewModelCollection;
                            PrinterTools.ShowPreviewDialog(report, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Opens the Avery 5160 label preview; PrintAvery5160Labels logs its own errors.
        /// </summary>
        private void btnPrintAvery5160Labels_Click(object sender, EventArgs e)
        {
            this.PrintAvery5160Labels();
        }
    }
}
