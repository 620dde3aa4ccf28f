// Replacement for IdeaBlade DevForce persistence (written from its callers): the entity, a typed DataRow.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace IdeaBlade.Persistence
{
    [TypeDescriptionProvider(typeof(EntityTypeDescriptionProvider))]
    public abstract class Entity : DataRow
    {
        internal bool NullEntity;

        protected Entity(DataRowBuilder rowBuilder) : base(rowBuilder) { }

        public PersistenceManager PersistenceManager => (Table as EntityTable)?.Manager;
        public bool IsNullEntity => NullEntity;

        public PrimaryKey PrimaryKey => new PrimaryKey(GetType(), Table.PrimaryKey.Select(c => Value(c.ColumnName)).ToArray());

        internal object Value(string column)
        {
            if (RowState == DataRowState.Deleted) return this[column, DataRowVersion.Original];
            return this[column];
        }

        protected T GetColumnValue<T>(EntityColumn column) => ConvertTo<T>(Value(column.ColumnName));

        internal static T ConvertTo<T>(object v)
        {
            if (v == null || v is DBNull) return default(T);
            if (v is T t) return t;
            var type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (type.IsEnum) return (T)Enum.ToObject(type, v);
            return (T)Convert.ChangeType(v, type);
        }

        protected void SetColumnValue(EntityColumn column, object value)
        {
            if (IsNullEntity) return;
            var old = Value(column.ColumnName);
            var v = value ?? DBNull.Value;
            if (Equals(old, v)) return;
            this[column.ColumnName] = v;
        }

        protected T GetParent<T>(EntityRelation relation) where T : Entity
            => (IsNullEntity ? null : PersistenceManager?.FindRelated<T>(this, relation, true)) ?? NullOf<T>();

        protected EntityList<T> GetChildren<T>(EntityRelation relation) where T : Entity
        {
            var pm = PersistenceManager;
            return pm == null || IsNullEntity ? new EntityList<T>() : pm.FindChildren<T>(this, relation);
        }

        T NullOf<T>() where T : Entity => (PersistenceManager ?? PersistenceManager.DefaultManager).GetNullEntity<T>();
    }

    // What binding sees of an entity: the members of DataRow and Entity (RowState, ItemArray, PersistenceManager, ...)
    // are not browsable, so that a grid makes columns of the entity's own properties only.
    internal sealed class EntityTypeDescriptionProvider : TypeDescriptionProvider
    {
        static readonly ConcurrentDictionary<Type, PropertyDescriptor[]> Marked = new ConcurrentDictionary<Type, PropertyDescriptor[]>();

        public EntityTypeDescriptionProvider() : base(TypeDescriptor.GetProvider(typeof(DataRow))) { }

        public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance) => new Descriptor(base.GetTypeDescriptor(objectType, instance), instance?.GetType() ?? objectType);

        sealed class Descriptor : CustomTypeDescriptor
        {
            readonly Type _type;

            internal Descriptor(ICustomTypeDescriptor parent, Type type) : base(parent) { _type = type; }

            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
                => new PropertyDescriptorCollection(Marked.GetOrAdd(_type, t => base.GetProperties().Cast<PropertyDescriptor>()
                        .Select(p => p.ComponentType.IsAssignableFrom(typeof(Entity)) ? TypeDescriptor.CreateProperty(p.ComponentType, p, BrowsableAttribute.No) : p).ToArray())
                    .Where(p => attributes == null || attributes.All(a => p.Attributes[a.GetType()] is Attribute m ? a.Match(m) : a.IsDefaultAttribute())).ToArray(), true);
        }
    }

    public class PrimaryKey
    {
        readonly Type _type;
        readonly object[] _values;

        internal PrimaryKey(Type type, object[] values) { _type = type; _values = values; }
        public override bool Equals(object obj) => obj is PrimaryKey k && k._type == _type && k._values.SequenceEqual(_values);
        public override int GetHashCode() => _values.Aggregate(_type.GetHashCode(), (h, v) => h * 31 + (v?.GetHashCode() ?? 0));
        public override string ToString() => _type.Name + ": " + string.Join(", ", _values);
    }

    // One DataTable per entity type inside a manager's cache; it builds the typed rows.
    internal class EntityTable : DataTable
    {
        internal PersistenceManager Manager;
        internal Type EntityType;
        internal EntityColumn[] Columns;
        internal Entity Null;
        internal readonly Dictionary<string, Entity> ByValues = new Dictionary<string, Entity>();
        readonly List<WeakReference<IList>> _lists = new List<WeakReference<IList>>();

        internal EntityTable(PersistenceManager manager, Type type) : base(type.Name)
        {
            Manager = manager;
            EntityType = type;
            Columns = EntityColumn.Of(type);
            EntityRelation.Register(type.Assembly);
            foreach (var c in Columns)
                if (!base.Columns.Contains(c.ColumnName))
                {
                    var col = base.Columns.Add(c.ColumnName, Nullable.GetUnderlyingType(c.DataType) ?? c.DataType);
                    if (c.DataType.IsValueType && Nullable.GetUnderlyingType(c.DataType) == null) col.DefaultValue = Activator.CreateInstance(c.DataType);
                }
            var keys = Array.FindAll(Columns, c => c.IsPrimaryKey);
            if (keys.Length > 0) PrimaryKey = Array.ConvertAll(keys, c => base.Columns[c.ColumnName]);
        }

        // The EntityLists that hold rows of this table, so that a new row the manager discards leaves them too.
        internal void Watch(IList list)
        {
            lock (_lists)
            {
                if (_lists.Count >= 64 && (_lists.Count & (_lists.Count - 1)) == 0) _lists.RemoveAll(w => !w.TryGetTarget(out _));
                _lists.Add(new WeakReference<IList>(list));
            }
        }

        internal List<IList> Lists()
        {
            lock (_lists) return _lists.Select(w => w.TryGetTarget(out var l) ? l : null).Where(l => l != null).ToList();
        }

        protected override Type GetRowType() => EntityType;
        protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => (DataRow)Activator.CreateInstance(EntityType, builder);
    }
}
