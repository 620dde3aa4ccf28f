// Stand-in for the DevExpress.XtraEditors format-condition rules that grid and pivot format rules hold: a value rule
// tests a cell value against Value1, the others carry their settings for the control that applies them.
using System;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Between, NotBetween and Expression conditions are absent here, and FormatConditionRuleValue
    /// has no Value2, unlike DevExpress, which tests a range between Value1 and Value2.
    /// </summary>
    public enum FormatCondition { None, Equal, NotEqual, Less, Greater, GreaterOrEqual, LessOrEqual }
    public enum FormatConditionComparisonType { Greater, GreaterOrEqual }
    public enum FormatConditionValueType { Automatic, Number, Percent }

    public abstract class FormatConditionRuleBase { }

    public abstract class FormatConditionRuleAppearanceBase : FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string PredefinedName { get; set; }
    }

    public class FormatConditionRuleValue : FormatConditionRuleAppearanceBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }

        // Whether a cell value meets the condition, for the control that applies the rule.
        internal bool IsFit(object value)
        {
            int Compare(object other) { try { return Comparer<object>.Default.Compare(Convert.ChangeType(value, other.GetType()), other); } catch { return string.CompareOrdinal(Convert.ToString(value), Convert.ToString(other)); } }
            if (value == null || Value1 == null) return Condition == FormatCondition.Equal ? Equals(value, Value1) : Condition == FormatCondition.NotEqual && !Equals(value, Value1);
            switch (Condition)
            {
                case FormatCondition.Equal: return Compare(Value1) == 0;
                case FormatCondition.NotEqual: return Compare(Value1) != 0;
                case FormatCondition.Less: return Compare(Value1) < 0;
                case FormatCondition.Greater: return Compare(Value1) > 0;
                case FormatCondition.LessOrEqual: return Compare(Value1) <= 0;
                case FormatCondition.GreaterOrEqual: return Compare(Value1) >= 0;
                default: return false;
            }
        }
    }

    public class FormatConditionRuleExpression : FormatConditionRuleAppearanceBase
    {
        public string Expression { get; set; }
    }

    public class FormatConditionIconSetIcon
    {
        public string PredefinedName { get; set; }
        public decimal Value { get; set; }
        public FormatConditionComparisonType ValueComparison { get; set; }
    }

    public class FormatConditionIconSet
    {
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public FormatConditionValueType ValueType { get; set; }
        public List<FormatConditionIconSetIcon> Icons { get; } = new List<FormatConditionIconSetIcon>();
    }

    public class FormatConditionRuleIconSet : FormatConditionRuleBase
    {
        public FormatConditionIconSet IconSet { get; set; }
    }
}
