using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using HeadOffice2_5.Prompts;
using RT2_5.Models.Unmapped;
using Xunit;

namespace HeadOffice2_5.Tests
{
    // The receiving spread-values screen through the grid: its rows in the view's sort order, the focused row handed
    // back as the list's own object, and the CSV export of what the view shows. Mono's Windows Forms is not safe across
    // threads, so the screen is built but not shown, and the class runs in the "ui" collection, apart from the others.
    [Collection("ui")]
    public class GridTests
    {
        [Fact]
        public void SpreadValuesScreenShowsSortedRowsAndHandsBackTheFocusedOne()
        {
            var rows = new[] { ("SH-1", 12.5m), ("HT-2", 4.25m), ("BT-3", 80m) }
                .Select(r => new SpreadValues(r.Item1, 1m, 0m, r.Item2, 0m, 0m, 0m, 0m, 2m, r.Item2)).ToList();

            using (var form = new ViewSpreadValues(rows, 100m, 10m, 5m))
            {
                var grid = Find(form);
                var view = (GridView)grid.MainView;

                Assert.Equal(3, view.RowCount);
                Assert.Equal(new[] { 4.25m, 12.5m, 80m }, Enumerable.Range(0, 3).Select(h => (decimal)view.GetRowCellValue(h, "OrigCost")));

                int focused = -1;
                view.FocusedRowChanged += (s, e) => focused = e.FocusedRowHandle;
                view.FocusedRowHandle = 2;
                Assert.Equal(2, focused);
                Assert.Same(rows[2], view.GetFocusedRow());
                Assert.Equal(2, view.GetFocusedDataSourceRowIndex());

                var path = Path.GetTempFileName();
                view.ExportToCsv(path);
                var lines = File.ReadAllLines(path);
                File.Delete(path);
                Assert.Equal(4, lines.Length);
                Assert.StartsWith("HT-2,", lines[1]);
            }
        }

        static GridControl Find(Control c)
        {
            if (c is GridControl g) return g;
            return c.Controls.Cast<Control>().Select(Find).FirstOrDefault(f => f != null);
        }
    }
}
