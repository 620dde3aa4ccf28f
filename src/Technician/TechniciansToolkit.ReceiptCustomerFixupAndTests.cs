/*
 * Holds maintenance and diagnostic actions for the technician toolkit form. They cover a batched
 * background fix driven by the procProductLastRcvdFix stored procedure, a timing test that builds
 * and removes unsaved transaction details, and an import that assigns customers to receipts whose
 * number starts with "1.3 ". There are also a custom receipt designer test and timing tests for
 * SKU generation. Background jobs run on BackgroundWorker instances: DoWork does the database
 * work, ProgressChanged copies the reported text into progressPanel1, and RunWorkerCompleted hides
 * that panel. The click handler stores the chosen import path in _recCustomerFixupFileName before
 * starting the worker that reads it. Each action catches and logs its own exceptions through
 * LoggingService instead of rethrowing them.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.Utils.Drawing;
using EntityServices.Services;
using DevExpress.XtraPrinting;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Util;
using System.Diagnostics;
using System.IO;
using EntityServices;
using IdeaBlade.Persistence.Rdb;
using System.Device.Location;
using EntityServices.ViewModels;
using DevExpress.XtraReports.UI;
using RT2_5.Models.Interfaces;
using EntityServices.Utilities;
using RT2_5.Models.Extensions;
using System.Web.UI;
using Control = System.Windows.Forms.Control;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        #region Copied from WipedUserData tile

        /// <summary>
        /// Calls the procedure in a loop, one batch per pass, and keeps a running total in
        /// _productLastRcvdFixBatchUpdateCount. The loop ends when a batch updates fewer rows than
        /// the batch size. For example, with a batch size of 1000, passes returning 1000, 1000 and
        /// then 340 leave a total of 2340 and stop after the third pass. The total is a field and
        /// is not reset in this method, so it keeps growing across runs unless it is cleared before
        /// the worker starts.
        /// </summary>
        private void bgwProductLastRcvdFix_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                // Reports the current total before the procedure runs, so the panel shows a count
                // while a slow batch is in progress.
                bgwProductLastRcvdFix.ReportProgress(0, string.Format("Updated {0} records", _productLastRcvdFixBatchUpdateCount));

                var dbQuery = new StoredProcRdbQuery("dbo", "procProductLastRcvdFix", typeof(procProductLastRcvdFix));
                // The batch size is the only parameter, and it caps how many rows one call may
                // update.
                dbQuery.Parameters.Add(new IdeaBlade.Rdb.RdbParameter("@batchSize", System.Data.DbType.Int32) { Value = _productLastRcvdFixBatchSize });

                var entList = GlobalPM.Instance.PersistenceManager.GetEntities<procProductLastRcvdFix>(dbQuery);
                // If no rows come back, or UpdateCount is null, the result falls back to "0". With
                // a positive batch size, that 0 then ends the loop at the short-batch check below.
                var updateCountStr = entList?.FirstOrDefault()?.UpdateCount?.ToString() ?? "0";

                var batchUpdateCount = 0;
                // A value that does not parse as an int stops the loop without adding anything to
                // the total.
                if (!int.TryParse(updateCountStr, out batchUpdateCount))
                {
                    break;
                }
                _productLastRcvdFixBatchUpdateCount += batchUpdateCount;

                bgwProductLastRcvdFix.ReportProgress(0, string.Format("Updated {0} records", _productLastRcvdFixBatchUpdateCount));

                // A short batch means the procedure found fewer rows than it was allowed to fix,
                // so nothing remains. A full batch means more rows may still need fixing.
                if (batchUpdateCount < _productLastRcvdFixBatchSize)
                {
                    break;
                }

                bgwProductLastRcvdFix.ReportProgress(0, string.Format("Updated {0} records. Sleep...", _productLastRcvdFixBatchUpdateCount));
                // Blocks only the worker thread, so the form stays responsive while the next batch
                // waits.
                System.Threading.Thread.Sleep(_productLastRcvdFixBatchDelay);

                bgwProductLastRcvdFix.ReportProgress(0, string.Format("Updated {0} records", _productLastRcvdFixBatchUpdateCount));
            }
        }

        private void bgwProductLastRcvdFix_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // BackgroundWorker raises this on the thread that started it, so touching the UI panel
            // here is allowed. Every ReportProgress call above passes a string, so UserState is
            // set.
            progressPanel1.Description = e.UserState.ToString();
        }

        private void bgwProductLastRcvdFix_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs whether or not DoWork threw. The Error property is not inspected, so a failure
            // only hides the panel.
            progressPanel1.Hide();
        }

        /// <summary>
        /// This is a timing test. It builds 100 unsaved details on an existing voided transaction
        /// and logs how long each step takes. stepStopwatch is passed by ref, so each step is timed
        /// on its own, while sw covers the whole process.
        /// </summary>
        private void TransactionDetailDeleteTest()
        {
            // Each step appends a line to this text, and the whole text is both logged and shown
            // at the end.
            var result = "TransactionDetailDeleteTest Logging:";

            Stopwatch sw = Stopwatch.StartNew();
            Stopwatch stepStopwatch = Stopwatch.StartNew();

            try
            {
                var testDetails = new EntityList<TransactionDetail>();
                var tranDetails = new EntityList<IdeaBlade.Persistence.Entity>();

                //Get a voided transaction
                Transaction tran = null;
                using (var tranService = new TransactionService())
                {
                    var q = new RdbQuery(typeof(Transaction));
                    q.AddClause(TransactionDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, true);
                    // Uses a page size of one, and only the first result is kept. If no voided
                    // transaction exists, tran stays null and no details are created.
                    var cur = new PagedRdbQuery(q)
                    {
                        PageSize = 1,
                        PagesShouldOverlap = true
                    };
                    tran = tranService.ToEntityListPaged(GlobalPM.Instance.PersistenceManager,
                                                                            LoggingService.Instance,
                                                                            cur,
                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                            GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
                }
                // Passing true here lets the shared step stopwatch time the next step separately.
                result += LogLineUtil.Timing(Environment.NewLine + "Retrieve Voided Transaction", ref stepStopwatch, true);


                //Get a Product
                Product prod = null;
                using (var prodSvc = new ProductService())
                {
                    var q = new RdbQuery(typeof(Product));
                    // Excludes products flagged as units of measure, so the test details reference
                    // an ordinary product.
                    q.AddClause(ProductDataRow.IsUOMEntityColumn, EntityQueryOp.EQ, false);
                    var cur = new PagedRdbQuery(q)
                    {
                        PageSize = 1,
                        PagesShouldOverlap = true
                    };
                    prod = prodSvc.ToEntityListPaged(GlobalPM.Instance.PersistenceManager,
                                                                    LoggingService.Instance,
                                                                    cur,
                                                                    GlobalPM.Instance.GetQueryStrategy(),
                                                                    GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();
                }
                result += LogLineUtil.Timing(Environment.NewLine + "Retrieve Product", ref stepStopwatch, true);

                //Create some transaction details
                if (tran != null && !tran.IsNullEntity && prod != null && !prod.IsNullEntity)
                {
                    // Creates 100 details for the one product. Each has a quantity of 1, and its
                    // original, unit and line prices all equal the product price.
                    var cnt = 100;
                    for (var i = 0; i < cnt; i++)
                    {
                        // The details are created in the persistence manager under the voided
                        // transaction's InvGroupId and Id. They are never saved.
                        var td = TransactionDetail.Create(
                            GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.CompanyCode,
                            tran.InvGroupId,
                            tran.Id);

                        td.ProductId = prod.Id;
                        td.OrigPrice = prod.Price;
                        td.UnitPrice = prod.Price;
                        td.Quantity = 1;
                        td.TotalLineItemPrice = prod.Price;

                        // testDetails is the list that the commission lookups and the removal step
                        // below work on.
                        testDetails.AddSafe(td);
                    }
                }
                result += LogLineUtil.Timing(Environment.NewLine + "Create Test Details", ref stepStopwatch, true);

                //Query for Transaction Commissions
                var tdIds = testDetails.Select(s => s.Id)?.ToList();

                // With QueryStrategy.CacheOnly this reads only entities already in the cache, and
                // it filters them on the IDs of the new details.
                var tranComms = GlobalPM.Instance.PersistenceManager.GetEntities<TransactionCommission>(QueryStrategy.CacheOnly)
                    ?.Where(w => tdIds.Contains(w.TransactionDetailId));


                result += LogLineUtil.Timing(Environment.NewLine + "Pull nonexistent commissions", ref stepStopwatch, true);

                //Pull each one's commission child
                foreach (var td in testDetails)
                {
                    // Reading the TransactionCommissions navigation for each new detail is the
                    // step being timed here. The children are gathered into the untyped entity
                    // list.
                    tranDetails.AddRange(td.TransactionCommissions);
                }


                result += LogLineUtil.Timing(Environment.NewLine + "Pull nonexistent commissions foreach", ref stepStopwatch, true);

                //Remove the details directly through the PersistenceManager
                GlobalPM.Instance.PersistenceManager.RemoveEntities(testDetails);

                // Times the bulk removal of all 100 details through the persistence manager.
                result += LogLineUtil.Timing(Environment.NewLine + "PM.RemoveEntities() Test", ref stepStopwatch, true);
            }
            catch (Exception ex)
            {
                // An exception skips the remaining steps, but the full timing, the trace log and
                // the message box below still run.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

            stepStopwatch.Stop();
            // Passing false reports the overall stopwatch as it stands instead of preparing it for
            // another step.
            result += LogLineUtil.Timing(Environment.NewLine + "Full Process", ref sw, false);

            LoggingService.Instance.LogTrace("TechToolkit", result, GlobalPM.Instance.LoggingLevel);
            XtraMessageBox.Show(result);
        }
        #endregion


        #region tileV1_3RecCustomerFixup

        /// <summary>
        /// Asks for confirmation, then lets the user pick a .txt file. Its path is stored in a
        /// field for the worker to read. The worker is created and wired only once, and it starts
        /// only when it is not already running.
        /// </summary>
        private void tileV1_3RecCustomerFixup_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                var message = "This will use an import file to make sure receipts imported from v1.3 of DaldaRix " +
                    Environment.NewLine +
                    "linked to customers properly. Currently the file MUST be tab-delimited and have the following columns " +
                    Environment.NewLine +
                    "in the following order:" +
                    Environment.NewLine +
                    "ReceiptNum\tCustomerId\tCustomerFirstName\tCustomerLastName\tCustomerEmail\tCustomerPhone\tReceiptDateTime" +
                    Environment.NewLine + Environment.NewLine +
                    "Do you want to continue?";

                if (XtraMessageBox.Show(message, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (var dlg = new OpenFileDialog())
                    {
                        dlg.Filter = "Txt files (*.txt)|*.txt";
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // Must be assigned before RunWorkerAsync, because DoWork reads this
                            // field rather than receiving an argument.
                            _recCustomerFixupFileName = dlg.FileName;

                            // Creating the worker lazily, once, keeps its event handlers from
                            // being subscribed again on later clicks.
                            if (_bgwV1_3RecCustomerFixup == null)
                            {
                                _bgwV1_3RecCustomerFixup = new BackgroundWorker();
                                _bgwV1_3RecCustomerFixup.DoWork += _bgwV1_3RecCustomerFixup_DoWork;
                                _bgwV1_3RecCustomerFixup.ProgressChanged += _bgwV1_3RecCustomerFixup_ProgressChanged;
                                _bgwV1_3RecCustomerFixup.RunWorkerCompleted += _bgwV1_3RecCustomerFixup_RunWorkerCompleted;
                            }

                            // RunWorkerAsync throws InvalidOperationException when the worker is
                            // busy, so a click during a run does not start a second pass.
                            if (!_bgwV1_3RecCustomerFixup.IsBusy)
                            {
                                progressPanel1.Show();
                                _bgwV1_3RecCustomerFixup.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void _bgwV1_3RecCustomerFixup_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressPanel1.Description = e.UserState.ToString();
        }

        private void _bgwV1_3RecCustomerFixup_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Skips the header line and splits each remaining line on tabs, mapping columns by
                // position. A row with fewer than seven columns throws inside ToList. That
                // exception is caught below, so nothing is changed. For example, a row starting
                // "1.3 1234\t55\tAnn\tLee" gives ReceiptNum "1.3 1234" and first name "Ann".
                var receiptImports = File.ReadLines(_recCustomerFixupFileName).Skip(1)
                    .Select(line => line.Split('\t'))
                    .Select(columns => (ReceiptNum: columns[0],
                                        CustomerId: columns[1],
                                        CustomerFirstName: columns[2],
                                        CustomerLastName: columns[3],
                                        CustomerEmail: columns[4],
                                        CustomerPhone: columns[5],
                                        ReceiptDateTime: columns[6])).ToList();

                int count = 0;
                var receipts = new EntityList<Transaction>();
                var custs = new EntityList<viewCustomerLite>();
                var customerDictionary = new Dictionary<string, long>();

                using (var customerSvc = new viewCustomerLiteService())
                {
                    var q = new RdbQuery(typeof(viewCustomerLite));
                    // Loads every customer row with no filter, because all matching below happens
                    // in memory.
                    custs = customerSvc.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                            LoggingService.Instance,
                                            q,
                                            GlobalPM.Instance.GetQueryStrategy(),
                                            GlobalPM.Instance.LoggingLevel);

                    // Maps CustomerId to CustomerCode and ignores blank IDs. When an ID appears
                    // more than once, the first row in load order wins.
                    customerDictionary = custs.Where(w => !string.IsNullOrWhiteSpace(w.CustomerId))
                            ?.GroupBy(g => g.CustomerId).ToDictionary(x => x.Key, y => y.FirstOrDefault().CustomerCode)
                            ?? new Dictionary<string, long>();
                }

                using (var tranSvc = new TransactionService())
                {
                    var q = new RdbQuery(typeof(Transaction));
                    // Only receipts whose TransactionNumber begins with "1.3 ", including the
                    // trailing space, are loaded. They are fetched in pages of 5000.
                    q.AddClause(TransactionDataRow.TransactionNumberEntityColumn, EntityQueryOp.StartsWith, "1.3 ");

                    var cur = new PagedRdbQuery(q)
                    {
                        PageSize = 5000
                    };
                    receipts = tranSvc.ToEntityListPaged(GlobalPM.Instance.PersistenceManager,
                                                                            LoggingService.Instance,
                                                                            cur,
                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                            GlobalPM.Instance.LoggingLevel);
                }

                foreach (var item in receiptImports)
                {
                    string transactionNumber = item.ReceiptNum;
                    // The import's ReceiptNum must equal the full transaction number exactly, so
                    // it needs the "1.3 " prefix too. The loaded receipts are searched linearly
                    // for each import row.
                    var transaction = receipts.FirstOrDefault(f => f.TransactionNumber.Equals(transactionNumber));

                    // Import rows with no matching receipt are skipped without being reported.
                    if (transaction != null && !transaction.IsNullEntity)
                    {
                        viewCustomerLite cust = null;
                        // The string comparisons are exact and case-sensitive. A customer whose
                        // first or last name is null simply does not match.
                        var selectedCusts = custs?.Where(w=>string.Equals(w.CustomerFirstName, item.CustomerFirstName) &&
                                                               string.Equals(w.CustomerLastName, item.CustomerLastName))?.ToList() ?? new List<viewCustomerLite>();

                        // Exactly one name match is accepted directly. Zero matches leave cust
                        // null, so the receipt keeps its current customer.
                        if(selectedCusts.Count == 1)
                        {
                            cust = selectedCusts.FirstOrDefault();
                        }
                        else if(selectedCusts.Count > 1)
                        {
                            //We've got more than one return, try to narrow down by Email
                            if (!string.IsNullOrWhiteSpace(item.CustomerEmail))
                            {
                                // Email only narrows the choice when the import row has one. A
                                // customer with a null primary email simply does not match.
                                cust = selectedCusts.FirstOrDefault(w => string.Equals(w.CustomerEmailPrimary, item.CustomerEmail));
                            }

                            //If still nothing, try to narrow down by first and last name
                            if(cust == null || cust.IsNullEntity)
                            {
                                // This applies the same name test that built selectedCusts. So
                                // when several customers share a non-blank name pair and email did
                                // not decide, the first one in load order is taken. For example,
                                // two customers named "Ann Lee" with a blank import email resolve
                                // to whichever loaded first.
                                if(!string.IsNullOrWhiteSpace(item.CustomerFirstName) &&
                                   !string.IsNullOrWhiteSpace(item.CustomerLastName))
                                {
                                    // The names cannot be null here, because string.Equals above
                                    // matched them against non-blank import names.
                                    cust = selectedCusts.FirstOrDefault(w => w.CustomerFirstName.Equals(item.CustomerFirstName) &&
                                                        w.CustomerLastName.Equals(item.CustomerLastName));
                                }
                            }
                        }

                        if (cust != null && !cust.IsNullEntity)
                        {
                            // Only the receipt's CustomerCode changes. count also includes
                            // receipts that already had this code.
                            transaction.CustomerCode = cust.CustomerCode;
                            count++;
                        }
                    }
                }

                if (count > 0)
                {
                    // All assigned receipts are saved in one call, and only when at least one was
                    // assigned. An exception earlier in DoWork skips this save.
                    GlobalPM.Instance.PersistenceManager.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                // Because the exception is caught here, the worker's completion event reports no
                // error.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void _bgwV1_3RecCustomerFixup_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            progressPanel1.Hide();
            // This appears even when DoWork logged an exception, because that exception never
            // reaches this handler.
            XtraMessageBox.Show("Complete");
        }
        #endregion

        #region Custom Report Test

        /// <summary>
        /// Builds a receipt report from default print parameters and opens it in the custom report
        /// designer as a modal dialog. The using block disposes the designer after it closes.
        /// </summary>
        private void CustomReceiptTest()
        {
            try
            {
                // No fields are set, so the report is built from whatever defaults the parameter
                // object has.
                var rptParams = new EntityServices.Models.ReceiptPrintParams();

                var report = new EntityServices.Reports.ReceiptReport(rptParams);

                using (var designer = new Reports.Designer.CustomReportDesigner(report))
                {
                    designer.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void tileCustomReceiptTest_ItemClick(object sender, TileItemEventArgs e)
        {
            CustomReceiptTest();
        }
        #endregion

        #region SKU Extension Sequence Test

        /// <summary>
        /// Requests 100,000 next available SKUs in one call. It then shows the count, the first 20
        /// SKUs and the elapsed time.
        /// </summary>
        private void SkuExtSequenceTest()
        {
            try
            {
                var extSkuList = new EntityList<procGetNextAvailableSku>();
                var sw = Stopwatch.StartNew();
                var result = "Test Params:";

                extSkuList = EntityTools.GetNextAvailableSkus(
                    GlobalPM.Instance.PersistenceManager,
                    100000,
                    false,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo);

                // If the list is null, the null-conditional Count formats as an empty value rather
                // than throwing.
                result += string.Format("{0}Count of Skus Returned: {1}", Environment.NewLine, extSkuList?.Count);

                // A null list gives a null Count, and the comparison with 0 is then false, so the
                // listing is skipped.
                if(extSkuList?.Count > 0)
                {
                    result += Environment.NewLine + "First 20 Returned:";

                    foreach (var item in extSkuList.Take(20).ToList())
                    {
                        result += string.Format("{0}{1}", Environment.NewLine, item.NextSku);
                    }
                }

                // The elapsed time includes building the result text as well as the query itself.
                result += LogLineUtil.Timing(Environment.NewLine + "Query", ref sw, false);
                XtraMessageBox.Show(result);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Times the same call for 20 request sizes. A fresh stopwatch is used for each size, and
        /// the returned SKUs are discarded, so only the timings are shown.
        /// </summary>
        private void SkuExtSequenceBatchTest()
        {
            try
            {
                // The request sizes rise from 10,000 to 175,000, each one timed separately.
                var list = new List<int> { 10000, 20000, 25000, 30000, 40000, 50000, 60000, 70000, 75000, 80000, 90000, 100000, 110000, 120000, 130000, 140000, 150000, 160000, 170000, 175000 };
                var result = "Test Params:";

                foreach (var cnt in list)
                {
                    var sw = Stopwatch.StartNew();

                    EntityTools.GetNextAvailableSkus(
                    GlobalPM.Instance.PersistenceManager,
                    cnt,
                    false,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.ExCoreInfo);

                    // Each line pairs a requested count with its elapsed time.
                    result += LogLineUtil.Timing(string.Format("{0}Count: {1},", Environment.NewLine, cnt), ref sw, false);
                }

                XtraMessageBox.Show(result);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
        #endregion
        /// <summary>
        /// This tile runs only the single 100,000-SKU test.
        /// </summary>
        private void tileSkuExtSequenceTest_ItemClick(object sender, TileItemEventArgs e)
        {
            SkuExtSequenceTest();
        }

        private void tileOnOrderFixup_ItemClick(object sender, TileItemEventArgs e)
        {
            // Opens the on-order quantity fix-up form as a modal dialog. The form is disposed
            // after it closes.
            using (var dlg = new OnOrderQuantityFixUpForm())
            {
                dlg.ShowDialog();
            }

        }

        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call, so the components container is
            // released there and not during finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
