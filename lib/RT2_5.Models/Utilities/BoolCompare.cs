// Text comparison as the screens match records: blank equals blank, otherwise trimmed and case-insensitive.
using System;

namespace RT2_5.Models.Utilities
{
    public static class BoolCompare
    {
        public static bool IsEqual(this string value, string other)
        {
            if (string.IsNullOrWhiteSpace(value) || string.IsNullOrWhiteSpace(other))
                return string.IsNullOrWhiteSpace(value) && string.IsNullOrWhiteSpace(other);
            return string.Equals(value.Trim(), other.Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
