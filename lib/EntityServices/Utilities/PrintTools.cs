using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    public static class PrinterTools
    {
        // Each label takes the shortest barcode of its product (of equal lengths, the first in order), when the product has one.
        public static List<EntityServices.ViewModels.ProductLabelViewModel> LoadShortestBarcodes(IdeaBlade.Persistence.PersistenceManager pm, List<EntityServices.ViewModels.ProductLabelViewModel> labels,
            IdeaBlade.Persistence.QueryStrategy strategy, ILoggingService log, string level)
        {
            var shortest = EntityTools.Find<RT2_5.Models.ProductBarcode>(pm, strategy, log, level, ("ProductId", labels.Select(l => l.ProductId).ToList()))
                .Where(b => !string.IsNullOrEmpty(b.Barcode)).GroupBy(b => b.ProductId)
                .ToDictionary(g => g.Key, g => g.OrderBy(b => b.Barcode.Length).ThenBy(b => b.Barcode, StringComparer.Ordinal).First().Barcode);
            foreach (var label in labels)
                if (shortest.TryGetValue(label.ProductId, out var barcode)) label.Barcode = barcode;
            return labels;
        }

        // The link the report screens print a grid through: landscape, half-inch margins.
        public static PrintableComponentLink BuildDefaultPrintableComponentLink(PrintingSystem printingSystem) =>
            new PrintableComponentLink(printingSystem) { Landscape = true, Margins = new System.Drawing.Printing.Margins(50, 50, 50, 50) };

        public static void ShowPreviewDialog(XtraReport report, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                report.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, true);
            }
        }
    }

    public static class GridControlUtilities
    {
        // A preview of the grid as shown, the header's lines over it and who printed it when under it, fitted to the pages wide that the options ask.
        public static void PrintGrid(DevExpress.XtraGrid.GridControl grid, string header, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel, string userName, ILoggingService log, ExCoreInfo info,
            EntityServices.Models.PrintGridOptions options = null)
        {
            try
            {
                var headerFooter = new PageHeaderFooter();
                headerFooter.Header.Content.AddRange((header ?? string.Empty).Split(new[] { Environment.NewLine, "\n" }, StringSplitOptions.None));
                headerFooter.Footer.Content.Add($"Printed by {userName} on {DateTime.Now:g}");
                using (var ps = new PrintingSystem())
                {
                    if (options != null) ps.Document.AutoFitToPagesWidth = options.AutoFitToPagesWidth;
                    var link = PrinterTools.BuildDefaultPrintableComponentLink(ps);
                    link.Component = grid;
                    link.PageHeaderFooter = headerFooter;
                    link.CreateDocument();
                    link.ShowPreviewDialog();
                }
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, true);
            }
        }
    }

    public static class PivotGridTools
    {
        // The layout's fields applied to the pivot; its header, else the one given.
        public static string RestoreLayout(PivotGridControl pivot, EntityServices.ViewModels.LayoutViewModel layout, string defaultHeader, ILoggingService log, string level) =>
            LayoutsManager.LoadLayout(pivot, layout?.LayoutEntity, log, null) ?? defaultHeader;

        // The pivot's fields written into the layout, which the layout bar keeps: no row of the database changes.
        public static IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity> SaveLayout(IdeaBlade.Persistence.PersistenceManager pm, PivotGridControl pivot,
            EntityServices.ViewModels.LayoutViewModel layout, long companyCode, long employeeId, string reportName, IdeaBlade.Persistence.QueryStrategy strategy, ILoggingService log, string level)
        {
            LayoutsManager.SaveLayout_Json(pm, pivot, layout, companyCode, employeeId, reportName, strategy, log, null);
            return new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>();
        }

        public static void PrintGrid(PivotGridControl pivot, PageHeaderFooter headerFooter, PrintableComponentLink link, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel,
            EntityServices.Models.PrintGridOptions options, ILoggingService log, ExCoreInfo info) =>
            LayoutsManager.PrintGrid(pivot, headerFooter, link, lookAndFeel, options, log, info);

        public static void RestoreCollapsedState(PivotGridControl pivot, EntityServices.ViewModels.LayoutViewModel layout, ILoggingService log, string level) =>
            LayoutsManager.RestoreCollapsedState(pivot, layout, log, level);

        // The cell's ratio of two summed fields, e.g. margin over sales; 0 where the second sums to 0.
        public static decimal CustomSummary_Average(PivotGridCustomSummaryEventArgs e, string numeratorField, string denominatorField, int decimals)
        {
            var rows = e.CreateDrillDownDataSource();
            decimal num = 0, den = 0;
            foreach (var row in rows)
            {
                num += Convert.ToDecimal(row[numeratorField] ?? 0m);
                den += Convert.ToDecimal(row[denominatorField] ?? 0m);
            }
            return den == 0 ? 0 : Math.Round(num / den, decimals);
        }

        // The field's value when every row of the cell holds the same one, else null.
        public static object CustomSummary_ShowUnique(PivotGridCustomSummaryEventArgs e, string fieldName)
        {
            var values = e.CreateDrillDownDataSource().Select(r => r[fieldName]).Where(v => v != null && !(v is DBNull)).Distinct().Take(2).ToList();
            return values.Count == 1 ? values[0] : null;
        }
    }
}
