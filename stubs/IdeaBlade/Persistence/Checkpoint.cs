// Replacement for IdeaBlade DevForce persistence (written from its callers): checkpoints of the cache, rolled back on request.
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        class Saved
        {
            internal Entity Row;
            internal DataRowState State;
            internal object[] Original, Current;
        }

        readonly Stack<List<Saved>> _checkpoints = new Stack<List<Saved>>();

        public bool IsCheckpointing => _checkpoints.Count > 0;

        public int BeginCheckpoint()
        {
            _checkpoints.Push(_tables.Values.SelectMany(t => t.Rows.Cast<Entity>()).Select(r => new Saved
            {
                Row = r, State = r.RowState,
                Original = r.HasVersion(DataRowVersion.Original) ? Values(r, DataRowVersion.Original) : null,
                Current = r.RowState == DataRowState.Deleted ? null : Values(r, DataRowVersion.Current),
            }).ToList());
            return _checkpoints.Count;
        }

        static object[] Values(DataRow r, DataRowVersion v) => r.Table.Columns.Cast<DataColumn>().Select(c => r[c, v]).ToArray();

        // Rows, their states and values go back to what they were when the checkpoint began; rows added since leave the cache.
        public void RollbackCheckpoint()
        {
            if (_checkpoints.Count == 0) return;
            var saved = _checkpoints.Pop();
            var known = new HashSet<Entity>(saved.Select(s => s.Row));
            foreach (var t in _tables.Values)
                foreach (var r in t.Rows.Cast<Entity>().Where(r => !known.Contains(r)).ToList())
                    r.RejectChanges();
            foreach (var s in saved)
            {
                var r = s.Row;
                if (r.RowState == DataRowState.Deleted) r.RejectChanges();
                r.ItemArray = s.Original ?? s.Current;
                if (r.RowState == DataRowState.Detached) r.Table.Rows.Add(r);
                r.AcceptChanges();
                if (s.State == DataRowState.Added) r.SetAdded();
                else if (s.State == DataRowState.Modified) r.ItemArray = s.Current;
                else if (s.State == DataRowState.Deleted) r.Delete();
            }
        }
    }
}
