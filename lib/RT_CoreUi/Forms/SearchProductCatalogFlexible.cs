// RT_CoreUi's product catalog search: finds the company's active products whose SKU or description holds the words typed, and hands back those picked.
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class SearchProductCatalogFlexible : RtDialogForm
    {
        readonly TextEdit search = new TextEdit { Dock = DockStyle.Top };
        readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        readonly long companyCode;
        readonly PersistenceManager pm;
        readonly QueryStrategy strategy;
        readonly LoggingService logger;
        readonly ExCoreInfo info;

        public SearchProductCatalogFlexible(long companyCode, string searchText, PersistenceManager pm, QueryStrategy strategy, LoggingService logger, ExCoreInfo info, bool multiSelect)
        {
            this.companyCode = companyCode;
            this.pm = pm;
            this.strategy = strategy;
            this.logger = logger;
            this.info = info;
            Text = "Search Product Catalog";
            Size = new Size(720, 480);
            list.MultiSelect = multiSelect;
            // The column order here must match the order of the values each ListViewItem gets in
            // Find.
            foreach (var (c, w) in new[] { ("SKU", 140), ("Description", 260), ("Size", 90), ("Color", 80), ("Vendor", 110), ("Price", 70) }) list.Columns.Add(c, w);
            Controls.Add(list);
            Controls.Add(search);
            Controls.Add(new Label { Text = "Words of the SKU or description, then Enter", Dock = DockStyle.Top });
            // Bringing the Fill-docked list to the front makes it take only the space left below
            // the top-docked label and search box.
            list.BringToFront();
            // A search runs only on Enter, not on every keystroke.
            search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Find(); };
            // A double-click closes with OK only when something is selected.
            list.DoubleClick += (s, e) => { if (list.SelectedItems.Count > 0) DialogResult = DialogResult.OK; };
            // Text passed in is searched at once, so the list opens already filled.
            if (!string.IsNullOrWhiteSpace(searchText)) { search.Text = searchText; Find(); }
        }

        public SearchProductCatalogFlexible(long companyCode, long invGroupId, PersistenceManager pm, QueryStrategy qs, LoggingService loggingService, ExCoreInfo exCoreInfo)
            : this(companyCode, null, pm, qs, loggingService, exCoreInfo, false) { }

        /// <summary>
        /// Only the first selected row is mapped to the view model; the result is null when nothing
        /// is selected.
        /// </summary>
        public SelectProductCatalogViewModel SelectedProduct => SelectedProducts.Select(p => new SelectProductCatalogViewModel { ProductId = p.ProductId, Sku = p.Sku, SkuExtended = p.SkuExtended, Description = p.Description }).FirstOrDefault();

        /// <summary>
        /// Find stores each item's catalog row in Tag, so the selection maps straight back to those
        /// rows.
        /// </summary>
        public List<viewProductCatalog> SelectedProducts => list.SelectedItems.Cast<ListViewItem>().Select(i => (viewProductCatalog)i.Tag).ToList();

        void Find()
        {
            // Splitting on spaces and dropping empties makes "red  shirt" two words; a blank box
            // returns early and leaves the list as it was.
            var words = search.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) return;
            try
            {
                var query = new RdbQuery(typeof(viewProductCatalog));
                query.AddClause(viewProductCatalogDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                query.AddClause(viewProductCatalogDataRow.InactiveEntityColumn, EntityQueryOp.EQ, false);
                // The clauses build in postfix order: the company and active filters are joined
                // with And, then each word adds an SKU-or-description test joined with And onto
                // the rest. So "red shirt" needs both red and shirt, each found in either the SKU
                // or the description.
                query.AddOperator(EntityBooleanOp.And);
                foreach (var w in words)
                {
                    query.AddClause(viewProductCatalogDataRow.SkuExtendedEntityColumn, EntityQueryOp.Like, "%" + w + "%");
                    query.AddClause(viewProductCatalogDataRow.DescriptionEntityColumn, EntityQueryOp.Like, "%" + w + "%");
                    query.AddOperator(EntityBooleanOp.Or);
                    query.AddOperator(EntityBooleanOp.And);
                }
                query.AddOrderBy(viewProductCatalogDataRow.SkuExtendedEntityColumn);
                list.BeginUpdate();
                list.Items.Clear();
                // Size shows both size fields joined by a space and trimmed, so a Size1 of 32 with
                // no Size2 shows just 32.
                foreach (var p in pm.GetEntities<viewProductCatalog>(query, strategy))
                    list.Items.Add(new ListViewItem(new[] { p.SkuExtended, p.Description, string.Join(" ", p.Size1, p.Size2).Trim(), p.Color, p.PrimaryVendor, p.CatalogPrice.ToString("N2") }) { Tag = p });
                list.EndUpdate();
            }
            catch (Exception ex)
            {
                // A failed search is only logged; the user sees no message and the list keeps its
                // earlier rows.
                logger?.LogException(ex, info, false);
            }
        }
    }
}

namespace RT_CoreUi.Forms
{
    // The same search for screens that pass the store and the logging level only.
    public class SearchProductCatalog : SearchProductCatalogFlexible
    {
        public SearchProductCatalog(long companyCode, long? invGroupId, PersistenceManager pm, QueryStrategy strategy, string loggingLevel, bool multiSelect)
            : base(companyCode, null, pm, strategy, LoggingService.Instance, new ExCoreInfo { LoggingLevel = loggingLevel }, multiSelect) { }
    }
}
