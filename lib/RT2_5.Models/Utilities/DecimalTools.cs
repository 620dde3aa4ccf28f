// Cutting a decimal to a number of places without rounding, as prices and taxes are shown.
using System;

namespace RT2_5.Models.Utilities
{
    public static class DecimalTools
    {
        public static decimal Truncate(this decimal value, int places)
        {
            var scale = (decimal)Math.Pow(10, places);
            return Math.Truncate(value * scale) / scale;
        }
    }
}
