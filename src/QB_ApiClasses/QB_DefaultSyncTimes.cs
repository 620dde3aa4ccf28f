/*
 * Edits the five sync times stored on one QBCredential. The constructor copies them into the date
 * editors, and OK writes them back and saves the credential on its own. The dialog closes with OK
 * only when that save reports success; a failed save or an exception leaves it open.
 */
using System;
using System.Windows.Forms;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.QB_ApiClasses
{
    // The times from which each kind of QuickBooks sync picks up its next records; OK stores them on the credential.
    public partial class QB_DefaultSyncTimes : DevExpress.XtraEditors.XtraForm
    {
        private readonly QBCredential _credential;

        public QB_DefaultSyncTimes(QBCredential credential)
        {
            InitializeComponent();
            _credential = credential;
            // The invoice time goes through EditValue, unlike the other four, so a null value
            // shows as an empty editor instead of a date.
            dteInvoice.EditValue = credential.LastSyncInvoiceTime;
            dteAr.DateTime = credential.LastSyncArTime;
            dteBill.DateTime = credential.LastSyncBillTime;
            dtePayment.DateTime = credential.LastPaymentTime;
            dteBillPayment.DateTime = credential.LastBillPaymentTime;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The `as DateTime?` cast turns an empty invoice editor back into null rather than
                // throwing.
                _credential.LastSyncInvoiceTime = dteInvoice.EditValue as DateTime?;
                _credential.LastSyncArTime = dteAr.DateTime;
                _credential.LastSyncBillTime = dteBill.DateTime;
                _credential.LastPaymentTime = dtePayment.DateTime;
                _credential.LastBillPaymentTime = dteBillPayment.DateTime;
                // The credential's fields are already changed in memory before this save, whether
                // or not it succeeds.
                var result = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(_credential), LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (result.SaveResult != null && result.SaveResult.Ok)
                    DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are only logged; the user sees no message and the dialog stays open.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
