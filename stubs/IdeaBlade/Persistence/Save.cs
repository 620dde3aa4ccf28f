// Replacement for IdeaBlade DevForce persistence (written from its callers): saving the cache's changes to PostgreSQL in one transaction.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Npgsql;

namespace IdeaBlade.Persistence
{
    public partial class PersistenceManager
    {
        public SaveOptions DefaultSaveOptions { get; set; } = new SaveOptions();
        public event EventHandler<EntitySavingEventArgs> Saving;

        IEnumerable<Entity> Changed() => _tables.Values.SelectMany(t => t.Rows.Cast<Entity>()).ToList();

        public SaveResult SaveChanges() => SaveChanges(Changed(), DefaultSaveOptions);
        public SaveResult SaveChanges(SaveOptions options) => SaveChanges(Changed(), options);
        public SaveResult SaveChanges(IEnumerable<Entity> entities) => SaveChanges(entities, DefaultSaveOptions);

        public SaveResult SaveChanges(IEnumerable<Entity> entities, SaveOptions options)
        {
            lock (_tables) return SaveLocked(entities, options);
        }

        // Rows of a type with no key (a function's rows, a dynamic type) are not written.
        SaveResult SaveLocked(IEnumerable<Entity> entities, SaveOptions options)
        {
            var list = entities.Where(e => e != null && !e.IsNullEntity && e.Table.PrimaryKey.Length > 0 && (e.RowState == DataRowState.Added || e.RowState == DataRowState.Modified || e.RowState == DataRowState.Deleted)).Distinct().ToList();
            if (list.Count == 0) return SaveResult.NoOperation;
            var saving = new EntitySavingEventArgs();
            Saving?.Invoke(this, saving);
            if (saving.Cancel) return SaveResult.Cancelled;

            var order = (options?.PersistenceOrder?.Count > 0 ? options.PersistenceOrder : SaveOptions.DefaultOrder()).Select(t => t.Name).ToList();
            int Rank(Entity e) { var i = order.IndexOf(e.GetType().Name); return i < 0 ? order.Count : i; }
            var writes = list.Where(e => e.RowState != DataRowState.Deleted).OrderBy(Rank)
                .Concat(list.Where(e => e.RowState == DataRowState.Deleted).OrderByDescending(Rank)).ToList();

            var undo = new List<Action>();
            Entity current = null;
            try
            {
                using (var c = Open())
                using (var tx = c.BeginTransaction())
                {
                    foreach (var e in writes)
                    {
                        current = e;
                        Write(c, tx, e, undo);
                    }
                    tx.Commit();
                }
            }
            catch (Exception ex)
            {
                for (var i = undo.Count - 1; i >= 0; i--) undo[i]();
                if (current != null) current.RowError = ex.Message;
                var failed = new SaveResult(SaveOperation.Reject, current == null ? new List<Entity>() : new List<Entity> { current });
                failed.Exception = new PersistenceManagerSaveException("Save failed: " + ex.Message, ex, failed);
                PersistenceServerError?.Invoke(this, new PersistenceServerErrorEventArgs(failed.Exception));
                throw failed.Exception;
            }
            foreach (var e in list)
            {
                e.ClearErrors();
                e.AcceptChanges();
            }
            _checkpoints.Clear();
            return new SaveResult(SaveOperation.Save, new List<Entity>());
        }

        void Write(NpgsqlConnection c, NpgsqlTransaction tx, Entity e, List<Action> undo)
        {
            var table = TableOf(e.GetType());
            var name = SqlBuilder.Quote(table.EntityType.Name);
            var b = new SqlBuilder();
            var keys = table.Columns.Where(k => k.IsPrimaryKey).ToList();
            string Where() => string.Join(" AND ", keys.Select(k => SqlBuilder.Quote(k.ColumnName) + " = " + b.Param(e[k.ColumnName, DataRowVersion.Original])));
            string sql;
            List<EntityColumn> generated = null;
            if (e.RowState == DataRowState.Added)
            {
                generated = table.Columns.Where(k => k.IsAutoIncrement && IsTempId(e[k.ColumnName])).ToList();
                var cols = table.Columns.Except(generated).ToList();
                // A row with no column of its own to write takes the table's defaults.
                sql = "INSERT INTO " + name + (cols.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", cols.Select(k => SqlBuilder.Quote(k.ColumnName))) + ") VALUES ("
                    + string.Join(", ", cols.Select(k => b.Param(e[k.ColumnName]))) + ")")
                    + (generated.Count > 0 ? " RETURNING " + string.Join(", ", generated.Select(k => SqlBuilder.Quote(k.ColumnName))) : "");
            }
            else if (e.RowState == DataRowState.Modified)
                sql = "UPDATE " + name + " SET " + string.Join(", ", table.Columns.Select(k => SqlBuilder.Quote(k.ColumnName) + " = " + b.Param(e[k.ColumnName]))) + " WHERE " + Where();
            else
                sql = "DELETE FROM " + name + " WHERE " + Where();
            using (var cmd = new NpgsqlCommand(sql, c, tx))
            {
                cmd.Parameters.AddRange(b.Parameters.ToArray());
                if (generated?.Count > 0)
                    using (var r = cmd.ExecuteReader())
                    {
                        r.Read();
                        var ids = generated.Select((k, i) => r.GetValue(i)).ToArray();
                        r.Close();
                        for (var i = 0; i < ids.Length; i++) FixUp(e, generated[i], ids[i], undo);
                    }
                else if (cmd.ExecuteNonQuery() == 0 && e.RowState != DataRowState.Added)
                    throw new DBConcurrencyException(name + ": the row to " + (e.RowState == DataRowState.Deleted ? "delete" : "update") + " was not found.");
            }
        }

