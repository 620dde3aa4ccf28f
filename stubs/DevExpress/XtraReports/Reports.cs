// Stand-in for DevExpress reports: an XtraReport holds its bands, controls, page settings and data source,
// renders them as lines of text through the printing stand-in, and saves its settings as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Drawing.Printing;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit { HundredthsOfAnInch, TenthsOfAMillimeter, Pixels }

    public class XRControl : Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }
        public List<XRControl> Controls { get; } = new List<XRControl>();
    }

    public class Band : XRControl { }
    public class DetailBand : Band { }

    public class XtraReport : Band
    {
        PrintingSystem printingSystem;
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string DisplayName { get; set; }
        public List<Band> Bands { get; } = new List<Band>();
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public DXPaperKind PaperKind { get; set; } = DXPaperKind.Letter;
        public ReportUnit ReportUnit { get; set; }
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public bool Landscape { get; set; }
        public PrintingSystem PrintingSystem => printingSystem ?? (printingSystem = new PrintingSystem());
        // The report's own page first, then any pages of other reports added after it.
        public List<Page> Pages { get; } = new List<Page>();

        // Band texts first, then one line per data row with the row's public values.
        public void CreateDocument()
        {
            var lines = new List<string[]>();
            // The DetailBand's own controls are never printed here, where DevExpress repeats the
            // detail band's controls once for every data row.
            foreach (var band in Bands.Where(b => !(b is DetailBand)))
                lines.AddRange(band.Controls.Where(c => !string.IsNullOrEmpty(c.Text)).Select(c => new[] { c.Text }));
            var list = DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>().Where(p => !typeof(IEnumerable).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(string)).ToList();
                lines.Add(props.Select(p => p.DisplayName).ToArray());
                foreach (var item in list) lines.Add(props.Select(p => Convert.ToString(p.GetValue(item))).ToArray());
            }
            if (Pages.Count == 0) Pages.Add(new Page(lines)); else Pages[0] = new Page(lines);
            PrintingSystem.Lines = Pages.SelectMany(p => p.Lines).ToList();
            PrintingSystem.Landscape = Landscape;
        }

        public void ShowPreviewDialog() { CreateDocument(); PrintingSystem.Preview(true); }
        public void ShowPreview() { CreateDocument(); PrintingSystem.Preview(false); }
        public void Print(string printerName = null) { CreateDocument(); PrintingSystem.Print(printerName); }
        public void ExportToPdf(string path) { CreateDocument(); PrintingSystem.ExportToPdf(path); }
        public void ExportToPdf(Stream stream) { CreateDocument(); PrintingSystem.ExportToPdf(stream); }
        public void ExportToXlsx(string path) { CreateDocument(); PrintingSystem.ExportToXlsx(path); }

        /// <summary>
        /// Only the name, display name, unit, paper, orientation, page size and margins are
        /// written. Bands, controls and the data source are left out, unlike DevExpress, which
        /// saves the whole report layout.
        /// </summary>
        public void SaveLayoutToXml(Stream stream)
        {
            new XElement("XtraReport", new XAttribute("Name", Name ?? ""), new XAttribute("DisplayName", DisplayName ?? ""),
                new XAttribute("ReportUnit", ReportUnit), new XAttribute("PaperKind", PaperKind), new XAttribute("Landscape", Landscape),
                new XAttribute("PageWidth", PageWidth), new XAttribute("PageHeight", PageHeight),
                new XAttribute("Margins", string.Join(",", Margins.Left, Margins.Right, Margins.Top, Margins.Bottom))).Save(stream);
        }

        public void SaveLayoutToXml(string path) { using (var s = File.Create(path)) SaveLayoutToXml(s); }

        public void LoadLayoutFromXml(Stream stream, bool throwOnError)
        {
            try
            {
                var x = XElement.Load(stream);
                Name = (string)x.Attribute("Name");
                DisplayName = (string)x.Attribute("DisplayName");
                ReportUnit = (ReportUnit)Enum.Parse(typeof(ReportUnit), (string)x.Attribute("ReportUnit"));
                PaperKind = (DXPaperKind)Enum.Parse(typeof(DXPaperKind), (string)x.Attribute("PaperKind"));
                Landscape = (bool)x.Attribute("Landscape");
                PageWidth = (int)x.Attribute("PageWidth");
                PageHeight = (int)x.Attribute("PageHeight");
                var m = ((string)x.Attribute("Margins")).Split(',').Select(int.Parse).ToArray();
                Margins = new Margins(m[0], m[1], m[2], m[3]);
            }
            catch when (!throwOnError) { }
        }

        public void LoadLayoutFromXml(Stream stream) => LoadLayoutFromXml(stream, false);
    }

    public class ReportPrintTool : PrintTool
    {
        public ReportPrintTool(XtraReport report) : base(report.PrintingSystem) { report.CreateDocument(); Report = report; }
        public XtraReport Report { get; }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    using DevExpress.XtraReports.UI;

    public interface IDesignForm
    {
        void ShowDialog();
    }

    // The designer opens the report's preview: there is no layout surface to edit in this stand-in.
    public class ReportDesignTool : IDisposable, IDesignForm
    {
        public ReportDesignTool(XtraReport report) { Report = report; }
        public XtraReport Report { get; }
        public IDesignForm DesignRibbonForm => this;
        public IDesignForm DesignForm => this;
        public void ShowDialog() => Report.ShowPreviewDialog();
        public void ShowDesignerDialog() => Report.ShowPreviewDialog();
        public void ShowRibbonDesignerDialog() => Report.ShowPreviewDialog();
        public void Dispose() { }
    }
}
