// RT_CoreUi's read-only transfer view: one transfer's lines from its full-detail rows.
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.TransferForms
{
    /// <summary>
    /// Shows one transfer's detail rows in a read-only grid that fills the dialog. The grid is
    /// bound straight to the transfer's Details list, so rows can be neither added nor deleted
    /// here.
    /// </summary>
    public class ViewTransfer : RtDialogForm
    {
        public ViewTransfer(TransferSimpleViewModel transfer, long invGroupId, ILoggingService log, ExCoreInfo exCoreInfo, PersistenceManager pm, QueryStrategy strategy, Icon icon, bool canModify)
        {
            Text = "View Transfer";
            Size = new Size(760, 420);
            SetLogo(icon);
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, DataSource = transfer.Details };
            Controls.Add(grid);
            // Fill docking is laid out last for the control at the front, so the grid takes only
            // the space left over by the form's other docked controls.
            grid.BringToFront();
        }
    }
}
