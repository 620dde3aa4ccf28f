/*
 * Copies the column state of grids and the field state of pivot grids into small serializable
 * records and back. Report layouts travel as a JSON string on the layout view model:
 * SaveLayout_Json writes that string, and LoadLayout parses it, applies it and returns its header.
 * Employee layouts go to a per-grid file whose path comes from PathOf. SaveCustomLayout writes
 * that file, and LoadCustomLayout reads it and then hides cost columns for employees without the
 * permission. File and print failures are caught, and logged when a logger is given, leaving the
 * control as it was.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using IdeaBlade.Persistence;
using Newtonsoft.Json;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using EntityServices.Models;
using EntityServices.ViewModels;

namespace EntityServices.Utilities
{
    // Each employee's grid layouts (which columns show, in what order, how wide and how sorted), kept as JSON
    // in the user's application data, one file a grid: Layouts/<company>/<employee>/<grid>.json.
    // A report's named layout (a LayoutViewModel) holds the same JSON of its grid or pivot fields, with the header it prints under.
    public static class LayoutsManager
    {
        /// <summary>
        /// Holds the saved state of one grid column, matched back to the grid by FieldName.
        /// </summary>
        class ColumnLayout
        {
            public string FieldName { get; set; }
            public bool Visible { get; set; }
            public int VisibleIndex { get; set; }
            public int Width { get; set; }
            public ColumnSortOrder SortOrder { get; set; }
        }

        /// <summary>
        /// Holds the saved state of one pivot field, matched back by Name, which falls back to the
        /// field name when the field has no name.
        /// </summary>
        class FieldLayout
        {
            public string Name { get; set; }
            public PivotArea Area { get; set; }
            public int AreaIndex { get; set; }
            public bool Visible { get; set; }
            public int Width { get; set; }
            public PivotSortOrder SortOrder { get; set; }
            public int TopValueCount { get; set; }
        }

        /// <summary>
        /// A grid layout fills Columns and a pivot layout fills Fields, leaving the other null.
        /// </summary>
        class ReportLayout
        {
            public string Header { get; set; }
            public List<ColumnLayout> Columns { get; set; }
            public List<FieldLayout> Fields { get; set; }
        }

        /// <summary>
        /// Characters invalid in file names are removed, so "Sales/Daily" becomes SalesDaily.json.
        /// Without core info, company and employee are both 0, and a null name becomes grid.json.
        /// </summary>
        static string PathOf(ExCoreInfo info, string name) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DaldaRix", "HeadOffice2_5", "Layouts",
                (info?.CompanyCode ?? 0).ToString(), (info?.Employee?.EmployeeId ?? 0).ToString(), string.Concat((name ?? "grid").Split(Path.GetInvalidFileNameChars())) + ".json");

        static List<ColumnLayout> ColumnsOf(ColumnView view) =>
            view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => new ColumnLayout
            {
                FieldName = c.FieldName, Visible = c.Visible, VisibleIndex = c.VisibleIndex, Width = c.Width, SortOrder = c.SortOrder
            }).ToList();

        static void Apply(ColumnView view, IEnumerable<ColumnLayout> saved)
        {
            // Changes are batched between BeginUpdate and EndUpdate so the grid redraws once.
            view.BeginUpdate();
            // Columns are placed in ascending visible index, so each lands at its saved position
            // after the ones before it. Columns not in the saved list keep their state, and saved
            // names missing from the grid are skipped.
            foreach (var s in saved.OrderBy(s => s.VisibleIndex))
            {
                var c = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(x => x.FieldName == s.FieldName);
                if (c == null) continue;
                c.Visible = s.Visible;
                if (s.Visible) c.VisibleIndex = s.VisibleIndex;
                // A width of 0 or less keeps the grid's current width.
                if (s.Width > 0) c.Width = s.Width;
                c.SortOrder = s.SortOrder;
            }
            view.EndUpdate();
        }

        // The report layout's fields or columns applied to the pivot or grid; answers the header it prints under.
        public static string LoadLayout(PivotGridControl pivot, string layoutEntity, ILoggingService log, ExCoreInfo info)
        {
            // A blank or unreadable layout gives null, which leaves the pivot unchanged and
            // returns a null header. A grid layout here has no Fields, so it applies nothing.
            var layout = Parse(layoutEntity, log, info);
            Apply(pivot, layout?.Fields);
            return layout?.Header;
        }

        static void Apply(PivotGridControl pivot, IEnumerable<FieldLayout> saved)
        {
            // A null list, as from a file holding null, applies nothing.
            foreach (var f in saved ?? new List<FieldLayout>())
            {
                var field = pivot.Fields[f.Name];
                // A field that was saved but is no longer in the pivot is skipped.
                if (field == null) continue;
                field.Area = f.Area;
                field.AreaIndex = f.AreaIndex;
                field.Visible = f.Visible;
                if (f.Width > 0) field.Width = f.Width;
                field.SortOrder = f.SortOrder;
                field.TopValueCount = f.TopValueCount;
            }
        }

        public static string LoadLayout(ColumnView view, string layoutEntity, ILoggingService log, ExCoreInfo info)
        {
            var layout = Parse(layoutEntity, log, info);
            // A pivot layout has no Columns, so only its header comes back.
            if (layout?.Columns != null) Apply(view, layout.Columns);
            return layout?.Header;
        }

        static ReportLayout Parse(string layoutEntity, ILoggingService log, ExCoreInfo info)
        {
            // Blank input returns null without logging, and only JSON errors are caught and
            // logged.
            if (string.IsNullOrWhiteSpace(layoutEntity)) return null;
            try { return JsonConvert.DeserializeObject<ReportLayout>(layoutEntity); }
            catch (JsonException ex) { log?.LogException(ex, info, false); return null; }
        }

        /// <summary>
        /// The display name wins when set; otherwise the report and layout names are joined, as in
        /// "Sales - DEFAULT".
        /// </summary>
        static string HeaderOf(LayoutViewModel layout, string reportName) =>
            string.IsNullOrWhiteSpace(layout.ReportDisplayName) ? $"{reportName} - {layout.LayoutName}" : layout.ReportDisplayName;

        // The pivot's fields written into the report layout (the layout bar keeps it).
        public static void SaveLayout_Json(PersistenceManager persistenceManager, PivotGridControl pivot, LayoutViewModel layoutVm, long companyCode, long employeeId, string reportName,
            QueryStrategy queryStrategy, ILoggingService logger, ExCoreInfo coreInfo) =>
            layoutVm.LayoutEntity = JsonConvert.SerializeObject(new ReportLayout
            {
                Header = HeaderOf(layoutVm, reportName),
                Fields = FieldsOf(pivot)
            });

        static List<FieldLayout> FieldsOf(PivotGridControl pivot) =>
            pivot.Fields.Cast<PivotGridField>().Select(f => new FieldLayout
            {
                Name = string.IsNullOrEmpty(f.Name) ? f.FieldName : f.Name, Area = f.Area, AreaIndex = f.AreaIndex, Visible = f.Visible, Width = f.Width, SortOrder = f.SortOrder, TopValueCount = f.TopValueCount
            }).ToList();

        /// <summary>
        /// Only LayoutEntity on the view model changes. Fields stays null, so this layout later
        /// applies nothing to a pivot.
        /// </summary>
        public static void SaveLayout_Json(PersistenceManager pm, ColumnView view, LayoutViewModel layout, long companyCode, long employeeId, string reportName,
            QueryStrategy strategy, ILoggingService log, ExCoreInfo info) =>
            layout.LayoutEntity = JsonConvert.SerializeObject(new ReportLayout { Header = HeaderOf(layout, reportName), Columns = ColumnsOf(view) });

        // The DEFAULT layout shows the pivot's groups collapsed; collapsing comes back after each refresh, which expands them.
        public static void RestoreCollapsedState(PivotGridControl pivot, LayoutViewModel layout, ILoggingService log, string level)
        {
            // A null layout or any other name leaves the pivot as it is, and the name is compared
            // ignoring case.
            if (layout != null && string.Equals(layout.LayoutName, "DEFAULT", StringComparison.OrdinalIgnoreCase)) pivot.CollapseAll();
        }

        // A preview of the pivot with its header and footer, fitted to the pages wide that the options ask.
        public static void PrintGrid(PivotGridControl pivotControl, PageHeaderFooter pageHeaderFooter, PrintableComponentLink printableComponentLink, DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel,
            PrintGridOptions printGridOptions, ILoggingService logger, ExCoreInfo coreInfo)
        {
            try
            {
                printableComponentLink.Component = pivotControl;
                printableComponentLink.PageHeaderFooter = pageHeaderFooter;
                // Without options, the document keeps its current fit setting.
                if (printGridOptions != null) printableComponentLink.PrintingSystem.Document.AutoFitToPagesWidth = printGridOptions.AutoFitToPagesWidth;
                // The document is built before the preview, so the dialog shows the pivot as it is
                // now.
                printableComponentLink.CreateDocument();
                printableComponentLink.ShowPreviewDialog();
            }
            catch (Exception ex)
            {
                logger?.LogException(ex, coreInfo, true);
            }
        }

        public static void SaveCustomLayout(PersistenceManager pm, ColumnView view, string name, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var columns = ColumnsOf(view);
                // A blank name falls back to the view's name. LoadCustomLayout reads by view.Name
                // only, so a layout saved under another name is not loaded by it.
                var path = PathOf(info, string.IsNullOrWhiteSpace(name) ? view.Name : name);
                // The company and employee folders are created on first save, and an existing file
                // is overwritten.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(columns, Formatting.Indented));
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        // The employee's saved layout of the grid, if any; without the cost permission the cost columns stay hidden.
        public static void LoadCustomLayout(PersistenceManager pm, ColumnView view, bool canSeeCost, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var path = PathOf(info, view.Name);
                if (File.Exists(path))
                    Apply(view, JsonConvert.DeserializeObject<List<ColumnLayout>>(File.ReadAllText(path)) ?? new List<ColumnLayout>());
                // The cost rule runs after the saved layout, so a saved layout that showed a cost
                // column cannot bring it back. The match is any field name containing "Cost" in
                // any case, such as UnitCost.
                if (!canSeeCost)
                    foreach (var c in view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName.IndexOf("Cost", StringComparison.OrdinalIgnoreCase) >= 0))
                        c.Visible = false;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        // The employee's own pivot layout, kept beside the grid layouts; without the cost permission the cost fields stay hidden.
        public static void SaveCustomLayout(PersistenceManager pm, PivotGridControl pivot, string name, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                // A blank name falls back to the pivot's name, the same name the pivot's
                // LoadCustomLayout reads by.
                var path = PathOf(info, string.IsNullOrWhiteSpace(name) ? pivot.Name : name);
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(FieldsOf(pivot), Formatting.Indented));
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        public static void LoadCustomLayout(PersistenceManager pm, PivotGridControl pivot, bool canSeeCost, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var path = PathOf(info, pivot.Name);
                // A file holding null gives a null list, which Apply treats as empty.
                if (File.Exists(path))
                    Apply(pivot, JsonConvert.DeserializeObject<List<FieldLayout>>(File.ReadAllText(path)));
                // A field without a field name is read as empty, so this rule never hides it.
                if (!canSeeCost)
                    foreach (var f in pivot.Fields.Cast<PivotGridField>().Where(f => (f.FieldName ?? string.Empty).IndexOf("Cost", StringComparison.OrdinalIgnoreCase) >= 0))
                        f.Visible = false;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        /// <summary>
        /// No logger is passed, so a failed save is dropped without a log entry.
        /// </summary>
        public static void SaveEmployeeLayout(PersistenceManager pm, ColumnView view, string name, QueryStrategy strategy, ExCoreInfo info) =>
            SaveCustomLayout(pm, view, name, strategy, null, info);

        /// <summary>
        /// No logger is passed, so a failed load leaves the grid as it was without a log entry.
        /// </summary>
        public static void LoadEmployeeLayout(PersistenceManager pm, ColumnView view, bool canSeeCost, QueryStrategy strategy, ExCoreInfo info) =>
            LoadCustomLayout(pm, view, canSeeCost, strategy, null, info);
    }
}
