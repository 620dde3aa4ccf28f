/*
 * Shows a receiving looked up by the view model's id and lets the user edit only its invoice
 * number. The constructor loads the entity into _receiving, fills the header and the line list,
 * and enables Save only when the entity was found. The click handler relies on that, because it
 * uses _receiving without checking it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.PurchaseOrderForms
{
    // One receiving document: its header, its lines as stored, and its invoice number, which Save
    // writes back to the receiving (closing with OK).
    public partial class ReceivingViewDetails : XtraForm
    {
        private readonly Receiving _receiving;

        public ReceivingViewDetails(ReceivingBaseViewModel receivingDoc)
        {
            InitializeComponent();
            var g = GlobalPM.Instance;
            // FirstOrDefault leaves _receiving null when no receiving has this id. The header is
            // still filled, because it comes from the view model.
            _receiving = EntityTools.Query<Receiving>(g.PersistenceManager, g.GetQueryStrategy(), ("Id", receivingDoc.ReceivingId)).FirstOrDefault();
            Text = "Receiving " + receivingDoc.ReceivingNum;
            lblHeader.Text = $"{receivingDoc.ReceivingNum}  PO {receivingDoc.PurchaseOrderNum}  {receivingDoc.VendorName}  {receivingDoc.InvGroupName}  {receivingDoc.ReceiveDateTime:g}";
            txtInvoiceNum.Text = _receiving?.InvoiceNum;
            btnSave.Enabled = _receiving != null;
            // Each line shows Quantity plus UOMQuantity with up to two decimals, so 3 and 0.5
            // display as 3.5. Cost uses the global cost format string.
            if (_receiving != null)
                listLines.Items.AddRange(_receiving.ReceivingDetails.Select(d => (object)$"{d.Quantity + d.UOMQuantity:0.##}  {d.VendorItemNum}  {d.Description}  {d.Cost.ToString(g.CostFormatString)}").ToArray());
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _receiving.InvoiceNum = txtInvoiceNum.Text.Trim();
            _receiving.InvoiceNumModifyDate = DateTime.Now;
            try
            {
                // Only this one entity is passed to SaveChanges.
                GlobalPM.Instance.PersistenceManager.SaveChanges(new Entity[] { _receiving });
            }
            catch (Exception ex)
            {
                // A failed save is logged and its message shown, and the form stays open with the
                // edited text so the user can try again.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
