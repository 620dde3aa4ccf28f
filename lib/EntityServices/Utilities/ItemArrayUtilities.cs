using System;

namespace EntityServices.Utilities
{
    // Typed reads of a row's item array by position; a missing or null item reads as the type's default.
    public class ItemArrayUtilities
    {
        readonly object[] _items;

        public ItemArrayUtilities(object[] items) { _items = items ?? new object[0]; }

        object At(int index) => index < _items.Length && !(_items[index] is DBNull) ? _items[index] : null;

        public string GetString(int index) => At(index)?.ToString() ?? string.Empty;
        public long GetLong(int index) => At(index) == null ? 0 : Convert.ToInt64(At(index));
        public int GetInt(int index) => At(index) == null ? 0 : Convert.ToInt32(At(index));
        public decimal GetDecimal(int index) => At(index) == null ? 0 : Convert.ToDecimal(At(index));
    }
}
