// Stand-in for the DevExpress printing system: a link renders its component's shown cells as lines of text,
// which the preview shows, the printer prints and every export writes as CSV text.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Drawing;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraPrintingLinks;

namespace DevExpress.Drawing
{
    public class DXMargins
    {
        public DXMargins(float left, float right, float top, float bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
        public float Left { get; set; }
        public float Right { get; set; }
        public float Top { get; set; }
        public float Bottom { get; set; }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind { Custom = 0, Letter = 1, Legal = 5, A4 = 9 }
}

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Near, Center, Far }

    public class PrintPageSettings
    {
        public bool Landscape { get; set; }
        public DXMargins Margins { get; set; }
    }

    public class PageArea
    {
        public StringCollection Content { get; } = new StringCollection();
        public Font Font { get; set; }
        public BrickAlignment LineAlignment { get; set; }
    }

    public class PageHeaderArea : PageArea { }
    public class PageFooterArea : PageArea { }

    public class PageHeaderFooter
    {
        public PageHeaderFooter() { }
        public PageHeaderFooter(PageHeaderArea header, PageFooterArea footer) { Header = header; Footer = footer; }
        public PageHeaderArea Header { get; set; } = new PageHeaderArea();
        public PageFooterArea Footer { get; set; } = new PageFooterArea();
    }

    public class PrintingDocument
    {
        /// <summary>
        /// This value is stored but never read, so the document is not scaled to the given number
        /// of pages wide, as DevExpress does.
        /// </summary>
        public int AutoFitToPagesWidth { get; set; }
    }

    public class ExportOptions { }

    public class Page
    {
        internal readonly List<string[]> Lines;
        internal Page(List<string[]> lines) { Lines = lines; }
    }

    public class PrintingSystem : Component
    {
        internal List<string[]> Lines = new List<string[]>();
        public bool ContinuousPageNumbering { get; set; }
        public PrintingDocument Document { get; } = new PrintingDocument();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public bool Landscape { get; set; }

        public void ExportToCsv(string path) => File.WriteAllText(path, Csv(), Encoding.UTF8);
        /// <summary>
        /// The XLS, XLSX and PDF exports all write the same CSV text under the given name or
        /// stream, where DevExpress writes real files of those formats.
        /// </summary>
        public void ExportToXls(string path) => ExportToCsv(path);
        public void ExportToXlsx(string path) => ExportToCsv(path);
        public void ExportToPdf(string path) => ExportToCsv(path);
        public void ExportToCsv(Stream stream) { var b = Encoding.UTF8.GetBytes(Csv()); stream.Write(b, 0, b.Length); }
        public void ExportToPdf(Stream stream) => ExportToCsv(stream);
        public void ExportToXlsx(Stream stream) => ExportToCsv(stream);

        internal string Csv() => CsvText.Write(Lines);

        public void ShowPreviewDialog() => Preview(true);
        public void ShowPreview() => Preview(false);

        /// <summary>
        /// The preview is a read-only text box holding the CSV text, not the paged DevExpress
        /// preview.
        /// </summary>
        internal void Preview(bool modal)
        {
            var form = new PrintPreviewForm(Csv());
            if (modal) using (form) form.ShowDialog(); else form.Show();
        }

        public void Print(string printerName = null)
        {
            int line = 0;
            using (var doc = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(printerName)) doc.PrinterSettings.PrinterName = printerName;
                doc.DefaultPageSettings.Landscape = Landscape;
                doc.PrintPage += (s, e) =>
                {
                    var font = new Font(FontFamily.GenericMonospace, 9);
                    float y = e.MarginBounds.Top, h = font.GetHeight(e.Graphics);
                    for (; line < Lines.Count && y + h <= e.MarginBounds.Bottom; line++, y += h)
                        e.Graphics.DrawString(string.Join("  ", Lines[line]), font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = line < Lines.Count;
                };
                doc.Print();
            }
        }
    }

    public abstract class LinkBase : Component
    {
        PrintingSystem printingSystem;
        public PrintingSystem PrintingSystem { get { return printingSystem ?? (printingSystem = new PrintingSystem()); } set { printingSystem = value; } }
        public object PageHeaderFooter { get; set; } = new PageHeaderFooter();
        public bool Landscape { get; set; }
        public DXPaperKind PaperKind { get; set; }
        /// <summary>
        /// PaperKind and Margins are never read in this stub. Only Landscape reaches the printer.
        /// </summary>
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);

