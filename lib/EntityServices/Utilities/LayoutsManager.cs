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

namespace EntityServices.Utilities
{
    // Each employee's grid layouts (which columns show, in what order, how wide and how sorted), kept as JSON
    // in the user's application data, one file a grid: Layouts/<company>/<employee>/<grid>.json.
    public static class LayoutsManager
    {
        class ColumnLayout
        {
            public string FieldName { get; set; }
            public bool Visible { get; set; }
            public int VisibleIndex { get; set; }
            public int Width { get; set; }
            public ColumnSortOrder SortOrder { get; set; }
        }

        static string PathOf(ExCoreInfo info, string name) =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "DaldaRix", "HeadOffice2_5", "Layouts",
                (info?.CompanyCode ?? 0).ToString(), (info?.Employee?.EmployeeId ?? 0).ToString(), string.Concat((name ?? "grid").Split(Path.GetInvalidFileNameChars())) + ".json");

        public static void SaveCustomLayout(PersistenceManager pm, ColumnView view, string name, QueryStrategy strategy, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                var columns = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => new ColumnLayout
                {
                    FieldName = c.FieldName, Visible = c.Visible, VisibleIndex = c.VisibleIndex, Width = c.Width, SortOrder = c.SortOrder
                }).ToList();
                var path = PathOf(info, string.IsNullOrWhiteSpace(name) ? view.Name : name);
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
                {
                    var saved = JsonConvert.DeserializeObject<List<ColumnLayout>>(File.ReadAllText(path)) ?? new List<ColumnLayout>();
                    view.BeginUpdate();
                    foreach (var s in saved.OrderBy(s => s.VisibleIndex))
                    {
                        var c = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().FirstOrDefault(x => x.FieldName == s.FieldName);
                        if (c == null) continue;
                        c.Visible = s.Visible;
                        if (s.Visible) c.VisibleIndex = s.VisibleIndex;
                        if (s.Width > 0) c.Width = s.Width;
                        c.SortOrder = s.SortOrder;
                    }
                    view.EndUpdate();
                }
                if (!canSeeCost)
                    foreach (var c in view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Where(c => c.FieldName.IndexOf("Cost", StringComparison.OrdinalIgnoreCase) >= 0))
                        c.Visible = false;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, false);
            }
        }

        public static void SaveEmployeeLayout(PersistenceManager pm, ColumnView view, string name, QueryStrategy strategy, ExCoreInfo info) =>
            SaveCustomLayout(pm, view, name, strategy, null, info);

        public static void LoadEmployeeLayout(PersistenceManager pm, ColumnView view, bool canSeeCost, QueryStrategy strategy, ExCoreInfo info) =>
            LoadCustomLayout(pm, view, canSeeCost, strategy, null, info);
    }
}
