// RT_CoreUi's AR balance screens: a customer's AR audit history over a date range, and a manual change of the balance that leaves an audit row.
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    /// <summary>
    /// Reloads the customer's audit rows whenever either date picker changes, and can delete the
    /// rows the user selects once deletion is switched on.
    /// </summary>
    public class ArBalanceHistoryForm : RtDialogForm
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly DateTimePicker start = new DateTimePicker { Width = 120 }, end = new DateTimePicker { Width = 120 };
        /// <summary>
        /// Starts hidden; only SetAllowDeleteAudit makes deleting possible.
        /// </summary>
        readonly Button delete = new Button { Text = "Delete", Width = 90, Visible = false };
        readonly PersistenceManager pm;
        readonly Customer customer;
        readonly QueryStrategy strategy;
        readonly LoggingService logger;
        readonly ExCoreInfo info;

        public ArBalanceHistoryForm(PersistenceManager pm, Customer customer, LoggingService logger, QueryStrategy strategy, ExCoreInfo info)
        {
            this.pm = pm;
            this.customer = customer;
            this.logger = logger;
            this.strategy = strategy;
            this.info = info;
            Name = nameof(ArBalanceHistoryForm);
            Text = "AR Balance History: " + customer.FullName;
            Size = new Size(760, 460);
            CloseButton.Text = "Close";
            // Columns are added in the same order as the values passed to Rows.Add in LoadAudits,
            // so adding, removing or reordering a column here needs the same change there.
            foreach (var c in new[] { "Date", "Transaction", "Before", "Charge", "Payment", "After" }) grid.Columns.Add(c, c);
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            top.Controls.AddRange(new Control[] { start, end });
            Buttons.Controls.Add(delete);
            Controls.Add(grid);
            Controls.Add(top);
            // Brought to the front so the fill grid takes only the space left below the top-docked
            // picker bar.
            grid.BringToFront();
            // Either picker changing reloads the grid, so moving a date by hand refreshes the list
            // without a button.
            start.ValueChanged += (s, e) => LoadAudits();
            end.ValueChanged += (s, e) => LoadAudits();
            delete.Click += (s, e) => DeleteSelected();
        }

        public void SetAllowDeleteAudit(bool allow) { delete.Visible = allow; }

        /// <summary>
        /// Sets both ends of the range and loads the matching audits.
        /// </summary>
        public void SetDates(DateTime from, DateTime to)
        {
            start.Value = from;
            end.Value = to;
            LoadAudits();
        }

        /// <summary>
        /// Rebuilds the grid from the database on each call. Each row keeps its ArAudit in Tag, and
        /// DeleteSelected reads the entities back from there. A query failure is logged and leaves
        /// the grid empty.
        /// </summary>
        void LoadAudits()
        {
            // The grid is cleared before the query, so a failed load shows no rows rather than
            // rows from the old range.
            grid.Rows.Clear();
            try
            {
                var query = new RdbQuery(typeof(ArAudit));
                query.AddClause(ArAuditDataRow.CustomerCodeEntityColumn, EntityQueryOp.EQ, customer.CustomerCode);
                query.AddClause(ArAuditDataRow.CreateDateEntityColumn, EntityQueryOp.GE, start.Value.Date);
                // The upper bound is the day after the end date, exclusive. Entries made at any
                // time on the end day are therefore still included, which comparing with the end
                // date's midnight would miss.
                query.AddClause(ArAuditDataRow.CreateDateEntityColumn, EntityQueryOp.LT, end.Value.Date.AddDays(1));
                // The two And operators join the three clauses, so a row must match the customer
                // and both date bounds.
                query.AddOperator(EntityBooleanOp.And);
                query.AddOperator(EntityBooleanOp.And);
                query.AddOrderBy(ArAuditDataRow.CreateDateEntityColumn);
                foreach (var a in pm.GetEntities<ArAudit>(query, strategy))
                    grid.Rows[grid.Rows.Add(a.CreateDate, a.TransactionId, a.InitialBalance, a.ChargeAmount, a.PaymentAmount, a.ResultingBalance)].Tag = a;
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, false);
            }
        }

        void DeleteSelected()
        {
            // Rows whose Tag is not an ArAudit are dropped by OfType, so only loaded audit rows
            // can be deleted.
            var audits = grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Tag).OfType<ArAudit>().ToList();
            // Nothing happens when no rows are selected or the user does not answer Yes.
            if (audits.Count == 0 || MessageBox.Show($"Delete {audits.Count} AR audit entries?", "Confirm", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            try
            {
                // Delete marks each entity for deletion, and SaveChanges then saves exactly these
                // entities; other pending changes in pm are not included.
                audits.ForEach(a => a.Delete());
                pm.SaveChanges(audits.Cast<Entity>().ToArray());
                // Reloads so the grid shows what is left after the delete.
                LoadAudits();
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, true);
            }
        }
    }

    // The balance typed in replaces the customer's; the difference is kept as a charge or a payment.
    public class ArBalanceManualModify : RtDialogForm
    {
        /// <summary>
        /// The range of minus to plus ten million with two decimals bounds the balance that can be
        /// typed.
        /// </summary>
        readonly NumericUpDown balance = new NumericUpDown { DecimalPlaces = 2, Minimum = -10000000, Maximum = 10000000, Width = 140, Location = new Point(150, 20) };
        readonly PersistenceManager pm;
        readonly Customer customer;
        readonly LoggingService logger;
        readonly ExCoreInfo info;

        public ArBalanceManualModify(PersistenceManager pm, Customer customer, LoggingService logger, ExCoreInfo info)
        {
            this.pm = pm;
            this.customer = customer;
            this.logger = logger;
            this.info = info;
            Name = nameof(ArBalanceManualModify);
            Text = "Modify AR Balance: " + customer.FullName;
            Size = new Size(360, 150);
            // Starts at the current balance, so pressing OK without editing gives a change of zero
            // and does nothing.
            balance.Value = customer.ARBalance;
            Controls.Add(new Label { Text = "New AR balance", Location = new Point(20, 22), AutoSize = true });
            Controls.Add(balance);
            OkButton.Click += (s, e) => Apply();
        }

        /// <summary>
        /// Holds the audit made by the last successful Apply; it stays null when nothing changed or
        /// the audit could not be created.
        /// </summary>
        public ArAudit ResultingAudit { get; private set; }

        void Apply()
        {
            // The signed difference decides the audit's kind. For example, a balance of 100
            // changed to 75 gives -25: ChargeAmount becomes 0 and PaymentAmount 25. A change to
            // 130 gives a charge of 30 and a payment of 0.
            decimal change = balance.Value - customer.ARBalance;
            if (change == 0) return;
            try
            {
                // Missing info, group, workstation or employee are recorded as 0 in the audit
                // rather than stopping the change.
                ResultingAudit = ArAuditUtility.CreateArAuditRecord(new ArAuditParams(pm, customer, logger, info)
                {
                    ChargeAmount = Math.Max(change, 0),
                    PaymentAmount = Math.Max(-change, 0),
                    InvGroupId = info?.InvGroup?.Id ?? 0,
                    WorkstationId = info?.Workstation?.WorkstationId ?? 0,
                    EmployeeId = info?.Employee?.EmployeeId ?? 0,
                    ArNonTransType = (int)ArNonTransType.OnAccount
                });
                // The customer's balance is changed only after the audit call returns; if that
                // call throws, the balance keeps its old value.
                customer.ARBalance = balance.Value;
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, true);
            }
        }
    }
}