        protected abstract IEnumerable<string[]> Render();

        public void CreateDocument()
        {
            var lines = new List<string[]>();
            // Only the header lines are used, once at the top of the text. Footer content is never
            // printed here, unlike DevExpress, which repeats header and footer on every page.
            if (PageHeaderFooter is PageHeaderFooter hf)
                lines.AddRange(hf.Header.Content.Cast<string>().Where(s => !string.IsNullOrEmpty(s)).Select(s => new[] { s }));
            lines.AddRange(Render());
            PrintingSystem.Lines = lines;
            PrintingSystem.Landscape = Landscape;
        }

        public void CreateDocument(PrintingSystem ps) { PrintingSystem = ps; CreateDocument(); }
        public void ShowPreview() { CreateDocument(); PrintingSystem.Preview(false); }
        public void ShowPreviewDialog() { CreateDocument(); PrintingSystem.Preview(true); }
        /// <summary>
        /// The look-and-feel argument is ignored. The plain preview dialog opens instead of a
        /// ribbon preview.
        /// </summary>
        public void ShowRibbonPreviewDialog(DevExpress.LookAndFeel.UserLookAndFeel lookAndFeel) => ShowPreviewDialog();
        public void Print(string printerName) { CreateDocument(); PrintingSystem.Print(printerName); }
        public void PrintDlg() { CreateDocument(); using (var d = new PrintDialog()) if (d.ShowDialog() == DialogResult.OK) PrintingSystem.Print(d.PrinterSettings.PrinterName); }
        public void ExportToXlsx(string path) { CreateDocument(); PrintingSystem.ExportToXlsx(path); }
        public void ExportToXls(string path) { CreateDocument(); PrintingSystem.ExportToXls(path); }
        public void ExportToCsv(string path) { CreateDocument(); PrintingSystem.ExportToCsv(path); }
        public void ExportToPdf(string path) { CreateDocument(); PrintingSystem.ExportToPdf(path); }
    }

    public class PrintableComponentLink : LinkBase
    {
        public PrintableComponentLink() { }
        public PrintableComponentLink(PrintingSystem ps) { PrintingSystem = ps; }
        public IComponent Component { get; set; }

        protected override IEnumerable<string[]> Render() => ComponentText.Lines(Component);
    }

    public class PrintTool : IDisposable
    {
        public PrintTool(PrintingSystem printingSystem) { PrintingSystem = printingSystem; }
        public PrintingSystem PrintingSystem { get; }
        public void ShowPreviewDialog() => PrintingSystem.Preview(true);
        public void ShowPreview() => PrintingSystem.Preview(false);
        public void ShowRibbonPreviewDialog() => PrintingSystem.Preview(true);
        public void Print() => PrintingSystem.Print();
        public void Print(string printerName) => PrintingSystem.Print(printerName);
        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting.Native
{
    internal static class CsvText
    {
        public static string Write(IEnumerable<string[]> lines) =>
            string.Concat(lines.Select(l => string.Join(",", l.Select(Cell)) + "\r\n"));

        static string Cell(string c) => c == null ? "" : c.IndexOfAny(new[] { ',', '"', '\n', '\r' }) >= 0 ? "\"" + c.Replace("\"", "\"\"") + "\"" : c;
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    internal class PrintPreviewForm : Form
    {
        public PrintPreviewForm(string text)
        {
            Text = "Print Preview";
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9), Text = text });
        }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    // A pivot grid gives its shown table; another control gives the cells of the first DataGridView inside it.
    internal static class ComponentText
    {
        public static IEnumerable<string[]> Lines(IComponent component)
        {
            if (component is DevExpress.XtraPivotGrid.PivotGridControl pivot) return pivot.ShownText();
            var grid = component as DataGridView ?? FindGrid(component as Control);
            if (grid == null) return new[] { new[] { (component as Control)?.Text ?? component?.ToString() ?? "" } };
            var columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            return new[] { columns.Select(c => c.HeaderText).ToArray() }
                .Concat(grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => columns.Select(c => r.Cells[c.Index].FormattedValue?.ToString()).ToArray()));
        }

        static DataGridView FindGrid(Control c)
        {
            if (c == null) return null;
            foreach (Control child in c.Controls) { var g = child as DataGridView ?? FindGrid(child); if (g != null) return g; }
            return null;
        }
    }
}
