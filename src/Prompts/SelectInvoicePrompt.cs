/*
 * Loads the invoices of the purchase order given to the constructor that have a ReceivingId of 0,
 * earliest InvoiceReceivedOn first. A double click or OK wraps the selected invoice in a
 * POInvoiceViewModel and closes with OK.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using DevExpress.XtraEditors;
using EntityServices.Services;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks which of a purchase order's invoices not yet received against the receipt is for.
    /// </summary>
    public partial class SelectInvoicePrompt : XtraForm
    {
        /// <summary>
        /// Set once in the constructor and read only when the form loads.
        /// </summary>
        private readonly long _purchaseOrderId;

        public SelectInvoicePrompt(long purchaseOrderId)
        {
            InitializeComponent();
            _purchaseOrderId = purchaseOrderId;
        }

        public POInvoiceViewModel ResultingPOInvoice { get; private set; }

        private void SelectInvoicePrompt_Load(object sender, EventArgs e)
        {
            try
            {
                RdbQuery query = new RdbQuery(typeof(POInvoice));
                query.AddClause(POInvoiceDataRow.PurchaseOrderIdEntityColumn, EntityQueryOp.EQ, _purchaseOrderId);
                // Only the purchase order id goes into the query; the ReceivingId filter and the
                // sort are applied to the returned entities.
                listItems.DataSource = GlobalPM.Instance.PersistenceManager.GetEntities<POInvoice>(query, GlobalPM.Instance.GetQueryStrategy())
                    .Where(i => i.ReceivingId == 0).OrderBy(i => i.InvoiceReceivedOn).ToList();
            }
            catch (Exception ex)
            {
                // On failure the list stays empty, so OK can only show the selection message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (listItems.SelectedItem == null)
            {
                XtraMessageBox.Show("Please make a selection.");
                return;
            }
            // The cast holds because the list is only ever bound to POInvoice entities;
            // ResultingPOInvoice stays null unless this line runs.
            ResultingPOInvoice = new POInvoiceViewModel((POInvoice)listItems.SelectedItem);
            DialogResult = DialogResult.OK;
        }
    }
}
