// RT_CoreUi's loyalty audit: the loyalty point changes on record, of one customer or (no customer given) of all, newest first.
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    /// <summary>
    /// Loads everything once in the constructor, with no reload.
    /// </summary>
    public class LoyaltyAuditForm : RtDialogForm
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };

        public LoyaltyAuditForm(PersistenceManager pm, long? customerCode, QueryStrategy strategy, LoggingService logger, ExCoreInfo info)
        {
            Name = nameof(LoyaltyAuditForm);
            // The caption names the customer code only when the audit is filtered to one customer.
            Text = customerCode.HasValue ? "Loyalty Audit: customer " + customerCode : "Loyalty Audit";
            Size = new Size(760, 460);
            CloseButton.Text = "Close";
            OkButton.Visible = false;
            foreach (var c in new[] { "Customer", "Type", "Before", "Changed", "After", "Employee", "Transaction" }) grid.Columns.Add(c, c);
            Controls.Add(grid);
            grid.BringToFront();
            // A failed query is logged and leaves the grid empty or partly filled.
            try
            {
                var query = new RdbQuery(typeof(LoyaltyAudit));
                // Without a customer code no clause is added, so every loyalty audit is listed.
                if (customerCode.HasValue) query.AddClause(LoyaltyAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customerCode.Value);
                // Sorted by Id from high to low, so the latest records come first.
                query.AddOrderBy(LoyaltyAuditDataRow.IdEntityColumn, System.ComponentModel.ListSortDirection.Descending);
                // Values are added in the same order as the columns declared above.
                foreach (var a in pm.GetEntities<LoyaltyAudit>(query, strategy))
                    grid.Rows.Add(a.CustomerCode, a.AuditType, a.PointsBefore, a.PointsChanged, a.PointsAfter, a.EmployeeId, a.TransactionId);
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, false);
            }
        }
    }
}
