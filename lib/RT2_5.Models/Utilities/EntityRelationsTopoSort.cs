// The model's entity types in save order: each parent of a relation before its children (Kahn's sort); a cycle's types follow in name order.
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;

namespace RT2_5.Models.Utilities
{
    public static class EntityRelationsTopoSort
    {
        public static IEnumerable<Type> Sort(ICollection<EntityRelation> relations)
        {
            var edges = relations.Where(r => r.ParentEntityType != r.ChildEntityType).Select(r => (r.ParentEntityType, r.ChildEntityType)).Distinct().ToList();
            var pending = edges.SelectMany(e => new[] { e.Item1, e.Item2 }).Distinct().OrderBy(t => t.Name).ToList();
            var order = new List<Type>();
            while (pending.Count > 0)
            {
                var ready = pending.Where(t => !edges.Any(e => e.Item2 == t && pending.Contains(e.Item1))).ToList();
                if (ready.Count == 0) ready.Add(pending[0]);
                order.AddRange(ready);
                pending.RemoveAll(ready.Contains);
            }
            return order;
        }
    }
}