        static bool IsTempId(object v) => v is DBNull || Convert.ToInt64(v) <= 0;

        // Gives the row its id from the database, and every cached row that refers to the temporary id.
        void FixUp(Entity e, EntityColumn column, object id, List<Action> undo)
        {
            var old = e[column.ColumnName];
            Set(e, column.ColumnName, id, undo);
            foreach (var rel in EntityRelation.All.Where(r => r.ParentColumns.Length == 1 && r.ParentColumns[0].ColumnName == column.ColumnName && r.ParentEntityType == e.GetType()))
            {
                if (!_tables.TryGetValue(rel.ChildEntityType, out var child)) continue;
                foreach (var row in child.Rows.Cast<Entity>().Where(r => (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified) && Equals(r[rel.ChildColumns[0].ColumnName], Clause.Coerce(old, ((DataTable)child).Columns[rel.ChildColumns[0].ColumnName].DataType))).ToList())
                    Set(row, rel.ChildColumns[0].ColumnName, id, undo);
            }
        }

        static void Set(Entity e, string column, object value, List<Action> undo)
        {
            var old = e[column];
            e[column] = Clause.Coerce(value, e.Table.Columns[column].DataType);
            undo?.Add(() => e[column] = old);
        }

        // Gives each added row with a temporary id its permanent id now, from the column's sequence.
        public void ForceIdFixup()
        {
            using (var c = Open())
                foreach (var table in _tables.Values.ToList())
                    foreach (var col in table.Columns.Where(k => k.IsAutoIncrement))
                        foreach (var e in table.Rows.Cast<Entity>().Where(r => r.RowState == DataRowState.Added && IsTempId(r[col.ColumnName])).ToList())
                            using (var cmd = new NpgsqlCommand("SELECT nextval(pg_get_serial_sequence(@t, @c))", c))
                            {
                                cmd.Parameters.AddWithValue("t", SqlBuilder.Quote(table.EntityType.Name));
                                cmd.Parameters.AddWithValue("c", col.ColumnName);
                                FixUp(e, col, cmd.ExecuteScalar(), null);
                            }
        }

        public void RejectChanges()
        {
            foreach (var t in _tables.Values) t.RejectChanges();
            _checkpoints.Clear();
        }

        // The removed entities leave the cache. A new one, never saved, is discarded: it leaves every EntityList that
        // holds it too. A saved one stays in its lists.
        public void RemoveEntities(IEnumerable<Entity> entities)
        {
            foreach (var e in entities?.ToList() ?? new List<Entity>())
                if (e.RowState != DataRowState.Detached && e.PersistenceManager == this)
                {
                    var table = (EntityTable)e.Table;
                    var discarded = e.RowState == DataRowState.Added;
                    table.Rows.Remove(e);
                    if (discarded)
                        foreach (var list in table.Lists())
                            list.Remove(e);
                }
        }
    }

    public class SaveOptions
    {
        // Updates always write every column.
        public static readonly SaveOptions DataConcurrencyOptimisticUpdateAllFields = new SaveOptions();

        public List<Type> PersistenceOrder { get; set; } = new List<Type>();

        public List<Type> GetDefaultPersistenceOrder(PersistenceManager manager) => DefaultOrder();

        // Parents before children, along the model's relations.
        internal static List<Type> DefaultOrder()
        {
            var relations = EntityRelation.All.Where(r => r.ParentEntityType != r.ChildEntityType).ToList();
            var types = relations.SelectMany(r => new[] { r.ParentEntityType, r.ChildEntityType }).Distinct().ToList();
            var order = new List<Type>();
            var visiting = new HashSet<Type>();
            void Visit(Type t)
            {
                if (order.Contains(t) || !visiting.Add(t)) return;
                foreach (var r in relations.Where(r => r.ChildEntityType == t)) Visit(r.ParentEntityType);
                order.Add(t);
            }
            types.ForEach(Visit);
            return order;
        }
    }

    // The callers name each outcome of a save in several ways: the names of one outcome are one value.
    public enum SaveOperation
    {
        None = 0, Nothing = 0, NoOp = 0, NoChange = 0,
        Reject = 1,
        Save = 2, SaveAll = 2, Commit = 2, Done = 2, Add = 2, Insert = 2, Inserted = 2, Update = 2, Modify = 2, Delete = 2, CreateAll = 2, GetDatabaseValues = 2,
    }

    public enum SaveStrategy { Standard }

    public class SaveResult
    {
        public static readonly SaveResult NoOperation = new SaveResult(SaveOperation.None, new List<Entity>());
        public static readonly SaveResult Cancelled = new SaveResult(SaveOperation.None, new List<Entity>()) { IsCancelled = true };

        internal SaveResult(SaveOperation operation, IList<Entity> withErrors)
        {
            SaveOperation = operation; EntitiesWithErrors = withErrors;
        }

        public SaveOperation SaveOperation { get; }
        public bool Ok => Exception == null && !IsCancelled;
        bool IsCancelled { get; set; }
        public PersistenceManagerSaveException Exception { get; internal set; }
        public IList<Entity> EntitiesWithErrors { get; }
    }

    public class PersistenceManagerSaveException : Exception
    {
        public PersistenceManagerSaveException(string message, Exception inner, SaveResult result) : base(message, inner) { SaveResult = result; }
        public SaveResult SaveResult { get; }
    }

    public class EntitySavingEventArgs : CancelEventArgs { }
}
