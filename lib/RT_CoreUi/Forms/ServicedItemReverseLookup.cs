// RT_CoreUi's serviced-item lookup: every serviced item on record, with all its columns, narrowed to the rows where any column holds the text typed (a serial number, a description), to find whose item it is.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class ServicedItemReverseLookup : RtDialogForm
    {
        readonly TextEdit search = new TextEdit { Dock = DockStyle.Top };
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells };
        readonly DataView items;

        public ServicedItemReverseLookup(PersistenceManager pm, QueryStrategy strategy, LoggingService logger, ExCoreInfo info, string loggingLevel)
        {
            Text = "Serviced Item Lookup";
            Size = new Size(820, 480);
            CloseButton.Text = "Close";
            Controls.Add(grid);
            Controls.Add(search);
            Controls.Add(new Label { Text = "Text to find in any column", Dock = DockStyle.Top, Height = 16 });
            grid.BringToFront();
            try
            {
                // The grid binds to the DataTable that the first loaded ServicedItem row belongs
                // to, which holds all the loaded rows and columns; with no rows it binds to an
                // empty table.
                items = new DataView(pm.GetEntities<ServicedItem>(new RdbQuery(typeof(ServicedItem)), strategy).FirstOrDefault()?.Table ?? new DataTable());
                grid.DataSource = items;
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, info, false);
            }
            search.TextChanged += (s, e) => Filter(search.Text.Trim());
        }

        void Filter(string text)
        {
            // items is null when the load failed, and then typing does nothing.
            if (items == null) return;
            // Quotes are doubled for the filter's string literal, and [, * and % are wrapped in
            // brackets so LIKE takes them literally: 50% becomes 50[%].
            var escaped = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            // Every column is converted to text and tested with LIKE, and the tests are joined by
            // OR, so a row shows when any column contains the text; an empty box clears the filter
            // and shows all rows.
            items.RowFilter = text.Length == 0 ? "" : string.Join(" OR ", items.Table.Columns.Cast<DataColumn>()
                .Select(c => $"CONVERT([{c.ColumnName}], 'System.String') LIKE '%{escaped}%'"));
        }
    }
}
