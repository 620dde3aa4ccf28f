/*
 * Gathers the technician toolkit's maintenance and test actions, each started by a tile click on
 * this form. Most actions open a service object, call it with the shared persistence manager,
 * query strategy, logger and logging level from GlobalPM, and then show or log a count. The
 * quantity check runs in steps: two modal prompts store their choices in form fields, then a
 * BackgroundWorker reads those fields off the UI thread and releases itself when done. The
 * printer-layout check loads three whole tables and links two named layouts to each workstation
 * that lacks them. The SMS test refreshes a stored access token if needed before it posts one
 * message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Odbc;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices;
using EntityServices.DTO;
using IdeaBlade.Util;
using Newtonsoft.Json;
using EntityServices.SakariUtils;
using EntityServices.SakariUtils.Models;
using RT_CoreUi;
using RT_CoreUi.Forms;
using RT_CoreUi.Utilities;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using EntityServices.Interfaces;

namespace HeadOffice2_5.Technician
{
    public partial class TechniciansToolkit : XtraForm
    {
        #region backgroundworker

        /// <summary>
        /// Collects an inventory group and a date range, then runs the quantity check on a
        /// background worker while the progress panel is shown.
        /// </summary>
        public void VerifyCurrentSoAvailableQtys()
        {
            try
            {
                

                // A non-null worker means a run is still in progress, so a second click does
                // nothing until the completed handler clears the field.
                if (bgwVerifyCurrentSoAvailableQtys == null)
                {

                    using (var cvsForm = new HeadOffice2_5.Prompts.InvGroupSelection())
                    {
                        if (cvsForm.ShowDialog() == DialogResult.OK)
                        {
                            // These fields hand the user's choices to the DoWork handler, which
                            // runs on another thread, so they must be set before RunWorkerAsync.
                            _selectedInvGroupId = cvsForm.InvGroupId;
                            _storeName = cvsForm.StoreName;
                        }
                        else
                        {
                            // Cancelling the group prompt ends the call before any worker exists,
                            // so nothing needs cleaning up.
                            return;
                        }
                    }

                    using (var sdrForm = new SelectDateRangeForm())
                    {
                        if (sdrForm.ShowDialog() == DialogResult.OK)
                        {
                            _dateStart = sdrForm.SelectedDateStart;
                            _dateEnd = sdrForm.SelectedDateEnd;
                        }
                        else
                        {
                            // Cancelling the date prompt returns before the worker is created, but
                            // the group fields set above keep their new values.
                            return;
                        }
                    }


                        bgwVerifyCurrentSoAvailableQtys = new BackgroundWorker();
                        bgwVerifyCurrentSoAvailableQtys.WorkerReportsProgress = true;
                        bgwVerifyCurrentSoAvailableQtys.DoWork += bgwVerifyCurrentSoAvailableQtys_DoWork;
                        bgwVerifyCurrentSoAvailableQtys.RunWorkerCompleted += bgwVerifyCurrentSoAvailableQtys_RunWorkerCompleted;
                        // The panel stays visible until RunWorkerCompleted hides it.
                        progressPanel1.Description = @"Fetching Quantities...";
                        progressPanel1.Show();
                        // Returns at once; the work runs on a thread-pool thread and the
                        // completion event is raised back on the UI thread.
                        bgwVerifyCurrentSoAvailableQtys.RunWorkerAsync();
                    
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }


        /// <summary>
        /// Runs on the worker thread. It must not touch controls, so it reads only the fields set
        /// before the worker started.
        /// </summary>
        private void bgwVerifyCurrentSoAvailableQtys_DoWork(object sender, DoWorkEventArgs e)
        {
            var stopwatch = Stopwatch.StartNew();
            string traceMessage = @"List Load Timing DoWork:";

            try
            {
                // Exceptions are caught and logged here, so they do not reach the completed
                // handler as an error.
                VerifyCurrentSoAvailableQtys_process(_selectedInvGroupId, _dateStart, _dateEnd);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            LoggingService.Instance.LogTrace(@"GlobaPM CustomerList", traceMessage, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Releases the worker after each run so that VerifyCurrentSoAvailableQtys can start a new
        /// one.
        /// </summary>
        private void bgwVerifyCurrentSoAvailableQtys_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string traceMessage = @"List Load Timing RunWorkerCompleted:";
            // Unsubscribing before Dispose drops the form's handler references from the finished
            // worker.
            bgwVerifyCurrentSoAvailableQtys.RunWorkerCompleted -= bgwVerifyCurrentSoAvailableQtys_RunWorkerCompleted;
            bgwVerifyCurrentSoAvailableQtys.DoWork -= bgwVerifyCurrentSoAvailableQtys_DoWork;
            bgwVerifyCurrentSoAvailableQtys.Dispose();
            // Clearing the field reopens the null check that guards a new run.
            bgwVerifyCurrentSoAvailableQtys = null;

            // This runs on the UI thread, so hiding the panel from here is allowed.
            progressPanel1.Hide();
            LoggingService.Instance.LogTrace(@"GlobaPM CustomerList", traceMessage, GlobalPM.Instance.LoggingLevel);
        }

        #endregion

        private void tileSoVerifyAvailableDeduct_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                VerifyCurrentSoAvailableQtys();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Runs the blank-transaction-number procedure for the current company and reports how many
        /// rows it returned.
        /// </summary>
        private void FixBlankTransactionNumbers()
        {
            try
            {
                using (procFixBlankTransactionNumbersService foService = new procFixBlankTransactionNumbersService())
                {
                    var dto = new procFixBlankTransactionNumbersSearchDTO() { CompanyCode = GlobalPM.Instance.CompanyCode };
                    var result = foService.SearchBy(
                        GlobalPM.Instance.PersistenceManager,
                        dto,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // A null result is shown as 0 fixed.
                    XtraMessageBox.Show($@"{result?.Count ?? 0} Transaction Numbers Fixed.");
                }


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        /// <summary>
        /// Sends one test SMS through the Sakari API and writes every step to a single trace entry,
        /// so one log record shows how far the test got.
        /// </summary>
        private void tileSakariTest_ItemClick(object sender, TileItemEventArgs e)
        {
            string traceMessage = @"Sakari Test";

            try
            {
                // Stays null unless the search returns a real, non-null-entity configuration for
                // the company.
                SmsConfig smsConfig = null;
                using (var smsService = new SmsConfigService())
                {
                    var smsSearch = new SmsConfigSearchDTO(GlobalPM.Instance.CompanyCode);
                    var smsResult = smsService.SearchBy(
                        GlobalPM.Instance.PersistenceManager,
                        smsSearch,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    var smsConfigOut = smsResult?.FirstOrDefault();
                    // Null-entity placeholders are treated the same as no result.
                    if (smsConfigOut != null && !smsConfigOut.IsNullEntity)
                    {
                        smsConfig = smsConfigOut;
                    }
                }

                // A new token is requested when none is stored or the stored one is over 3.5 hours
                // old. For example, a token issued at 10:00 is reused at 13:30, where the age is
                // exactly 3.5 and not greater, but is replaced at 13:31.
                if (string.IsNullOrWhiteSpace(HeadOffice2_5.Properties.Settings.Default.SakariAccessToken) ||
                    DateTime.Now.Subtract(HeadOffice2_5.Properties.Settings.Default.SakariAccessTokenIssueTime).TotalHours > 3.5)
                {
                    traceMessage += Environment.NewLine + "Getting New Auth Token";
                    // Uses the client-credentials grant with the id and secret from the company's
                    // SMS configuration.
                    var authData = new SakariAuthData()
                    {
                        grant_type = "client_credentials",
                        client_id = smsConfig.ClientId,
                        client_secret = smsConfig.ClientSecret
                    };
                    var authResult = SakariApiBase.ProcessAuthorization(authData);
                    if (authResult.IsValid)
                    {
                        traceMessage += Environment.NewLine + "Get Auth Token Success";
                        // The token and its issue time go into user settings and are saved, so the
                        // next run, even after a restart, can reuse them within the age limit.
                        HeadOffice2_5.Properties.Settings.Default.SakariAccessToken = authResult.access_token;
                        HeadOffice2_5.Properties.Settings.Default.SakariAccessTokenIssueTime = DateTime.Now;
                        HeadOffice2_5.Properties.Settings.Default.Save();
                    }
                    else
                    {
                        // On failure the stored token is left unchanged, and the send below still
                        // runs with whatever token is stored.
                        traceMessage += Environment.NewLine + "Get Auth Token Failed";
                    }
                }


                traceMessage += Environment.NewLine + "Sending Test Message To tester@example.com";
                // A fixed test contact in the US number format is the only recipient.
                var customer = new Sakari_contact();
                customer.mobile = new Sakari_mobile()
                {
                    number = "+15555550100",
                    country = "US",
                }; 
                // The post uses the stored settings token, because the block above may have just
                // replaced it.
                var postData = new SakariPostData()
                {
                    AccessToken = HeadOffice2_5.Properties.Settings.Default.SakariAccessToken,
                    AccountId = smsConfig.AccountSID,
                    QueryType = "messages",

                };
                // The request body is built with one contact, a plain text template and the SMS
                // message type.
                postData.MessageRequest = new SakariMessageRequest();
                postData.MessageRequest.contacts = new List<Sakari_contact>();
                postData.MessageRequest.contacts.Add(customer);
                postData.MessageRequest.template = "This is a test message through Sakari.";
                postData.MessageRequest.type = "SMS";
                var rawContent = SakariApiBase.ProcessPost(postData);
                traceMessage += Environment.NewLine + "Raw Response Received";
                // Deserialization can yield null, for example for an empty body, so the success
                // field is read with null checks below.
                var jsonObject = JsonConvert.DeserializeObject<SakariResponseJson>(rawContent);
                traceMessage += Environment.NewLine + "Response Deserialization Success";
                // A missing object or field is logged as an empty value.
                traceMessage += Environment.NewLine + "Response success Field Value: " + (jsonObject?.success ?? string.Empty);


            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // The exception text and stack trace are added to the trace as well as logged, so
                // the single trace entry below shows where the test stopped.
                traceMessage += Environment.NewLine + "Exception Message: " + ex.Message;
                traceMessage += Environment.NewLine + "Exception StackTrace: " + ex.StackTrace;
            }

            // Written on success and on failure, because it sits outside the try block.
            LoggingService.Instance.LogTrace(@"TechToolkit", traceMessage, GlobalPM.Instance.LoggingLevel);
        }

        /// <summary>
        /// Opens the serviced-item reverse lookup as a modal dialog with this form's icon and the
        /// shared persistence context.
        /// </summary>
        private void tileServicedItemTest_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (RT_CoreUi.Forms.ServicedItemReverseLookup testForm = new ServicedItemReverseLookup(
                    GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.GetQueryStrategy(),
                    LoggingService.Instance,
                    GlobalPM.Instance.ExCoreInfo,
                    GlobalPM.Instance.LoggingLevel))
                {
                    testForm.SetLogo(this.IconOptions.Icon);
                    // The dialog result is not used; the form is opened only to use it
                    // interactively.
                    if (testForm.ShowDialog() == DialogResult.OK)
                    {
                        //ignore
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

        }

        /// <summary>
        /// Calls SaveTest first, then shows the load test form modally and disposes it when it
        /// closes.
        /// </summary>
        private void tileLoadTestForm_ItemClick(object sender, TileItemEventArgs e)
        {
            SaveTest();
            // SaveTest does nothing; the tile opens the load test form, which nothing else opens.
            using (var frm = new HeadOffice2_5.Technician.TestForms.LoadTestForm())
            {
                frm.ShowDialog();
            }
        }

        #region InvClearance

        /// <summary>
        /// Runs the all-records unit-of-measure fix and shows the IdCount from the first returned
        /// row.
        /// </summary>
        private void ProcUOMFixTest()
        {
            try
            {
                using (procUOMFixService s = new procUOMFixService())
                {
                    var result = s.RunFix_All(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // A null or empty result list is shown as a count of 0.
                    XtraMessageBox.Show(string.Format(@"Result Count: {0}", result?.FirstOrDefault()?.IdCount ?? 0));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // Unlike most actions here, a failure is also shown to the user, not only logged.
                XtraMessageBox.Show(@"Exception: " + ex.Message);
            }
        }

        private void tileUOMFixTest_ItemClick(object sender, TileItemEventArgs e)
        {
            ProcUOMFixTest();
        }
        #endregion

        /// <summary>
        /// Has no body, so calling it has no effect.
        /// </summary>
        private void SaveTest()
        {


        }

        /// <summary>
        /// Makes sure every workstation has a link to each of the printer layouts named "40col
        /// Receipt" and "Letter Receipt", creating missing links and saving once at the end.
        /// </summary>
        private void VerifyWorkstationPrinterLayouts()
        {
            var stopwatch = Stopwatch.StartNew();
            string traceMessage = @"VerifyWorkstationPrinterLayouts Logging:";
            // Counts each workstation that got at least one new link once. The next counter counts
            // every link created.
            int wsUpdates = 0;
            int wsPrinterLayoutsCreated = 0;

            try
            {
                // Each of the three loads uses an unfiltered query, so whole tables come into
                // memory and all lookups below are done in memory.
                EntityList<Workstation> workstations = new EntityList<Workstation>();
                using (WorkstationService service = new WorkstationService())
                {
                    RdbQuery q = new RdbQuery(typeof(Workstation));
                    workstations = service.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        q,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }

                EntityList<PrinterLayout> printerLayouts = new EntityList<PrinterLayout>();
                using (PrinterLayoutService service = new PrinterLayoutService())
                {
                    RdbQuery q = new RdbQuery(typeof(PrinterLayout));
                    printerLayouts = service.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        q,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }

                EntityList<WorkstationPrinterLayout> workstationPrinterLayout = new EntityList<WorkstationPrinterLayout>();
                using (WorkstationPrinterLayoutService service = new WorkstationPrinterLayoutService())
                {
                    RdbQuery q = new RdbQuery(typeof(WorkstationPrinterLayout));
                    workstationPrinterLayout = service.ToEntityList(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        q,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);
                }

                //now verify workstation layouts 
                //for each workstation, (for 2 particular printer layouts), 
                //does a workstationprinterlayout entity exist, and if not, create one.
                foreach (Workstation workstation in workstations)
                {
                    // Starts true and is cleared on the first link created, so each workstation
                    // adds at most 1 to wsUpdates.
                    bool wsHasUpdate = true;

                    //verify 40col receipt
                    PrinterLayout p40Col = printerLayouts.FirstOrDefault(f => f.Name == @"40col Receipt");
                    // If no layout with that exact name exists, this layout is skipped for all
                    // workstations without error.
                    if (p40Col != null && !p40Col.IsNullEntity)
                    {
                        // A link counts as present when both the workstation id and the layout id
                        // match.
                        WorkstationPrinterLayout wPl = workstationPrinterLayout.FirstOrDefault(
                            f => f.WorkstationId.Equals(workstation.WorkstationId) &&
                                 f.PrinterLayoutId.Equals(p40Col.Id));
                        if (wPl == null || wPl.IsNullEntity)
                        {
                            // Create is given the workstation id only; the layout id is set on the
                            // next line.
                            wPl = WorkstationPrinterLayout.Create(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                workstation.WorkstationId,
                                GlobalPM.Instance.Employee.EmployeeId,
                                LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            wPl.PrinterLayoutId = p40Col.Id;
                            // New links are not added to the loaded list. This causes no
                            // duplicates, because each workstation/layout pair is checked only
                            // once per run.
                            ++wsPrinterLayoutsCreated;
                            if (wsHasUpdate)
                            {
                                wsHasUpdate = false;
                                ++wsUpdates;
                            }
                        }
                    }

                    // Same check for the letter layout. For example, with 5 workstations where 2
                    // lack both links and 1 lacks only this one, the run creates 5 links across 3
                    // workstations.
                    PrinterLayout pLetter = printerLayouts.FirstOrDefault(f => f.Name == @"Letter Receipt");
                    if (pLetter != null && !pLetter.IsNullEntity)
                    {
                        WorkstationPrinterLayout wPl = workstationPrinterLayout.FirstOrDefault(
                            f => f.WorkstationId.Equals(workstation.WorkstationId) &&
                                 f.PrinterLayoutId.Equals(pLetter.Id));

                        if (wPl == null || wPl.IsNullEntity)
                        {
                            wPl = WorkstationPrinterLayout.Create(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                workstation.WorkstationId,
                                GlobalPM.Instance.Employee.EmployeeId,
                                LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            wPl.PrinterLayoutId = pLetter.Id;
                            ++wsPrinterLayoutsCreated;

                            if (wsHasUpdate)
                            {
                                wsHasUpdate = false;
                                ++wsUpdates;
                            }
                        }
                    }

                }

                // Every link created in the loop is saved in this one call, so a failure here or
                // earlier skips the save.
                GlobalPM.Instance.SaveChanges(3);
            }
            catch (Exception ex)
            {
                // The report below still runs after an exception and shows the counts reached
                // before it.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            traceMessage += string.Format(@"{0}Created {1} Workstation Printer Layouts", Environment.NewLine, wsPrinterLayoutsCreated);
            traceMessage += string.Format(@"{0}across {1} Workstations", Environment.NewLine, wsUpdates);

            stopwatch.Stop();
            // Elapsed time covers the three loads, the loop and the save.
            traceMessage += string.Format(@"{0}Total Time: {1} seconds", Environment.NewLine, stopwatch.Elapsed.TotalSeconds);
            LoggingService.Instance.LogTrace(@"TechToolkit", traceMessage, GlobalPM.Instance.LoggingLevel);

            // The same text that was logged is shown to the user.
            XtraMessageBox.Show(traceMessage);

        }

        private void tileWorkstationPrinterLayoutVerify_ItemClick(object sender, TileItemEventArgs e)
        {
            VerifyWorkstationPrinterLayouts();
        }

        /// <summary>
        /// Runs two on-order quantity fix procedures one after the other and reports their combined
        /// updated-row count.
        /// </summary>
        private void tileOnOrderQtyFix_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                int updateCount = 0;
                using (procOnOrderQtyFixService uService = new procOnOrderQtyFixService())
                {
                    var result = uService.RunFix(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    // Each procedure adds the UpdateRowCount of its first result row, or 0 when
                    // the result is null or empty. For example, counts of 12 and 3 are reported as
                    // 15.
                    updateCount += result?.FirstOrDefault()?.UpdateRowCount ?? 0;
                }

                // If the first procedure throws, this one does not run and no count is shown; the
                // exception is only logged.
                using (procOnOrderQtyFix_UOMService uuService = new procOnOrderQtyFix_UOMService())
                {
                    var result = uuService.RunFix(
                        GlobalPM.Instance.PersistenceManager,
                        LoggingService.Instance,
                        GlobalPM.Instance.GetQueryStrategy(),
                        GlobalPM.Instance.LoggingLevel);

                    updateCount += result?.FirstOrDefault()?.UpdateRowCount ?? 0;
                }

                string traceMessage = $@"Updated Record Count: {updateCount}";

                // The same count is logged and then shown in a message box.
                LoggingService.Instance.LogTrace(@"TechToolkit OnOrderQtyFix", traceMessage, GlobalPM.Instance.LoggingLevel);
                XtraMessageBox.Show(traceMessage);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Opens the purchase-order select-and-merge form as a modal dialog and disposes it once it
        /// closes.
        /// </summary>
        private void tileItemCombinePOs_ItemClick(object sender, TileItemEventArgs e)
        {
            try
            {
                using (var frmMergePO = new HeadOffice2_5.PurchaseOrderForms.SelectAndMergePOs())
                {
                    frmMergePO.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
