// RT_CoreUi's tax reports: the taxes of completed, unvoided sales between two dates, per sale, per line, per store and day, or per store and rate.
using DevExpress.XtraEditors;
using EntityServices.Models;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.Reports
{
    public abstract class TaxReportForm : XtraForm
    {
        /// <summary>
        /// Defaults to the first of the current month: on the 17th, AddDays(1 - 17) moves back 16
        /// days to the 1st.
        /// </summary>
        readonly DateTimePicker from = new DateTimePicker { Dock = DockStyle.Left, Width = 130, Format = DateTimePickerFormat.Short, Value = DateTime.Today.AddDays(1 - DateTime.Today.Day) };
        readonly DateTimePicker to = new DateTimePicker { Dock = DockStyle.Left, Width = 130, Format = DateTimePickerFormat.Short, Value = DateTime.Today };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        readonly PersistenceManager pm;
        readonly QueryStrategy strategy;
        readonly LoggingService logger;
        readonly ExCoreInfo info;
        /// <summary>
        /// Company store names by id; Run reloads them first each time, and Store reads them while
        /// Build fills the table.
        /// </summary>
        Dictionary<long, string> stores;

        protected TaxReportForm(PersistenceManager pm, QueryStrategy strategy, LoggingService logger, ExCoreInfo info, string reportName, string title)
        {
            this.pm = pm;
            this.strategy = strategy;
            this.logger = logger;
            this.info = info;
            Name = reportName;
            Text = title;
            Size = new Size(900, 560);
            StartPosition = FormStartPosition.CenterParent;
            var run = new SimpleButton { Text = "Run", Dock = DockStyle.Left, Width = 80 };
            var bar = new Panel { Dock = DockStyle.Top, Height = 28 };
            // A left-docked control added later sits further left, so the bar reads From, To, then
            // Run.
            bar.Controls.Add(run);
            bar.Controls.Add(to);
            bar.Controls.Add(from);
            // The grid is added before the bar, so the top bar takes its strip first and the grid
            // fills what remains.
            Controls.Add(grid);
            Controls.Add(bar);
            run.Click += (s, e) => Run();
        }

        /// <summary>
        /// Falls back to the id as text when the id is not among the company's stores, so no row
        /// gets an empty store.
        /// </summary>
        protected string Store(long invGroupId) => stores.TryGetValue(invGroupId, out var n) ? n : invGroupId.ToString();

        /// <summary>
        /// Gets the sales in end-date order and the detail lines of exactly those sales, and
        /// returns the table the grid shows.
        /// </summary>
        protected abstract DataTable Build(List<Transaction> sales, List<TransactionDetail> lines);

        /// <summary>
        /// Loads stores, then sales, then their lines, and hands them all to Build; any failure is
        /// logged and shown, and the grid keeps its previous table.
        /// </summary>
        public void Run()
        {
            try
            {
                var groups = new RdbQuery(typeof(InvGroup));
                groups.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, info.CompanyCode);
                stores = pm.GetEntities<InvGroup>(groups, strategy).ToDictionary(g => g.Id, g => g.DisplayName);
                var query = new RdbQuery(typeof(Transaction));
                query.AddClause(TransactionDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, info.CompanyCode);
                query.AddClause(TransactionDataRow.IsVoidedEntityColumn, EntityQueryOp.EQ, false);
                query.AddClause(TransactionDataRow.EndDateEntityColumn, EntityQueryOp.GE, from.Value.Date);
                // The end bound is the day after the To date and is exclusive, so a sale at any
                // time on the To day counts: From the 1st and To the 15th takes EndDate from
                // midnight on the 1st up to just before midnight on the 16th.
                query.AddClause(TransactionDataRow.EndDateEntityColumn, EntityQueryOp.LT, to.Value.Date.AddDays(1));
                query.AddOrderBy(TransactionDataRow.EndDateEntityColumn);
                var sales = pm.GetEntities<Transaction>(query, strategy).ToList();
                var lines = new List<TransactionDetail>();
                // With no sales the detail query is skipped, so no In clause with an empty id list
                // is sent and Build gets an empty line list.
                if (sales.Count > 0)
                {
                    var detail = new RdbQuery(typeof(TransactionDetail));
                    detail.AddClause(TransactionDetailDataRow.TransactionIdEntityColumn, EntityQueryOp.In, sales.Select(t => (object)t.Id).ToArray());
                    lines = pm.GetEntities<TransactionDetail>(detail, strategy).ToList();
                }
                grid.DataSource = Build(sales, lines);
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, false);
                XtraMessageBox.Show("The report could not be run: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds the columns in the order given; Build methods then add rows by position, so each
        /// row's values must follow that same order and type.
        /// </summary>
        protected static DataTable Table(params (string name, Type type)[] columns)
        {
            var table = new DataTable();
            foreach (var c in columns) table.Columns.Add(c.name, c.type);
            return table;
        }

        /// <summary>
        /// A line with no recorded tax counts as zero, which also puts it under Non-Taxable in the
        /// summary report.
        /// </summary>
        protected static decimal LineTax(TransactionDetail d) => d.Tax ?? 0;
    }

    public class TaxCollectedReportForm : TaxReportForm
    {
        public TaxCollectedReportForm(PersistenceManager pm, ExCoreInfo info, QueryStrategy strategy, LoggingService logger, string reportName)
            : base(pm, strategy, logger, info, reportName, "Transaction Taxes") { }

        protected override DataTable Build(List<Transaction> sales, List<TransactionDetail> lines)
        {
            var t = Table(("Transaction", typeof(string)), ("Date", typeof(DateTime)), ("Store", typeof(string)), ("Subtotal", typeof(decimal)), ("Tax", typeof(decimal)), ("Total", typeof(decimal)), ("Tax Exempt", typeof(bool)));
            // One row per sale, taken from the sale's own totals; the detail lines are not used
            // here.
            foreach (var s in sales) t.Rows.Add(s.TransactionNumber, s.EndDate, Store(s.InvGroupId), s.Subtotal, s.Taxes, s.Total, s.IsTaxExempt);
            return t;
        }
    }

    public class TaxDetailReportForm : TaxReportForm
    {
        public TaxDetailReportForm(PersistenceManager pm, ExCoreInfo info, QueryStrategy strategy, LoggingService logger, string reportName)
            : base(pm, strategy, logger, info, reportName, "Tax Detail") { }

        protected override DataTable Build(List<Transaction> sales, List<TransactionDetail> lines)
        {
            var t = Table(("Transaction", typeof(string)), ("Date", typeof(DateTime)), ("Store", typeof(string)), ("Product", typeof(long)), ("Quantity", typeof(decimal)), ("Line Total", typeof(decimal)),
                ("State Rate", typeof(decimal)), ("County Rate", typeof(decimal)), ("City Rate", typeof(decimal)), ("Special Rate", typeof(decimal)), ("Tax", typeof(decimal)));
            // Every line was loaded by the ids of these sales, so each line's TransactionId is a
            // key in this dictionary.
            var byId = sales.ToDictionary(s => s.Id);
            // Ordering by transaction id keeps each sale's lines together; it does not order them
            // by date.
            foreach (var d in lines.OrderBy(l => l.TransactionId))
            {
                var s = byId[d.TransactionId];
                t.Rows.Add(s.TransactionNumber, s.EndDate, Store(s.InvGroupId), d.ProductId, d.Quantity, d.TotalLineItemPrice, d.StateTaxRate, d.CountyTaxRate, d.CityTaxRate, d.SpecialTaxRate, LineTax(d));
            }
            return t;
        }
    }

    public class TaxSummaryReportForm : TaxReportForm
    {
        public TaxSummaryReportForm(PersistenceManager pm, QueryStrategy strategy, LoggingService logger, ExCoreInfo info, Icon icon, string reportName)
            : base(pm, strategy, logger, info, reportName, "Tax Summary") { if (icon != null) Icon = icon; }

        protected override DataTable Build(List<Transaction> sales, List<TransactionDetail> lines)
        {
            var t = Table(("Store", typeof(string)), ("Date", typeof(DateTime)), ("Sales", typeof(int)), ("Taxable", typeof(decimal)), ("Non-Taxable", typeof(decimal)), ("Tax", typeof(decimal)));
            var byId = sales.ToDictionary(s => s.Id);
            // Sales are grouped by store and by the calendar day of EndDate, then sorted by store
            // name and day; all sales with no end date share one group with a null day.
            foreach (var g in sales.GroupBy(s => new { s.InvGroupId, Day = s.EndDate?.Date }).OrderBy(g => Store(g.Key.InvGroupId)).ThenBy(g => g.Key.Day))
            {
                var ids = new HashSet<long>(g.Select(s => s.Id));
                // Each group's lines are split by whether their tax is non-zero: lines of 40 with
                // tax 3.20 and of 10 with no tax give Taxable 40 and Non-Taxable 10.
                var mine = lines.Where(d => ids.Contains(d.TransactionId)).ToList();
                // The Tax column sums the sales' own Taxes totals, not the line taxes.
                t.Rows.Add(Store(g.Key.InvGroupId), g.Key.Day, g.Count(), mine.Where(d => LineTax(d) != 0).Sum(d => d.TotalLineItemPrice),
                    mine.Where(d => LineTax(d) == 0).Sum(d => d.TotalLineItemPrice), g.Sum(s => s.Taxes));
            }
            return t;
        }
    }

    public class TaxDetailPivotReport : TaxReportForm
    {
        public TaxDetailPivotReport(PersistenceManager pm, RtCoreFormParams formParams, string reportName)
            : base(pm, formParams.QueryStrategy, formParams.LoggingService, formParams.ExCoreInfo, reportName, "Tax Detail by Store and Rate") { if (formParams.Logo != null) Icon = formParams.Logo; }

        protected override DataTable Build(List<Transaction> sales, List<TransactionDetail> lines)
        {
            var t = Table(("Store", typeof(string)), ("Recorded Rate", typeof(decimal)), ("Lines", typeof(int)), ("Sales", typeof(decimal)), ("Tax", typeof(decimal)));
            // Maps each sale to its store name, so lines, which carry only a transaction id, can
            // be grouped by store.
            var store = sales.ToDictionary(s => s.Id, s => Store(s.InvGroupId));
            // One row per store and recorded tax rate, sorted by store then rate, with the line
            // count, the summed line totals and the summed line tax.
            foreach (var g in lines.GroupBy(d => new { Store = store[d.TransactionId], d.RecordedTaxRate }).OrderBy(g => g.Key.Store).ThenBy(g => g.Key.RecordedTaxRate))
                t.Rows.Add(g.Key.Store, g.Key.RecordedTaxRate, g.Count(), g.Sum(d => d.TotalLineItemPrice), g.Sum(LineTax));
            return t;
        }
    }
}
