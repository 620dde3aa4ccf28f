// Stand-in for DevExpress.XtraEditors.Mask: numeric and date-time masks, as .NET format strings that format and parse an editor's value.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public void Set(string name, object value) { values[name] = value; }
        public object Get(string name) { return values.TryGetValue(name, out var v) ? v : null; }
        public string MaskExpression { get { return Get("mask") as string; } set { Set("mask", value); } }
        // A date-time mask manager type names a date mask; any other mask set here is numeric.
        internal bool IsDateTime { get { return Get("MaskManagerType") is Type t && t.Name.StartsWith("DateTime", StringComparison.Ordinal); } }
    }

    public class MaskProperties
    {
        public MaskSettings Settings { get; } = new DevExpress.Data.Mask.Internal.MaskSettings<MaskType>();
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }

        /// <summary>
        /// With MaskType RegEx, Regular, Simple or another such type and no expression in Settings,
        /// this stub applies no mask at all, while DevExpress would apply that pattern to the text.
        /// </summary>
        string Expression { get { return Settings.MaskExpression ?? (MaskType == MaskType.Numeric || MaskType == MaskType.DateTime ? EditMask : null); } }
        bool IsDate { get { return Settings.MaskExpression != null ? Settings.IsDateTime : MaskType == MaskType.DateTime; } }
        internal bool IsFormatMask { get { return !string.IsNullOrEmpty(Expression); } }

        internal string Format(object value)
        {
            string mask = Expression;
            if (IsDate) return value is DateTime d ? d.ToString(mask, CultureInfo.CurrentCulture) : Convert.ToString(value);
            if (value is string s) { if (!decimal.TryParse(s, NumberStyles.Any, CultureInfo.CurrentCulture, out var p)) return s; value = p; }
            string text = value is IFormattable f ? f.ToString(mask, CultureInfo.CurrentCulture) : Convert.ToString(value);
            if (Settings.Get("hideInsignificantZeros") is bool hide && hide && text.Contains(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator))
                text = text.TrimEnd('0').TrimEnd(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]);
            return text;
        }

        /// <summary>
        /// The whole text is parsed at once here, and text that does not parse gives null;
        /// DevExpress masks instead check each keystroke as it is typed.
        /// </summary>
        internal object Parse(string text)
        {
            if (IsDate) return DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) ? d : (object)null;
            var nf = CultureInfo.CurrentCulture.NumberFormat;
            bool percent = Expression.StartsWith("p", StringComparison.OrdinalIgnoreCase);
            string clean = text.Replace(nf.CurrencySymbol, "").Replace(nf.PercentSymbol, "").Trim();
            if (!decimal.TryParse(clean, NumberStyles.Any, CultureInfo.CurrentCulture, out var n)) return null;
            return percent ? n / 100m : n;
        }
    }
}
