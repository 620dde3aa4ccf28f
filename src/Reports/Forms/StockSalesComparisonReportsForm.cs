/*
 * Shows one pivot over the sales-on-hand view, reshaped by report name: each name in ReportRows
 * lists the grouping fields to show, outermost first. LoadRows fetches the rows through the base
 * form's Query, passing the view's CompanyCode and TransactionDate columns.
 */
using DevExpress.XtraPivotGrid;
using HeadOffice2_5.Reports.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.Reports.Forms
{
    /// <summary>
    /// The sales of each department beside its stock; each tile's report groups the rows its own way.
    /// </summary>
    public partial class StockSalesComparisonReportsForm : ReportPivotForm
    {
        // The fields each report groups its rows by, outermost first; On Order is shown where the report names it.
        private static readonly Dictionary<string, string[]> ReportRows = new Dictionary<string, string[]>
        {
            ["rpt_StockByDepartment"] = new[] { "Department" },
            ["rpt_DepartmentRetailMetric"] = new[] { "Department", "Category" },
            ["rpt_StockSalesComparison"] = new[] { "Department", "SkuExtended" },
            ["rpt_SalesOnHandOnOrder"] = new[] { "SkuExtended", "Description", "OnOrder" },
            ["rpt_BestSellersMetric"] = new[] { "SkuExtended", "Description" },
            ["rpt_SalesSummaryByStore"] = new[] { "StoreName" },
            ["rpt_SalesSummaryBySkuGroup"] = new[] { "Sku" },
            ["rpt_BrandRetailMetric"] = new[] { "Brand", "StoreName" },
            ["rpt_InventorySummaryRetailMetric"] = new[] { "Department", "Category", "OnOrder" },
            ["rpt_VendorScorecard"] = new[] { "Vendor" },
        };

        public StockSalesComparisonReportsForm(string reportName) : base("Stock and Sales Comparison", true)
        {
            InitializeComponent();
            // This runs after InitializeComponent, which creates the fields. A null or unlisted
            // name returns early and keeps the designer layout.
            if (reportName == null || !ReportRows.TryGetValue(reportName, out string[] rows)) return;
            // Only these fields are toggled. TransactionDate, QtySold, SalesAmount and OnHand
            // always keep their designer settings.
            foreach (PivotGridField field in new[] { fieldDepartment, fieldSkuExtended, fieldStoreName, fieldDescription, fieldBrand, fieldVendor, fieldCategory, fieldSku, fieldOnOrder })
            {
                field.Visible = rows.Contains(field.FieldName);
                // Row fields take their position in the list, and OnOrder, a data field, keeps its
                // index. A field that is not listed gets IndexOf -1, which is clamped to 0 while
                // the field stays hidden. For example, rpt_SalesOnHandOnOrder puts SkuExtended at
                // 0 and Description at 1.
                if (field.Area == PivotArea.RowArea) field.AreaIndex = Math.Max(0, Array.IndexOf(rows, field.FieldName));
            }
        }

        protected override IList LoadRows()
        {
            return Query<viewSalesOnHandReport>(viewSalesOnHandReport.CompanyCodeEntityColumn, viewSalesOnHandReport.TransactionDateEntityColumn);
        }
    }
}
