using System;
using System.Linq;
using System.Text.RegularExpressions;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    public static class MathFunctions
    {
        // a as a percent of b (0 to 100), rounded; 0 when b is 0.
        public static decimal AIsWhatPercentOfB(decimal a, decimal b, int decimals = 2) => b == 0 ? 0 : Math.Round(a / b * 100, decimals);

        // The average cost of the stock on hand and the units received at the new cost.
        public static decimal WeightedAverageCost(decimal onHandQty, decimal averageCost, decimal newCost, decimal receivedQty, ILoggingService log, ExCoreInfo info)
        {
            var total = onHandQty + receivedQty;
            if (total <= 0) return averageCost;
            var result = Math.Round((onHandQty * averageCost + receivedQty * newCost) / total, 4);
            log?.LogTrace($"Weighted average cost: ({onHandQty} x {averageCost} + {receivedQty} x {newCost}) / {total} = {result}", info?.LoggingLevel);
            return result;
        }
    }

    public static class StringTools
    {
        public static string AlphaNumOnly(string text) => text == null ? null : new string(text.Where(char.IsLetterOrDigit).ToArray());

        // A scanned code without the white space and control characters a scanner adds.
        public static string CleanBarcode(string barcode) => barcode == null ? string.Empty : new string(barcode.Where(c => !char.IsWhiteSpace(c) && !char.IsControl(c)).ToArray());

        // {Name} in the text becomes the value of that property of the source (or the transaction number).
        public static string ReplaceKeywords(string text, object source, string transactionNumber, ExCoreInfo info)
        {
            if (string.IsNullOrEmpty(text)) return text ?? string.Empty;
            return Regex.Replace(text, @"\{(\w+)\}", m =>
            {
                var name = m.Groups[1].Value;
                if (name.Equals("TransactionNumber", StringComparison.OrdinalIgnoreCase)) return transactionNumber ?? string.Empty;
                var prop = source?.GetType().GetProperty(name);
                return prop == null ? m.Value : prop.GetValue(source)?.ToString() ?? string.Empty;
            });
        }
    }

    public static class NaturalSort
    {
        static readonly Regex Chunks = new Regex(@"\d+|\D+");

        // Compares text so that digit runs compare as numbers: "A2" before "A10".
        public static int NatCompare(string a, string b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            var x = Chunks.Matches(a);
            var y = Chunks.Matches(b);
            for (var i = 0; i < x.Count && i < y.Count; i++)
            {
                var p = x[i].Value;
                var q = y[i].Value;
                int c;
                if (char.IsDigit(p[0]) && char.IsDigit(q[0]))
                {
                    var pt = p.TrimStart('0');
                    var qt = q.TrimStart('0');
                    c = pt.Length != qt.Length ? pt.Length.CompareTo(qt.Length) : string.CompareOrdinal(pt, qt);
                }
                else c = string.Compare(p, q, StringComparison.OrdinalIgnoreCase);
                if (c != 0) return c;
            }
            return x.Count.CompareTo(y.Count);
        }
    }

    public static class TransactionAuditUtil
    {
        public static void AppendLog(ref string log, string line) => log = string.IsNullOrEmpty(log) ? line : log + Environment.NewLine + line;
    }
}

namespace EntityServices.Utilities
{
    public static class DateUtility
    {
        // Dates at or before this one mean "never" (no row changed yet).
        public static DateTime MinCompareDate { get; } = new DateTime(1900, 1, 1);

        // The Sunday that starts the date's week.
        public static DateTime StartOfWeek(DateTime date) => date.Date.AddDays(-(int)date.DayOfWeek);

        public static DateTime StartOfMonth => new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);

        public static DateTime StartOfYear => new DateTime(DateTime.Today.Year, 1, 1);
    }
}
