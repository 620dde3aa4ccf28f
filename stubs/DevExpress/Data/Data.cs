// Stand-in for DevExpress.Data and DevExpress.Data.Filtering: the enums the grid's callers name, and filter criteria
// ("[Field] = 'x' And [Other] <> 2") that parse, print and evaluate against a row.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Only the comparison operators; DevExpress's BinaryOperatorType also has arithmetic and
    /// bitwise members.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual }
    public enum GroupOperatorType { And, Or }

    public abstract class CriteriaOperator
    {
        /// <summary>
        /// Takes no positional parameters, so a '?' in the text throws FormatException here, where
        /// DevExpress's Parse(string, params object[]) fills each '?' from its arguments.
        /// </summary>
        public static CriteriaOperator Parse(string text) { return string.IsNullOrWhiteSpace(text) ? null : new Parser(text).Run(); }

        // Evaluates the criteria against a row whose field values the function gives.
        internal abstract object Eval(Func<string, object> field);

        internal bool Fit(Func<string, object> field) { return Eval(field) is bool b && b; }

        sealed class Parser
        {
            readonly string s; int p;
            public Parser(string text) { s = text; }

            public CriteriaOperator Run() { var c = Or(); Skip(); if (p < s.Length) throw new FormatException("Unexpected '" + s.Substring(p) + "' in criteria"); return c; }

            CriteriaOperator Or() { var l = And(); while (Word("or")) l = new GroupOperator(GroupOperatorType.Or, l, And()); return l; }
            CriteriaOperator And() { var l = Not(); while (Word("and")) l = new GroupOperator(GroupOperatorType.And, l, Not()); return l; }
            CriteriaOperator Not() { return Word("not") ? new UnaryOperator(Not()) : Compare(); }

            CriteriaOperator Compare()
            {
                var l = Operand();
                Skip();
                foreach (var op in new[] { "==", "<>", "!=", "<=", ">=", "=", "<", ">" })
                    if (string.CompareOrdinal(s, p, op, 0, op.Length) == 0)
                    {
                        p += op.Length;
                        var t = op == "==" || op == "=" ? BinaryOperatorType.Equal : op == "<>" || op == "!=" ? BinaryOperatorType.NotEqual
                            : op == "<=" ? BinaryOperatorType.LessOrEqual : op == ">=" ? BinaryOperatorType.GreaterOrEqual : op == "<" ? BinaryOperatorType.Less : BinaryOperatorType.Greater;
                        return new BinaryOperator(l, Operand(), t);
                    }
                if (Word("is")) { bool not = Word("not"); Word("null"); var n = new BinaryOperator(l, new OperandValue(null), BinaryOperatorType.Equal); return not ? (CriteriaOperator)new UnaryOperator(n) : n; }
                return l;
            }

            /// <summary>
            /// Reads only fields, literals and parenthesised groups: function calls such as
            /// Contains([Name], 'x') fail here with FormatException. An In or Between after a field
            /// is left unread, so Run then throws FormatException. DevExpress's criteria language
            /// accepts all of these, and arithmetic as well.
            /// </summary>
            CriteriaOperator Operand()
            {
                Skip();
                if (p >= s.Length) throw new FormatException("Criteria ends too soon");
                char c = s[p];
                if (c == '(') { p++; var e = Or(); Skip(); p++; return e; }
                if (c == '[') { int e = s.IndexOf(']', p); var name = s.Substring(p + 1, e - p - 1); p = e + 1; return new OperandProperty(name); }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    for (p++; p < s.Length; p++)
                    {
                        if (s[p] == '\'') { if (p + 1 < s.Length && s[p + 1] == '\'') { sb.Append('\''); p++; continue; } p++; break; }
                        sb.Append(s[p]);
                    }
                    return new OperandValue(sb.ToString());
                }
                if (c == '#') { int e = s.IndexOf('#', p + 1); var d = DateTime.Parse(s.Substring(p + 1, e - p - 1), CultureInfo.InvariantCulture); p = e + 1; return new OperandValue(d); }
                if (Word("true")) return new OperandValue(true);
                if (Word("false")) return new OperandValue(false);
                if (Word("null")) return new OperandValue(null);
                int st = p;
                while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.' || s[p] == '-' || s[p] == '+' || char.IsLetter(s[p]))) p++;
                var num = s.Substring(st, p - st).TrimEnd('m', 'M', 'd', 'D', 'f', 'F', 'L', 'l');
                if (int.TryParse(num, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i)) return new OperandValue(i);
                if (decimal.TryParse(num, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal m)) return new OperandValue(m);
                throw new FormatException("Cannot read criteria at '" + s.Substring(st) + "'");
            }

            bool Word(string w)
            {
                Skip();
                if (p + w.Length > s.Length || string.Compare(s, p, w, 0, w.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
                if (p + w.Length < s.Length && char.IsLetterOrDigit(s[p + w.Length])) return false;
                p += w.Length; return true;
            }

            void Skip() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        internal override object Eval(Func<string, object> field) { return field(PropertyName); }
        public override string ToString() { return "[" + PropertyName + "]"; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        internal override object Eval(Func<string, object> field) { return Value; }

        public override string ToString()
        {
            switch (Value)
            {
                case null: return "null";
                case string t: return "'" + t.Replace("'", "''") + "'";
                case bool b: return b ? "True" : "False";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture) + (Value is decimal ? "m" : "");
                default: return "'" + Value + "'";
            }
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public BinaryOperator(string propertyName, object value) : this(new OperandProperty(propertyName), new OperandValue(value), BinaryOperatorType.Equal) { }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        internal override object Eval(Func<string, object> field)
        {
            int c = Compare(LeftOperand.Eval(field), RightOperand.Eval(field), out bool ordered);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal: return c == 0;
                case BinaryOperatorType.NotEqual: return c != 0;
                case BinaryOperatorType.Greater: return ordered && c > 0;
                case BinaryOperatorType.Less: return ordered && c < 0;
                case BinaryOperatorType.GreaterOrEqual: return ordered && c >= 0;
                default: return ordered && c <= 0;
            }
        }

        // Compares two values the way a filter does: numbers by value, text without case, null only to null.
        internal static int Compare(object a, object b, out bool ordered)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            ordered = a != null && b != null;
            if (!ordered) return a == null && b == null ? 0 : a == null ? -1 : 1;
            if (a is string || b is string) return string.Compare(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
            if (a is bool || b is bool) return Convert.ToBoolean(a).CompareTo(Convert.ToBoolean(b));
            if (a is DateTime || b is DateTime) return Convert.ToDateTime(a).CompareTo(Convert.ToDateTime(b));
            if (a is IConvertible && b is IConvertible && !(a is Enum) && !(b is Enum)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
        }

        public override string ToString()
        {
            var op = new[] { "=", "<>", ">", "<", "<=", ">=" }[(int)OperatorType];
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        /// <summary>
        /// Always a logical Not here; DevExpress's UnaryOperator also takes a UnaryOperatorType
        /// (Not, Minus, Plus, IsNull, BitwiseNot) that picks the operation.
        /// </summary>
        public UnaryOperator(CriteriaOperator operand) { Operand = operand; }
        public CriteriaOperator Operand { get; set; }
        internal override object Eval(Func<string, object> field) { return !Operand.Fit(field); }
        public override string ToString() { return "Not " + Operand; }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        internal override object Eval(Func<string, object> field)
        {
            foreach (var o in Operands)
                if (o.Fit(field) == (OperatorType == GroupOperatorType.Or)) return OperatorType == GroupOperatorType.Or;
            return OperatorType == GroupOperatorType.And;
        }

        public override string ToString() { return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands) + ")"; }
    }
}

namespace DevExpress.Data.Mask
{
    // Named by type only: an editor's mask settings take it as the "MaskManagerType" of a date-time mask.
    public class DateTimeMaskManager { }
}

namespace DevExpress.Data.Mask.Internal
{
    public class MaskSettings<T> : DevExpress.XtraEditors.Mask.MaskSettings { }
}
