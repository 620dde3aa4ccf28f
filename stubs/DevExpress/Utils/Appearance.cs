// Stand-in for DevExpress.Utils appearance holders and enums: plain settable values, written from the callers in src/.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        internal StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            f.Trimming = Trimming == Trimming.Word ? StringTrimming.Word : Trimming == Trimming.EllipsisWord ? StringTrimming.EllipsisWord
                : Trimming == Trimming.Character ? StringTrimming.Character : Trimming == Trimming.None ? StringTrimming.None : StringTrimming.EllipsisCharacter;
            return f;
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool HighPriority { get; set; }
    }

    public class AppearanceObject
    {
        public static Font DefaultFont { get; set; } = new Font("Segoe UI", 8.25F);
        Font font;
        Color backColor, foreColor;
        public event EventHandler Changed;
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public Font Font { get { return font ?? DefaultFont; } set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Brush GetBackBrush(GraphicsCache cache) { return new SolidBrush(BackColor.IsEmpty ? SystemColors.Window : BackColor); }
        Brush GetForeBrush(GraphicsCache cache) { return new SolidBrush(ForeColor.IsEmpty ? SystemColors.WindowText : ForeColor); }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds)
        {
            using (var brush = GetForeBrush(cache))
            using (var format = TextOptions.GetStringFormat())
                cache.Graphics.DrawString(text, Font, brush, bounds, format);
        }

        public void Assign(AppearanceObject source)
        {
            backColor = source.backColor; foreColor = source.foreColor; BorderColor = source.BorderColor;
            font = source.font; Image = source.Image;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseFont = source.Options.UseFont; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            TextOptions.WordWrap = source.TextOptions.WordWrap; TextOptions.Trimming = source.TextOptions.Trimming;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Gives a control the colours and font that these settings set.
        internal void ApplyTo(System.Windows.Forms.Control control)
        {
            if (!backColor.IsEmpty) control.BackColor = backColor;
            if (!foreColor.IsEmpty) control.ForeColor = foreColor;
            if (font != null) control.Font = font;
        }

        internal ContentAlignment ContentAlignment
        {
            get
            {
                int h = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
                int v = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
                return (ContentAlignment)(1 << (v * 4 + h));
            }
        }

        public void Reset() { Assign(new AppearanceObject()); }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public IFormatProvider Format { get; set; }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return "";
            if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return value.ToString();
            return value is IFormattable f ? f.ToString(FormatString, Format) : string.Format(Format, "{0:" + FormatString + "}", value);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics graphics) { Graphics = graphics; }
        public Graphics Graphics { get; }
        /// <summary>
        /// Makes a new brush on every call and never disposes it, where DevExpress's GraphicsCache
        /// keeps the brushes it hands out and frees them on Dispose. GetBackBrush here likewise
        /// makes a new brush each time.
        /// </summary>
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public void FillRectangle(Brush brush, Rectangle bounds) { Graphics.FillRectangle(brush, bounds); }
        public void DrawRectangle(Pen pen, Rectangle bounds) { Graphics.DrawRectangle(pen, bounds); }
        /// <summary>
        /// Frees nothing, since nothing is cached here, unlike DevExpress's GraphicsCache.
        /// </summary>
        public void Dispose() { }
    }
}

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(System.Windows.Forms.Keys key) { Key = key; }
        public System.Windows.Forms.Keys Key { get; }
    }
}
