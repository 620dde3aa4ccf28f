// RT_CoreUi's work-order status list: the company's statuses, to add, rename and delete; OK saves them.
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.WorkOrders
{
    /// <summary>
    /// Lists the company's work-order statuses, ordered by name, and lets the user add, rename and
    /// delete them in the persistence manager's cache. Add, rename and delete change only the
    /// cached entities and the list box. OK writes every pending change in one SaveChanges call.
    /// The name box tracks the selected status, and the same duplicate-name check guards both
    /// adding and renaming.
    /// </summary>
    public class ManageWorkOrderStatuses : RtDialogForm
    {
        /// <summary>
        /// Each item is the status entity itself, so the selected item is the entity to rename or
        /// delete.
        /// </summary>
        readonly ListBox statuses = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = nameof(WorkOrderDetailStatus.Name) };
        readonly TextEdit name = new TextEdit { Dock = DockStyle.Top };
        readonly PersistenceManager pm;
        readonly RtCoreFormParams formParams;

        public ManageWorkOrderStatuses(PersistenceManager pm, RtCoreFormParams formParams, Icon icon)
        {
            this.pm = pm;
            this.formParams = formParams;
            Text = "Work Order Statuses";
            SetLogo(icon);
            var add = new SimpleButton { Text = "Add" };
            var rename = new SimpleButton { Text = "Rename" };
            var delete = new SimpleButton { Text = "Delete" };
            Buttons.Controls.AddRange(new Control[] { delete, rename, add });
            Controls.Add(statuses);
            Controls.Add(name);
            statuses.BringToFront();
            var query = new RdbQuery(typeof(WorkOrderDetailStatus));
            // Only statuses of the current company are loaded, and Add stamps new ones with the
            // same code, so the list and the new rows stay within one company.
            query.AddClause(WorkOrderDetailStatusDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, CompanyCode);
            query.AddOrderBy(WorkOrderDetailStatusDataRow.NameEntityColumn);
            foreach (var s in pm.GetEntities<WorkOrderDetailStatus>(query, formParams.QueryStrategy)) statuses.Items.Add(s);
            // Selecting a status copies its name into the box, ready to edit. No selection blanks
            // it.
            statuses.SelectedIndexChanged += (s, e) => name.Text = Current?.Name ?? "";
            add.Click += (s, e) => Add();
            // Putting the same object back into Items makes the list box redraw that row, since it
            // does not notice the Name property change on its own.
            rename.Click += (s, e) => { if (Current != null && Named(out var n)) { Current.Name = n; statuses.Items[statuses.SelectedIndex] = Current; } };
            // The entity is only marked deleted in the manager's cache. The row goes when OK
            // saves, and cancelling leaves it in the database.
            delete.Click += (s, e) => { if (Current != null) { var c = Current; statuses.Items.Remove(c); c.Delete(); } };
            // OK must not close the dialog by itself. Save sets DialogResult only after a
            // successful save, so a failed save keeps the dialog open with the changes still
            // pending.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Save();
        }

        /// <summary>
        /// With no ExCoreInfo the company code falls back to 0, and both the query and new statuses
        /// then use 0.
        /// </summary>
        long CompanyCode => formParams.ExCoreInfo?.CompanyCode ?? 0;

        WorkOrderDetailStatus Current => statuses.SelectedItem as WorkOrderDetailStatus;

        /// <summary>
        /// Trims the typed name and accepts it only when it is non-empty and no other listed status
        /// has it, ignoring case. Excluding Current lets a rename change only the case, e.g. "open"
        /// to "Open".
        /// </summary>
        bool Named(out string n)
        {
            n = name.Text.Trim();
            // A lambda cannot capture an out parameter, so the name is copied into a local for the
            // Any check.
            var taken = n;
            if (n.Length > 0 && !statuses.Items.Cast<WorkOrderDetailStatus>().Any(s => s != Current && string.Equals(s.Name, taken, StringComparison.OrdinalIgnoreCase))) return true;
            XtraMessageBox.Show(n.Length == 0 ? "Type a status name first." : "That status already exists.");
            return false;
        }

        void Add()
        {
            // Clearing the selection blanks the name box, so the typed name is put back.
            var typed = name.Text;
            statuses.ClearSelected();
            name.Text = typed;
            if (!Named(out var n)) return;
            var status = pm.CreateEntity<WorkOrderDetailStatus>();
            status.CompanyCode = CompanyCode;
            status.Name = n;
            pm.AddEntity(status);
            // Items.Add returns the new row's index. Selecting it fires SelectedIndexChanged,
            // which writes the new status's name back into the box.
            statuses.SelectedIndex = statuses.Items.Add(status);
        }

        void Save()
        {
            try
            {
                pm.SaveChanges();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The error is logged, and the pending adds, renames and deletes stay in the
                // cache, so OK can be pressed again.
                formParams.LoggingService?.LogException(ex, formParams.ExCoreInfo, false);
                XtraMessageBox.Show("The statuses were not saved: " + ex.Message);
            }
        }
    }
}
