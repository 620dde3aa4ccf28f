/*
 * Shows the company's transfers in a read-only grid. It reloads them from a TransferService when
 * built, when Refresh is clicked, and after an edit dialog closes with OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.Transfers
{
    public partial class TransferListWrapperUC : XtraUserControl
    {
        private readonly Icon _icon;

        public TransferListWrapperUC(Icon icon)
        {
            // InitializeComponent must run before LoadTransfers, because loading assigns to
            // gridTransfers, which is created there.
            InitializeComponent();
            _icon = icon;
            LoadTransfers();
        }

        private void LoadTransfers()
        {
            var g = GlobalPM.Instance;
            using (var service = new TransferService())
            {
                // Each call replaces the whole DataSource, so the grid always shows the latest
                // query result.
                gridTransfers.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTransfers();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // The pattern test skips the dialog when no row is focused or the focused row is not a
            // Transfer.
            if (gvTransfers.GetFocusedRow() is Transfer transfer)
            {
                using (var edit = new TransferEdit(transfer, new TransferViewModel(transfer, null, true)))
                {
                    edit.IconOptions.Icon = _icon;
                    // Reloading only on OK leaves the grid untouched when the dialog is canceled.
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadTransfers();
                    }
                }
            }
        }
    }
}
