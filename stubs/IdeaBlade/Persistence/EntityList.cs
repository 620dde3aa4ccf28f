// Replacement for IdeaBlade DevForce persistence (written from its callers): a binding list of entities.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IdeaBlade.Persistence
{
    public class EntityList<T> : BindingList<T> where T : Entity
    {
        public EntityList() { }
        public EntityList(IEnumerable<T> items) { AddRange(items); }
        public EntityList(T item) { Add(item); }

        readonly List<EntityTable> _watched = new List<EntityTable>();

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            if (item?.Table is EntityTable t && !_watched.Contains(t))
            {
                _watched.Add(t);
                t.Watch(this);
            }
        }

        public void ReplaceRange(IEnumerable<T> items)
        {
            var list = new List<T>(items);
            RaiseListChangedEvents = false;
            Clear();
            RaiseListChangedEvents = true;
            AddRange(list);
        }

        public void AddRange(IEnumerable<T> items)
        {
            var raise = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            foreach (var i in items) Add(i);
            RaiseListChangedEvents = raise;
            if (raise) ResetBindings();
        }

        public T Find(Predicate<T> match)
        {
            foreach (var i in this) if (match(i)) return i;
            return null;
        }

        public void RemoveRange(int index, int count)
        {
            for (var n = 0; n < count; n++) RemoveAt(index);
        }
    }
}
