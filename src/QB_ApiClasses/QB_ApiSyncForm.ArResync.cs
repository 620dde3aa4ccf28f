/*
 * Runs QuickBooks sync actions from this form: it opens the default-sync-times dialog, pushes
 * customer AR balances to QuickBooks on a background worker, and resyncs the focused sync-history
 * row according to its Type. Each resync kind (JournalEntry, Invoice, Payment, CreditMemo) gets
 * its own BackgroundWorker field, which is created on demand, started, and then unhooked, disposed
 * and set back to null when it completes. A click locks the buttons and shows the progress panel.
 * The worker's DoWork looks up the transaction and stores a result message in a form field. The
 * completed handler saves the persistence manager, hides the progress panel, shows that message
 * and unlocks the buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {
        private void btnDefaultSyncTimes_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog opens only when a credential is loaded and is not the null-entity
                // placeholder; otherwise the click does nothing.
                if (_qbCredential != null && !_qbCredential.IsNullEntity)
                {
                    using (QB_DefaultSyncTimes frm = new QB_DefaultSyncTimes(_qbCredential))
                    {
                        // The OK result is checked, but no follow-up runs in this handler; the
                        // dialog is disposed by the using block either way.
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is logged rather than shown, so a problem opening the dialog leaves
                // the form as it was.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        private void btnSyncInitialBalance_Click(object sender, EventArgs e)
        {
            try
            {
                // The user confirms twice before anything starts: first for the full AR sync, then
                // for whether to restrict it to positive balances.
                string msg = "This will sync the current AR balance for all AR customers to QuickBooks. " +
                    "This could take a few minutes. Do you want to continue?";

                if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Confirm",
                    MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                {
                    // Answering No here still runs the sync; it only leaves the positive-only flag
                    // as it already was.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("Sync only positive balance customers?", "Positve Only",
                    MessageBoxButtons.YesNo)
                    == DialogResult.Yes)
                    {
                        // The choice is kept in a form field rather than passed to the worker,
                        // because RunWorkerAsync below is called with no argument.
                        _positiveBalanceOnly = true;
                    }
                    // Buttons are disabled before the worker starts, so a second click cannot call
                    // RunWorkerAsync on a busy worker, which would throw
                    // InvalidOperationException.
                    LockUI();
                    progressAction.Show();
                    // The AR balance sync runs off the UI thread;
                    // bgwSyncArBalance_RunWorkerCompleted hides the progress panel and re-enables
                    // the buttons.
                    bgwSyncArBalance.RunWorkerAsync();
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        /// <summary>
        /// Disables the same set of buttons that UnlockUI re-enables, so every start path must
        /// reach UnlockUI or the form stays locked.
        /// </summary>
        void LockUI()
        {
            btnAuthenticate.Enabled = false;
            btnDefaultSyncTimes.Enabled = false;
            btnSaveCredentials.Enabled = false;
            btnGetAccounts.Enabled = false;
            btnCustomers.Enabled = false;
            btnGetVendors.Enabled = false;
            btnGetItems.Enabled = false;
            btnGetTaxes.Enabled = false;
            btnGetUnpaidInvoices.Enabled = false;
            btnSyncInitialBalance.Enabled = false;
        }
        /// <summary>
        /// Mirror of LockUI. It is called from the completed handlers and from every early exit of
        /// the resync menu handler.
        /// </summary>
        void UnlockUI()
        {
            btnAuthenticate.Enabled = true;
            btnDefaultSyncTimes.Enabled = true;
            btnSaveCredentials.Enabled = true;
            btnGetAccounts.Enabled = true;
            btnCustomers.Enabled = true;
            btnGetVendors.Enabled = true;
            btnGetItems.Enabled = true;
            btnGetTaxes.Enabled = true;
            btnGetUnpaidInvoices.Enabled = true;
            btnSyncInitialBalance.Enabled = true;
        }

        private void bgwSyncArBalance_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread, so SyncARBalance must not touch controls directly;
            // progress text arrives through ReportProgress and ProgressChanged.
            SyncARBalance();
        }

        private void bgwSyncArBalance_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The null-conditional call leaves the description null when a progress report carries
            // no UserState, instead of throwing.
            progressAction.Description = e.UserState?.ToString();
        }

        private void bgwSyncArBalance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted is raised on the UI thread for a worker started from it, so the
            // controls can be changed here directly.
            progressAction.Hide();
            UnlockUI();
        }


        private void btnClearTenders_Click(object sender, EventArgs e)
        {
            // Setting both tender lookups to an empty string clears the selected tender account
            // and counter account.
            lookupTenderAcctId.EditValue = "";
            lookupTenderCounterAcctId.EditValue = "";
        }

        private void resyncAndUpdateToolStripMenuItem_Click(object sender, EventArgs e)
        {
             
            LockActionUI(true, false);
            progressAction.Show();
            try
            {
                EntityServices.ViewModels.QB_SyncHistoryViewModel vm_History_Item;
                int iFocusedRow;

                // DevExpress returns a negative index when no data row has focus; the bounds check
                // below turns that case into a plain unlock.
                iFocusedRow = gvSyncHistory.GetFocusedDataSourceRowIndex();
                // The index must fall inside _syncHistory; for example, with 5 history items,
                // index 4 passes while -1 and 5 go to the else branch.
                if (iFocusedRow > -1 && iFocusedRow < _syncHistory.Count)
                {
                    vm_History_Item = _syncHistory[iFocusedRow];
                    // Equals is called on Type, so a null Type throws, and the catch below logs it
                    // and unlocks the form.
                    if (vm_History_Item.Type.Equals("JournalEntry"))
                    {
                        // A worker field that is still non-null means a resync of that kind is in
                        // progress, so this click starts nothing new.
                        if (_bgSyncUpdateInvoice == null)
                        {
                           // _resyncItem is set before the worker starts so the background code
                           // and the completion handler can see which history row is being
                           // resynced.
                           _resyncItem = vm_History_Item;
                         
                            // Each run builds a fresh worker and wires its handlers; the completed
                            // handler removes them again, so handlers never pile up on one
                            // instance.
                            _bgSyncUpdateInvoice = new BackgroundWorker();
                            _bgSyncUpdateInvoice.WorkerReportsProgress = true;
                            _bgSyncUpdateInvoice.DoWork += _bgSyncUpdateInvoice_DoWork;
                            _bgSyncUpdateInvoice.ProgressChanged += _bgSyncUpdateInvoice_ProgressChanged;
                            _bgSyncUpdateInvoice.RunWorkerCompleted += _bgSyncUpdateInvoice_RunWorkerCompleted;
                            _bgSyncUpdateInvoice.RunWorkerAsync();
                        }



                    }
                    else if (vm_History_Item.Type.Equals("Invoice"))
                    {
                        // Same start pattern as the journal-entry branch, for invoices;
                        // _bgwSyncArInvoice_RunWorkerCompleted later nulls the field so the next
                        // resync can pass this check.
                        if (_bgwSyncArInvoice == null)
                        {
                            _resyncItem = vm_History_Item;

                            _bgwSyncArInvoice = new BackgroundWorker();
                            _bgwSyncArInvoice.WorkerReportsProgress = true;
                            _bgwSyncArInvoice.DoWork += _bgwSyncArInvoice_DoWork;
                            _bgwSyncArInvoice.ProgressChanged += _bgwSyncArInvoice_ProgressChanged;
                            _bgwSyncArInvoice.RunWorkerCompleted += _bgwSyncArInvoice_RunWorkerCompleted;
                            _bgwSyncArInvoice.RunWorkerAsync();
                        }
                    }
                    else if (vm_History_Item.Type.Equals("Payment"))
                    {
                        // Payment resync follows the same pattern;
                        // _bgwSyncArPayment_RunWorkerCompleted releases and nulls the worker
                        // afterwards.
                        if (_bgwSyncArPayment == null)
                        {
                            _resyncItem = vm_History_Item;
                             
                            _bgwSyncArPayment = new BackgroundWorker();
                            _bgwSyncArPayment.WorkerReportsProgress = true;
                            _bgwSyncArPayment.DoWork += _bgwSyncArPayment_DoWork;
                            _bgwSyncArPayment.ProgressChanged += _bgwSyncArPayment_ProgressChanged;
                            _bgwSyncArPayment.RunWorkerCompleted += _bgwSyncArPayment_RunWorkerCompleted;
                            _bgwSyncArPayment.RunWorkerAsync();
                        }
                    }
                    else if (vm_History_Item.Type.Equals("CreditMemo"))
                    {
                        // Credit-memo resync follows the same pattern;
                        // _bgwSyncArCreditMemo_RunWorkerCompleted releases and nulls the worker
                        // afterwards.
                        if (_bgwSyncArCreditMemo == null)
                        {
                            _resyncItem = vm_History_Item;

                            _bgwSyncArCreditMemo = new BackgroundWorker();
                            _bgwSyncArCreditMemo.WorkerReportsProgress = true;
                            _bgwSyncArCreditMemo.DoWork += _bgwSyncArCreditMemo_DoWork;
                            _bgwSyncArCreditMemo.ProgressChanged += _bgwSyncArCreditMemo_ProgressChanged;
                            _bgwSyncArCreditMemo.RunWorkerCompleted += _bgwSyncArCreditMemo_RunWorkerCompleted;
                            _bgwSyncArCreditMemo.RunWorkerAsync();
                        }
                    }
                    else
                    {
                        // Any other Type, for example "Bill", only shows this message, and the
                        // form is restored right away because no worker was started.
                        DevExpress.XtraEditors.XtraMessageBox.Show("Not configured for " + vm_History_Item.Type + " syncs");
                        progressAction.Hide();
                        UnlockUI();
                    }
                }
                else
                {
                    progressAction.Hide();
                    UnlockUI();
                }



            }
            catch (Exception ex)
            {
                // A failure while picking or starting a worker is logged, and the progress panel
                // and buttons are restored here because no completion handler will run.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                progressAction.Hide();
                UnlockUI();

            }
        }

        /// <summary>
        /// Reads the focused history row again on the worker thread rather than using _resyncItem,
        /// and checks its Type again before doing any work.
        /// </summary>
        private void _bgwSyncArCreditMemo_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The result is cleared first, so a result from an earlier run cannot be shown for
                // this one.
                _arCreditMemoUpdateResult = string.Empty;
                GlobalPM gpm;

                int iFocusedRow;
                gpm = GlobalPM.Instance;

                // Re-reading the focus means the row used is whichever one is focused when the
                // worker runs.
                iFocusedRow = gvSyncHistory.GetFocusedDataSourceRowIndex();
                if (iFocusedRow > -1 && iFocusedRow < _syncHistory.Count)
                {
                    EntityServices.ViewModels.QB_SyncHistoryViewModel vm_History_Item = _syncHistory[iFocusedRow];
                    if (vm_History_Item != null)
                    {
                        if (vm_History_Item.Type == "CreditMemo")
                        {
                            EntityServices.ViewModels.viewQuickBooksCustomerArViewModel vm_custBalance = null;
                            using (EntityServices.Services.viewQuickBooksCustomerArService svc = new EntityServices.Services.viewQuickBooksCustomerArService())
                            {
                                // The history row's PkId is looked up as a transaction number in
                                // the customer AR view.
                                RT2_5.Models.viewQuickBooksCustomerAr vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            // The sales-order AR view is queried second. If both views return a
                            // row, this one replaces the first, because vm_custBalance is
                            // overwritten.
                            using (EntityServices.Services.viewQuickBooksCustomerArSalesOrderService svc = new EntityServices.Services.viewQuickBooksCustomerArSalesOrderService())
                            {
                                RT2_5.Models.viewQuickBooksCustomerArSalesOrder vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            // The update runs only when at least one view matched; otherwise the
                            // user is told there is nothing to sync.
                            if (vm_custBalance != null)
                            {
                                _resyncItem = vm_History_Item;
                                // The returned string becomes the message shown by
                                // _bgwSyncArCreditMemo_RunWorkerCompleted; an empty or whitespace
                                // result shows no message box.
                                _arCreditMemoUpdateResult = SyncARCreditMemo_Update(gpm.PersistenceManager, vm_custBalance, _qbCredential, gpm.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                            else
                            {
                                _arCreditMemoUpdateResult = "No History Item To Sync";
                            }

                        }
                        else
                        {
                            // The focused row changed to a different type between the click and
                            // this check.
                            _arCreditMemoUpdateResult = "History Item is not an AR CreditMemo";
                        }
                    }
                    else
                    {
                        _arCreditMemoUpdateResult = "No History Item To Sync";
                    }
                }
                else
                {
                    _arCreditMemoUpdateResult = "No History Item To Sync";
                }





            }
            catch (Exception ex)
            {
                // An exception here is only logged. The result stays empty, so the completion
                // handler shows no message but still saves and unlocks.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }


        }

        private void _bgwSyncArCreditMemo_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Unhooks all three handlers and disposes the worker before nulling the field. The null
        /// field is what allows the next credit-memo resync to start.
        /// </summary>
        private void _bgwSyncArCreditMemo_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            _bgwSyncArCreditMemo.DoWork -= _bgwSyncArCreditMemo_DoWork;
            _bgwSyncArCreditMemo.ProgressChanged -= _bgwSyncArCreditMemo_ProgressChanged;
            _bgwSyncArCreditMemo.RunWorkerCompleted -= _bgwSyncArCreditMemo_RunWorkerCompleted;
            _bgwSyncArCreditMemo.Dispose();
            _bgwSyncArCreditMemo = null;
            // Saves pending changes in the shared persistence manager after the background update,
            // on the UI thread.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            progressAction.Hide();
            // A blank result, for example after a logged exception, leaves out the message box.
            if (!string.IsNullOrWhiteSpace(_arCreditMemoUpdateResult))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_arCreditMemoUpdateResult);
            }
            UnlockUI();
        }

        /// <summary>
        /// Same flow as the credit-memo worker, for a Payment row, with its result stored in
        /// _arPaymentUpdateResult.
        /// </summary>
        private void _bgwSyncArPayment_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _arPaymentUpdateResult = string.Empty;
                GlobalPM gpm;

                int iFocusedRow;
                gpm = GlobalPM.Instance;

                iFocusedRow = gvSyncHistory.GetFocusedDataSourceRowIndex();
                if (iFocusedRow > -1 && iFocusedRow < _syncHistory.Count)
                {
                    EntityServices.ViewModels.QB_SyncHistoryViewModel vm_History_Item = _syncHistory[iFocusedRow];
                    if (vm_History_Item != null)
                    {
                        if (vm_History_Item.Type == "Payment")
                        {
                            EntityServices.ViewModels.viewQuickBooksCustomerArViewModel vm_custBalance = null;
                            using (EntityServices.Services.viewQuickBooksCustomerArService svc = new EntityServices.Services.viewQuickBooksCustomerArService())
                            {
                                // Looks up the payment's PkId as a transaction number in the
                                // customer AR view first.
                                RT2_5.Models.viewQuickBooksCustomerAr vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            // The sales-order view runs second and wins when both views find the
                            // transaction.
                            using (EntityServices.Services.viewQuickBooksCustomerArSalesOrderService svc = new EntityServices.Services.viewQuickBooksCustomerArSalesOrderService())
                            {
                                RT2_5.Models.viewQuickBooksCustomerArSalesOrder vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            if (vm_custBalance != null)
                            {
                                _resyncItem = vm_History_Item;
                                // SyncARPayment_Update receives the AR view data and the form's
                                // credential, and its returned text is stored for display once the
                                // worker completes.
                                _arPaymentUpdateResult = SyncARPayment_Update(gpm.PersistenceManager, vm_custBalance, _qbCredential, gpm.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                            else
                            {
                                _arPaymentUpdateResult = "No History Item To Sync";
                            }

                        }
                        else
                        {
                            // Shown when the focused row is no longer a Payment at the time the
                            // worker runs.
                            _arPaymentUpdateResult = "History Item is not an AR Payment";
                        }
                    }
                    else
                    {
                        _arPaymentUpdateResult = "No History Item To Sync";
                    }
                }
                else
                {
                    _arPaymentUpdateResult = "No History Item To Sync";
                }





            }
            catch (Exception ex)
            {
                // Logged only; the empty result means the completion handler shows no message box.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }


        }

        private void _bgwSyncArPayment_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the payment worker so the null check in resyncAndUpdateToolStripMenuItem_Click
        /// lets a later payment resync start.
        /// </summary>
        private void _bgwSyncArPayment_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgwSyncArPayment.DoWork -= _bgwSyncArPayment_DoWork;
            _bgwSyncArPayment.ProgressChanged -= _bgwSyncArPayment_ProgressChanged;
            _bgwSyncArPayment.RunWorkerCompleted -= _bgwSyncArPayment_RunWorkerCompleted;
            _bgwSyncArPayment.Dispose();
            _bgwSyncArPayment = null;
            // Saves any changes made during the payment update before the user sees the result.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            progressAction.Hide();
            // A blank or whitespace result shows no message box, as when DoWork caught an
            // exception.
            if (!string.IsNullOrWhiteSpace(_arPaymentUpdateResult))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_arPaymentUpdateResult);
            }
            UnlockUI();
        }

        /// <summary>
        /// Same flow as the other resync workers, for an Invoice row, with its result stored in
        /// _arInvoiceUpdateResult.
        /// </summary>
        private void _bgwSyncArInvoice_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _arInvoiceUpdateResult = string.Empty;
                GlobalPM gpm;

                int iFocusedRow;
                gpm = GlobalPM.Instance;

                iFocusedRow = gvSyncHistory.GetFocusedDataSourceRowIndex();
                if (iFocusedRow > -1 && iFocusedRow < _syncHistory.Count)
                {
                    EntityServices.ViewModels.QB_SyncHistoryViewModel vm_History_Item = _syncHistory[iFocusedRow];
                    if (vm_History_Item != null)
                    {
                        if (vm_History_Item.Type == "Invoice")
                        {
                            EntityServices.ViewModels.viewQuickBooksCustomerArViewModel vm_custBalance = null;
                            using (EntityServices.Services.viewQuickBooksCustomerArService svc = new EntityServices.Services.viewQuickBooksCustomerArService())
                            {
                                // Looks up the invoice's PkId as a transaction number in the
                                // customer AR view.
                                RT2_5.Models.viewQuickBooksCustomerAr vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            // The sales-order view is queried second and overrides the first match
                            // if both views find a row.
                            using (EntityServices.Services.viewQuickBooksCustomerArSalesOrderService svc = new EntityServices.Services.viewQuickBooksCustomerArSalesOrderService())
                            {
                                RT2_5.Models.viewQuickBooksCustomerArSalesOrder vw = svc.GetByTransactionNumber(gpm.PersistenceManager, vm_History_Item.PkId, EntityServices.Services.LoggingService.Instance,
                                    gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                                if (vw != null && !vw.IsNullEntity)
                                {
                                    vm_custBalance = new EntityServices.ViewModels.viewQuickBooksCustomerArViewModel(vw);
                                }
                            };
                            if (vm_custBalance!=null)
                            {
                                _resyncItem = vm_History_Item;
                                // SyncARInvoice_Update performs the invoice update, and its
                                // returned text is stored for display once the worker completes.
                                _arInvoiceUpdateResult = SyncARInvoice_Update(gpm.PersistenceManager, vm_custBalance, _qbCredential, gpm.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            }
                            else
                            {
                                _arInvoiceUpdateResult = "No History Item To Sync";
                            }

                        }
                        else
                        {
                            // Shown when the focused row's type is no longer Invoice when the
                            // worker runs.
                            _arInvoiceUpdateResult = "History Item is not an AR Invoice";
                        }
                    }
                    else
                    {
                        _arInvoiceUpdateResult = "No History Item To Sync";
                    }
                }
                else
                {
                    _arInvoiceUpdateResult = "No History Item To Sync";
                }

         



            }
            catch (Exception ex)
            {
                // Logged only; the result stays empty, so no message is shown after completion.
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }


        }

        private void _bgwSyncArInvoice_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Releases the invoice worker so the null check in resyncAndUpdateToolStripMenuItem_Click
        /// lets a later invoice resync start.
        /// </summary>
        private void _bgwSyncArInvoice_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _bgwSyncArInvoice.DoWork -= _bgwSyncArInvoice_DoWork;
            _bgwSyncArInvoice.ProgressChanged -= _bgwSyncArInvoice_ProgressChanged;
            _bgwSyncArInvoice.RunWorkerCompleted -= _bgwSyncArInvoice_RunWorkerCompleted;
            _bgwSyncArInvoice.Dispose();
            _bgwSyncArInvoice = null;
            // Saves pending changes in the shared persistence manager once the invoice update has
            // finished.
            GlobalPM.Instance.PersistenceManager.SaveChanges();

            progressAction.Hide();
            if (!string.IsNullOrWhiteSpace(_arInvoiceUpdateResult))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(_arInvoiceUpdateResult);
            }
            // Unlocking comes last, after the save and the message box, so no new action can start
            // while the result is still on screen.
            UnlockUI();
        }
    }
}
