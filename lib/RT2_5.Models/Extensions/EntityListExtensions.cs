// List helpers that the screens use on the entity lists they gather for saving.
using System.Collections.Generic;

namespace RT2_5.Models.Extensions
{
    public static class EntityListExtensions
    {
        // adds the item unless it is null or already in the list
        public static void AddSafe<T>(this IList<T> list, T item) where T : class
        {
            if (item != null && !list.Contains(item))
                list.Add(item);
        }

        public static IEnumerable<List<T>> Batch<T>(this IEnumerable<T> source, int size)
        {
            var batch = new List<T>(size);
            foreach (var item in source)
            {
                batch.Add(item);
                if (batch.Count == size)
                {
                    yield return batch;
                    batch = new List<T>(size);
                }
            }
            if (batch.Count > 0)
                yield return batch;
        }
    }
}
