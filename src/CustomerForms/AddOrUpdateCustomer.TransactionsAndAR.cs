/*
 * Handles the transaction, purchased-product, accounts-receivable and QB parts of the customer
 * edit form. The transaction grid (gridView1) maps its focused or visible rows to `_productSales`
 * by data source index, which feeds reprinting, emailing a receipt and printing the history
 * report. Expanding a row in `gvProducts` hooks its detail view so `_productChildIndex` follows
 * the focused child row, and collapsing unhooks it. The AR buttons open dialogs that work on
 * `_customer` and copy the resulting balance back into `_vm` and the balance box. Two background
 * workers fill temporary lists off the UI thread, and their completion handlers copy those lists
 * into the bound sources.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using EntityServices;
using EntityServices.DTO;
using EntityServices.Enums;
using EntityServices.Interfaces;
using EntityServices.Models;
using EntityServices.Reports;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Utilities;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT_CoreUi.Controls;
using RT_CoreUi.Forms;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using Entity = IdeaBlade.Persistence.Entity;
using CustomerViewModel = HeadOffice2_5.ViewModels.CustomerViewModel;

namespace HeadOffice2_5.CustomerForms
{
    public partial class AddOrUpdateCustomer : XtraForm
    {
        /// <summary>
        /// Resolves the email settings and template, fills keywords in the subject and body, and
        /// lets the user edit them in a prompt. On OK, it reloads the transaction's tenders, builds
        /// a receipt report with any shipping details, and emails it as a PDF attachment. Any
        /// exception, including one from `Substring(0, 8)` when ClientId is shorter than eight
        /// characters, is logged and shown in a message box.
        /// </summary>
        private void EmailTransaction(TransactionViewModel item)
        {
            try
            {
                EmailConfigViewModel emConfig = null;
                EmailTemplateViewModel emTemplate = null;

                #region get emailconfig info
                if (emConfig == null)
                {
                    // Starts from a config built only from the first eight characters of ClientId,
                    // so a value exists even when neither search finds a stored config.
                    emConfig = new EmailConfigViewModel(GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));

                    using (EmailConfigService ecs = new EmailConfigService())
                    {
                        EmailConfigSearchDTO dto = new EmailConfigSearchDTO(GlobalPM.Instance.CompanyCode);

                        // The first search uses only the company code and gives the company-level
                        // config.
                        EntityList<EmailConfig> configs = ecs.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, dto,
                            LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);

                        if (configs.Count > 0)
                        {
                            emConfig = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                        }
                        // The second search adds the inventory group, and a match replaces the
                        // company-level config. The group setting therefore wins when both exist.
                        dto.InvGroupId = GlobalPM.Instance.InvGroupId;

                        configs = ecs.GetByInvGroupId(GlobalPM.Instance.PersistenceManager, dto,
                            LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                            GlobalPM.Instance.LoggingLevel, GlobalPM.Instance.ExCoreInfo);

                        if (configs.Count > 0)
                        {
                            emConfig = new EmailConfigViewModel(configs.FirstOrDefault(), GlobalPM.Instance.CompanyInfo.ClientId.Substring(0, 8));
                        }
                    }
                }
                #endregion


                #region get emailtemplate info
                if (emTemplate == null)
                {
                    using (EmailTemplateService ets = new EmailTemplateService())
                    {
                        EmailTemplateSearchDTO t = new EmailTemplateSearchDTO(GlobalPM.Instance.CompanyCode)
                        {
                            TypeEnum = 1
                        };

                        // Only the first matching template is used. Null or null-entity results
                        // leave `emTemplate` null, and the defaults below apply.
                        var emailTemplate = ets.SearchBy(GlobalPM.Instance.PersistenceManager, t,
                            LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel)?.FirstOrDefault();

                        if (emailTemplate != null && emailTemplate.IsNullEntity == false)
                        {
                            emTemplate = new EmailTemplateViewModel(emailTemplate);
                        }
                    }
                }
                #endregion
                var firstEmail = item.CustomerEmail ?? String.Empty;
                // When there is no template or its subject is blank, the subject is "Purchase
                // Order" and the body is empty.
                var subject = !String.IsNullOrWhiteSpace(emTemplate?.Subject) ? emTemplate.Subject : "Purchase Order";
                var body = !String.IsNullOrWhiteSpace(emTemplate?.Body) ? emTemplate.Body : "";

                var cviewmodel = new CustomerBaseViewModel(_customer, false);
                // Keywords in the subject and body are filled from the current `_customer` and
                // this transaction's number before the user sees them.
                subject = EntityServices.Utilities.StringTools.ReplaceKeywords(subject,
                                cviewmodel,
                                item.TransactionNumber,
                                GlobalPM.Instance.ExCoreInfo);
                body = EntityServices.Utilities.StringTools.ReplaceKeywords(body,
                        cviewmodel,
                        item.TransactionNumber,
                        GlobalPM.Instance.ExCoreInfo);

                using (var ep = new Prompts.EmailPurchaseOrderPrompt(firstEmail, subject, body))
                {
                    if (ep.ShowDialog() == DialogResult.OK)
                    {
                        var printerLayout = GlobalPM.Instance.GetPrinterLayoutByTransactionType(item.TransactionTypeId);

                        #region get receipt tenders
                        using (ReceiptTenderService rts = new ReceiptTenderService())
                        {
                            // Tenders are reloaded from storage and not taken from the grid row,
                            // so the receipt shows the stored payments.
                            item.ReceiptTenders.Clear();
                            var tenders = rts.GetByTransactionId(GlobalPM.Instance.PersistenceManager, item.Id,
                                LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.LoggingLevel);

                            // AR CHARGE tenders are not counted as payments, so the charged part
                            // stays in AmountDue.
                            foreach (var tender in tenders.Where(w => !w.TenderType.Equals("AR CHARGE")).ToList())
                            {
                                item.ReceiptTenders.Add(new ReceiptTenderViewModel(tender));
                            }

                            item.TotalPayments = item.ReceiptTenders.Sum(x => x.Amount);
                            // For example, Total 100 and CashAdvantageAmt 3 with tenders of cash
                            // 40 and AR CHARGE 63 give TotalPayments 40 and AmountDue 103 − 40 =
                            // 63.
                            item.AmountDue = item.Total + item.CashAdvantageAmt - item.TotalPayments;
                        }
                        #endregion

                        var reportParams = new ReceiptPrintParams()
                        {
                            PrinterLayout = null,
                            ShowStoreName = true,
                            HideLineDiscounts = GlobalPM.Instance.InvGroup.HideLineDiscount,
                            HideTotalDiscounts = GlobalPM.Instance.InvGroup.HideTotalDiscount,
                            ShowConsolidated = GlobalPM.Instance.InvGroup?.ConsolidateReceiptItems ?? false,
                            ReceiptSortFieldEnum =
                                (ReceiptSortFieldEnum)GlobalPM.Instance.CompanyInfo.ReceiptSortFieldEnum,
                            ReceiptSortAscending = GlobalPM.Instance.CompanyInfo.ReceiptSortAscending
                        };
                        // The report gets a one-item list as its data source, so it renders only
                        // this transaction.
                        var rpt = new ReceiptReport(reportParams, GlobalPM.Instance.CompanyLabel);

                        rpt.LoadLogo();
                        List<TransactionViewModel> transactions = new List<TransactionViewModel>() { item };

                        rpt.DataSource = transactions;
                        var shipDetailList = new List<TransactionShippingDetailViewModel>();
                        #region get shipping details
                        using (TransactionShippingDetailService dcs = new TransactionShippingDetailService())
                        {
                            var dto = new TransactionShippingDetailSearchDTO();
                            dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                            dto.TransactionId = item.Id;

                            var listTransDetails = dcs.SearchBy(GlobalPM.Instance.PersistenceManager, dto, LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                            foreach (TransactionShippingDetail model in listTransDetails)
                            {
                                // Each shipping detail is wrapped with the printer layout looked
                                // up for this transaction type.
                                shipDetailList.Add(new TransactionShippingDetailViewModel(model, printerLayout, false));
                            }
                        }
                        #endregion
                        // The shipping detail sub-report is loaded only when at least one detail
                        // row exists.
                        if (shipDetailList.Count > 0)
                        {
                            rpt.LoadShippingDetailReport(shipDetailList);
                        }
                        // The email is sent with the config resolved above and whatever the user
                        // confirmed in the prompt, with the receipt attached as a PDF read from
                        // the start of its stream.
                        var stream = new MemoryStream();
                        rpt.ExportToPdf(stream);
                        // ExportToPdf leaves the position at the end of the stream. Without this
                        // rewind the attachment would read no bytes.
                        stream.Seek(0, SeekOrigin.Begin);
                        EmailOperations.SendEmail(emConfig, ep.EmailInfo, true, new System.Net.Mail.Attachment(stream, "Receipt " + item.TransactionNumber + ".pdf", "application/pdf"), true, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
                XtraMessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Tracks which detail row of an expanded product is focused, as an index into the detail's
        /// data source.
        /// </summary>
        private void childView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView childView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
                // Resets to 0 first, so a negative handle (no row or a group row) leaves 0 and not
                // the previous row's index.
                _productChildIndex=0;
                int focusedRowHandle = e.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    _productChildIndex = childView.GetDataSourceRowIndex(focusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Subscribes the focus handler to the detail view just opened and focuses its first row.
        /// </summary>
        private void gvProducts_MasterRowExpanded(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView masterView = gvProducts;

                DevExpress.XtraGrid.Views.Grid.GridView childView = masterView.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (childView != null)
                {
                    // The collapse handler removes this subscription. Without that, repeated
                    // expands would add the handler again and again to a reused view.
                    childView.FocusedRowChanged += childView_FocusedRowChanged;
                    childView.FocusedRowHandle = 0;
                    if (childView.FocusedRowHandle > -1)
                    {
                        // FocusedRowChanged fires only on a change, so if row 0 was already
                        // focused the handler would not run. This sets the index directly.
                        _productChildIndex = childView.GetDataSourceRowIndex(childView.FocusedRowHandle);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Unhooks the detail view and sets `_productChildIndex` to -1, meaning no detail row is
        /// selected.
        /// </summary>
        private void gvProducts_MasterRowCollapsed(object sender, CustomMasterRowEventArgs e)
        {
            try
            {
                DevExpress.XtraGrid.Views.Grid.GridView masterView = gvProducts;
                DevExpress.XtraGrid.Views.Grid.GridView childView = masterView.GetDetailView(e.RowHandle, e.RelationIndex) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (childView != null) childView.FocusedRowChanged -= childView_FocusedRowChanged;
                _productChildIndex = -1;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Converts the focused grid handle to a data source index, so sorting or filtering the
        /// grid still selects the right transaction. Out-of-range indexes do nothing.
        /// </summary>
        private void btnReprintTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = gridView1.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    var index = gridView1.GetDataSourceRowIndex(focusedRowHandle);
                    if (index > -1 && index < _productSales.Count)
                    {
                        var item = _productSales[index];
                        ReprintTransaction(item, GlobalPM.Instance.CompanyLabel);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        /// <summary>
        /// Uses the same row-to-index check as reprint, then emails that transaction.
        /// EmailTransaction handles its own errors.
        /// </summary>
        private void btnEmailTransaction_Click(object sender, EventArgs e)
        {
            try
            {
                int focusedRowHandle = gridView1.FocusedRowHandle;
                if (focusedRowHandle > -1)
                {
                    var index = gridView1.GetDataSourceRowIndex(focusedRowHandle);
                    if (index > -1 && index < _productSales.Count)
                    {
                        var item = _productSales[index];
                        EmailTransaction(item);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void chkIsWholesaler_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void memoNotes_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            this.UpdateNotesLengthLabel();
        }

        private void UpdateNotesLengthLabel()
        {
            // The 500 limit appears only in the group caption text. Nothing in this method stops
            // longer text.
            this.groupNotes.Text = "Notes - " + this.memoNotes.Text.Length + " of 500 Characters";
        }

        /// <summary>
        /// Unchecking clears the percentage, so no stale discount stays on the view model. Checking
        /// again does not bring back the old value.
        /// </summary>
        private void chkIsGlobalDiscount_CheckedChanged(object sender, EventArgs e)
        {
            _vm.IsGlobalDisc = chkIsGlobalDiscount.Checked;
            if(!chkIsGlobalDiscount.Checked)
            {
                _vm.GlobalDiscPerc = 0;
            }
        }

        private void chkUsePriceLevel_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking resets PriceLevel to 0. Checking again leaves it at 0 until the user
            // picks a level.
            _vm.UsePriceLevel = chkUsePriceLevel.Checked;
            if(!chkUsePriceLevel.Checked)
            {
                _vm.PriceLevel = 0;
            }
        }

        /// <summary>
        /// Sends the customer's AR balance through the QB sync and shows the returned status text.
        /// The button does nothing when no real customer is loaded.
        /// </summary>
        private void btnPushToQuickBooks_Click(object sender, EventArgs e)
        {
            if (_customer != null && !_customer.IsNullEntity)
            {
                var gb = GlobalPM.Instance;
                viewQuickBooksCustomerArViewModel ar = new viewQuickBooksCustomerArViewModel(
                                                            _customer, gb.CompanyName, gb.InvGroup, gb.Workstation, "Balance");

                QB_ApiClasses.QB_SyncUtility qbSync = new QB_ApiClasses.QB_SyncUtility();
                string qbSts = qbSync.SyncARInvoice(ar, 1, 1);
                XtraMessageBox.Show(qbSts);
            }
        }

        /// <summary>
        /// Collects the transactions in the grid's current visible order, so the printout follows
        /// the user's active sort and filter.
        /// </summary>
        private void CustomerHistoryPrintout()
        {
            try
            {
                int rowCount = gridView1.RowCount;

                List<TransactionViewModel> items = new List<TransactionViewModel>();
                for (int i = 0; i < rowCount; i++)
                {
                    // Visible index i maps to a row handle. Group rows have negative handles and
                    // are skipped.
                    int rowHandle = gridView1.GetVisibleRowHandle(i);
                    if (rowHandle > -1)
                    {
                        var item = _productSales[gridView1.GetDataSourceRowIndex(rowHandle)];
                        if (item != null)
                        {
                            items.Add(item);
                        }
                    }
                }

                // When no data rows are visible, no preview is shown.
                if (items.Count > 0)
                {
                    var rpt = new CustomerHistoryPrintout();
                    rpt.DataSource = items;
                    rpt.ShowPreviewDialog();
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnPrintCustomerHistory_Click(object sender, EventArgs e)
        {
            CustomerHistoryPrintout();
        }

        /// <summary>
        /// Looks up this customer in QB by a display name built from first name, last name and
        /// customer id, then compares balances. A null response, a warning, or an empty result each
        /// ends with a message box.
        /// </summary>
        private void btnQbTest_Click(object sender, EventArgs e)
        {
            try
            {
                QBCredential qbC = LoadQBCredential();
                QBCredentialViewModel newQb = new QBCredentialViewModel(qbC);

                string qbSts = "";
                string displayName = QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(_customer.FirstName + " " + _customer.LastName + " - " + _customer.CustomerId, "Customer");
                MethodResult<QBCls.Models.Customer> response = QBCls.QBCustomer.Check_Customer_object(displayName, ref qbSts, newQb);
                if (response == null)
                {
                    XtraMessageBox.Show("No Response Found");
                    return;
                }
                else
                {
                    if (response.Warn)
                    {
                        XtraMessageBox.Show(response.WarningMessage);
                    }
                    else if (response.ResultList?.Count > 0)
                    {
                        // Only the first match is used when QB returns more than one customer.
                        QBCls.Models.Customer found = response.ResultList.FirstOrDefault();

                        string message = "Customer " + found.DisplayName + " found. "
                                        + $"{Environment.NewLine}Has a balance of {found.Balance} in QuickBooks and "
                                        + $"{Environment.NewLine}a balance of {_customer.ARBalance} in DaldaRix.";

                        // If QB shows 250 and the local balance is 200, the user is asked whether
                        // to copy 250. If both are 200, only the information message is shown.
                        if (found.Balance != _customer.ARBalance)
                        {
                            message += Environment.NewLine
                            + "Do you want to want to update the balance in DaldaRix with the balance from QuickBooks? "
                            + Environment.NewLine +
                            "You will still need to save changes on this customer.";

                            if (XtraMessageBox.Show(message, "Confirm Update", MessageBoxButtons.YesNo) ==
                               DialogResult.Yes)
                            {
                                // Only the in-memory customer changes here. As the prompt says,
                                // the form still has to be saved for the change to be stored.
                                _customer.ARBalance = found.Balance;
                            }
                        }
                        else
                        {
                            XtraMessageBox.Show(message);
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("No Customers Found");
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Returns the company's first stored QB credential. If none is found, or the result is a
        /// null entity, it returns a newly created one with the redirect URL set and every
        /// last-sync time set to now.
        /// </summary>
        private QBCredential LoadQBCredential()
        {
            QBCredential qbC = null;
            string tsUrl = "https://qb.daldarix.com/QBOnlineAuth/Authorization.aspx";
            using (QBCredentialService qs = new QBCredentialService())
            {
                QbCredentialSearchDTO t = new QbCredentialSearchDTO(GlobalPM.Instance.CompanyCode);
                EntityList<QBCredential> qbcred = qs.SearchBy(GlobalPM.Instance.PersistenceManager, t, LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                if (qbcred != null && qbcred.Count > 0)
                {
                    qbC = qbcred.FirstOrDefault();
                }
            }
            // New credentials get the current time for every sync time, so syncs driven by these
            // times start from now.
            if (qbC == null || qbC.IsNullEntity)
            {
                #region create new qbcredentials
                qbC = QBCredential.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                qbC.RedirectUrl = tsUrl;
                qbC.LastSyncArTime = DateTime.Now;
                qbC.LastSyncBillTime = DateTime.Now;
                qbC.LastSyncInvoiceTime = DateTime.Now;
                qbC.LastPaymentTime = DateTime.Now;
                qbC.LastBillPaymentTime = DateTime.Now;
                #endregion
            }
            return qbC;
        }

        /// <summary>
        /// Shows the AR history for the past year up to today. Deleting audit entries is allowed
        /// only with MANUAL_EDIT_AR.
        /// </summary>
        private void btnArBalanceHistory_Click(object sender, EventArgs e)
        {
            GlobalPM gb = GlobalPM.Instance;
            using (var ar = new ArBalanceHistoryForm(gb.PersistenceManager, _customer, LoggingService.Instance, gb.GetQueryStrategy(), gb.ExCoreInfo))
            {
                ar.SetLogo(this.IconOptions.Icon);
                ar.SetAllowDeleteAudit(gb.EmployeeHasPermission("MANUAL_EDIT_AR"));
                ar.SetDates(DateTime.Today.AddYears(-1), DateTime.Today);
                if (ar.ShowDialog() == DialogResult.OK)
                {
                    // On OK the balance is read again from `_customer`, which was passed to the
                    // history form. The box and `_vm` then show what the form left there.
                    txtARBalance.EditValue = _customer.ARBalance;
                    txtARBalance.Enabled = GlobalPM.Instance.EmployeeHasPermission("MANUAL_EDIT_AR");
                    _vm.ARBalance = _customer.ARBalance;
                }
            }
        }

        /// <summary>
        /// Only users with MANUAL_EDIT_AR can open the manual adjustment. Others get a message and
        /// nothing changes.
        /// </summary>
        private void btnArBalanceModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalPM.Instance.EmployeeHasPermission("MANUAL_EDIT_AR"))
                {
                    using (var ar = new ArBalanceManualModify(GlobalPM.Instance.PersistenceManager, _customer,
                        LoggingService.Instance, GlobalPM.Instance.ExCoreInfo))
                    {
                        ar.SetLogo(this.IconOptions.Icon);
                        if (ar.ShowDialog() == DialogResult.OK)
                        {
                            var result = ar.ResultingAudit;
                            // A null audit means no adjustment was made, and nothing is saved.
                            if (result != null)
                            {
                                _vm.ARBalance = _customer.ARBalance;
                                // The audit and the customer are saved together, so the balance
                                // change and its audit record are stored in one call.
                                _toSave.Add(result);
                                _toSave.Add(_customer);
                                var saveResult = GlobalPM.Instance.SaveEntitesSafely(_toSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("Logged In user does not have permission to modify AR Balance");
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }

        }

        private void btnArStatement_Click(object sender, EventArgs e)
        {
            try
            {
                // The statement uses the prompt's start date and its print-invoices and
                // email-immediately choices for this customer.
                using (var ar = new Prompts.ArStatementPrompt())
                {
                    if (ar.ShowDialog() == DialogResult.OK)
                    {
                        var viewcustomer = new CustomerViewModel(_customer, false);
                        ArStatementUtility.PreviewStatement(viewcustomer, ar.DateStart, ar.PrintInvoices, ar.EmailImmediately);
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void chkIncludeHeld_CheckedChanged(object sender, EventArgs e)
        {
            // The include-held choice is saved to user settings at once, so it is kept for the
            // next time the form opens.
            Properties.Settings.Default.CustomerTransactions_IncludeHeld = this.chkIncludeHeld.Checked;
            Properties.Settings.Default.Save();
        }

        private void btnLoyaltyAuditHistory_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalPM gb = GlobalPM.Instance;
                // The loyalty audit form is only viewed. Its dialog result leads to no action.
                using (var ar = new LoyaltyAuditForm(gb.PersistenceManager, _customer.CustomerCode, gb.GetQueryStrategy(), LoggingService.Instance, gb.ExCoreInfo))
                {
                    if (ar.ShowDialog() == DialogResult.OK)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #region background worker transactions

        /// <summary>
        /// Runs on the worker thread. LoadCustomerReceipts fills `_productSalesTemp` and leaves the
        /// bound list alone.
        /// </summary>
        private void bgwTransactions_DoWork(object sender, DoWorkEventArgs e)
        {
                LoadCustomerReceipts();
        }

        private void bgwTransactions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after loading finishes. Copying the temp list into a new list
            // before binding keeps the grid's source apart from the list the worker fills.
            _productSales = _productSalesTemp.ToList();
            bsProductSales.DataSource = _productSales;
            progressTransactions.Hide();
            gridView1.RefreshData();
            LockUnlockUI_Transactions(true);
        }

        #endregion

        #region background worker products

        /// <summary>
        /// Runs on the worker thread and fills `_purchasedProductsTemp` through
        /// LoadCustomerProducts.
        /// </summary>
        private void bgwProducts_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadCustomerProducts();
        }

        private void bgwProducts_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Copies the loaded products into a new list on the UI thread before binding, then
            // hides the progress indicator and unlocks the product controls.
            _purchasedProducts = _purchasedProductsTemp.ToList();
            bsPurchasedProducts.DataSource = _purchasedProducts;
            progressProducts.Hide();
            LockUnlockUI_Products(true);
        }

        #endregion

    }
}
