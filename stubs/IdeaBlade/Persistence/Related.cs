// Replacement for IdeaBlade DevForce persistence (written from its callers): navigation along relations (temporary, cache only).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        IEnumerable<T> FetchRelated<T>(EntityColumn[] toCols, object[] values) where T : Entity
            => TableOf(typeof(T)).Rows.Cast<T>().Where(r => r.RowState != DataRowState.Deleted && toCols.Select((c, i) => Equals(r.Value(c.ColumnName), values[i])).All(b => b)).ToList();

        public void Connect() { }
    }
}
