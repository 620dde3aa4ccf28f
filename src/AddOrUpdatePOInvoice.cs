/*
 * The first constructor starts a new invoice for an order with today's date, and the second loads
 * an existing POInvoice into the fields. On OK, the entered values are checked, copied onto the
 * entity and saved through GlobalPM. Only a successful save sets ResultingPOInvoice and closes the
 * dialog with OK. Cancel closes through the button's DialogResult without saving.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5
{
    // A vendor's invoice for one purchase order: its number, the day it came in and notes; a new
    // one for the order, or the one given, saved when OK is pressed.
    public partial class AddOrUpdatePOInvoice : XtraForm
    {
        /// <summary>
        /// Set only by the new-invoice constructor; otherwise it stays 0 and is not used.
        /// </summary>
        private readonly long _purchaseOrderId;

        public AddOrUpdatePOInvoice(long purchaseOrderId)
        {
            InitializeComponent();
            _purchaseOrderId = purchaseOrderId;
            dateReceivedOn.EditValue = DateTime.Today;
        }

        public AddOrUpdatePOInvoice(POInvoice invoice)
        {
            InitializeComponent();
            ResultingPOInvoice = invoice;
            txtInvoiceNumber.EditValue = invoice.InvoiceNumber;
            dateReceivedOn.EditValue = invoice.InvoiceReceivedOn;
            memoNotes.EditValue = invoice.Notes;
        }

        public POInvoice ResultingPOInvoice { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string number = txtInvoiceNumber.Text?.Trim();
            // The pattern test fails when the date editor is empty, since its EditValue is then
            // not a DateTime.
            if (string.IsNullOrEmpty(number) || !(dateReceivedOn.EditValue is DateTime receivedOn))
            {
                XtraMessageBox.Show("Enter the invoice number and the day it was received.");
                return;
            }
            var g = GlobalPM.Instance;
            var invoice = ResultingPOInvoice ?? POInvoice.Create(g.PersistenceManager, number, receivedOn, memoNotes.Text, LoggingService.Instance, g.LoggingLevel);
            // Only a newly created invoice is tied to the order; an existing one keeps its own
            // order.
            if (ResultingPOInvoice == null) invoice.PurchaseOrderId = _purchaseOrderId;
            invoice.InvoiceNumber = number;
            invoice.InvoiceReceivedOn = receivedOn;
            invoice.Notes = memoNotes.Text;
            var result = g.SaveEntitesSafely(new EntityList<Entity> { invoice }, LoggingService.Instance, g.LoggingLevel);
            // On a failed save the dialog stays open, so the user can try again.
            if (result?.SaveResult == null || !result.SaveResult.Ok)
            {
                XtraMessageBox.Show("The invoice was not saved.");
                return;
            }
            // Callers read this after DialogResult.OK. For an edited invoice it is the same object
            // that was passed in.
            ResultingPOInvoice = invoice;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
