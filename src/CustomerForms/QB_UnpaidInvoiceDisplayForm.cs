using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using System.Collections.Generic;

namespace HeadOffice2_5.CustomerForms
{
    // A customer's invoices that QuickBooks lists as not paid in full.
    public partial class QB_UnpaidInvoiceDisplayForm : XtraForm
    {
        public QB_UnpaidInvoiceDisplayForm(List<QB_UnPaidInvoiceViewModel> invoices)
        {
            InitializeComponent();
            gridInvoices.DataSource = invoices;
        }
    }
}
