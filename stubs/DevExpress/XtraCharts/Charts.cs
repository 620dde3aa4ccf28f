// Stand-in for DevExpress charts: a ChartControl whose series take their points from the chart's data source
// and are painted as plain bars in the colours of the chosen appearance.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Point, Line, StepLine, Spline, Area, StackedArea, Pie, Doughnut, Funnel, PolarPoint, PolarLine, PolarArea, RadarPoint, RadarLine, RadarArea }

    public class SeriesPoint
    {
        public SeriesPoint(object argument, params double[] values) { Argument = argument; Values = values; }
        public object Argument { get; }
        public double[] Values { get; }
    }

    public class Series
    {
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public string ArgumentDataMember { get; set; }
        public List<string> ValueDataMembers { get; } = new List<string>();
        public List<SeriesPoint> Points { get; } = new List<SeriesPoint>();
    }

    public class ChartControl : Control
    {
        static readonly Dictionary<string, Color[]> appearances = new Dictionary<string, Color[]>
        {
            { "Default", new[] { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod } },
            { "Gray", new[] { Color.DimGray, Color.Gray, Color.DarkGray, Color.Silver } },
            { "Light", new[] { Color.LightSkyBlue, Color.LightCoral, Color.LightGreen, Color.Khaki } },
        };
        object dataSource;

        public ChartControl() { DoubleBuffered = true; }
        public List<Series> Series { get; } = new List<Series>();
        public string AppearanceName { get; set; } = "Default";
        public object DataSource { get { return dataSource; } set { dataSource = value; RefreshData(); } }

        public string[] GetAppearanceNames() => appearances.Keys.ToArray();

        // Each series with data members takes one point per data-source row.
        public void RefreshData()
        {
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource) as IList;
            if (list != null)
            {
                var props = ListBindingHelper.GetListItemProperties(list);
                foreach (var s in Series.Where(s => s.ArgumentDataMember != null && s.ValueDataMembers.Count > 0))
                {
                    s.Points.Clear();
                    foreach (var item in list)
                        s.Points.Add(new SeriesPoint(props.Find(s.ArgumentDataMember, true)?.GetValue(item),
                            s.ValueDataMembers.Select(m => Convert.ToDouble(props.Find(m, true)?.GetValue(item) ?? 0)).ToArray()));
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Every series is painted as bars of its first value, whatever its ViewType, with all
        /// points side by side on one scale; DevExpress draws each series in the shape its view
        /// type names, such as lines or pie slices.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.SelectMany(s => s.Points).ToList();
            if (points.Count == 0) return;
            Color[] colors = appearances.TryGetValue(AppearanceName ?? "", out var c) ? c : appearances["Default"];
            double max = Math.Max(1e-9, points.Max(p => p.Values.Length == 0 ? 0 : p.Values[0]));
            float w = (float)ClientSize.Width / points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                float h = (float)((points[i].Values.Length == 0 ? 0 : points[i].Values[0]) / max * (ClientSize.Height - 20));
                using (var b = new SolidBrush(colors[i % colors.Length]))
                    e.Graphics.FillRectangle(b, i * w + 2, ClientSize.Height - 20 - h, w - 4, h);
                e.Graphics.DrawString(Convert.ToString(points[i].Argument), Font, Brushes.Black, i * w + 2, ClientSize.Height - 18);
            }
        }
    }
}
