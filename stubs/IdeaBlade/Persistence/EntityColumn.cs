// Replacement for IdeaBlade DevForce persistence (written from its callers): columns and relations of the entity model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace IdeaBlade.Persistence
{
    public class EntityColumn
    {
        public EntityColumn(Type entityType, string columnName, Type dataType, bool isPrimaryKey = false, bool isAutoIncrement = false)
        {
            EntityType = entityType; ColumnName = columnName; DataType = dataType; IsPrimaryKey = isPrimaryKey; IsAutoIncrement = isAutoIncrement;
        }

        public string ColumnName { get; }
        public Type DataType { get; }
        public Type EntityType { get; }
        public bool IsPrimaryKey { get; }
        public bool IsAutoIncrement { get; }
        public override string ToString() => ColumnName;

        static readonly Dictionary<Type, EntityColumn[]> ByType = new Dictionary<Type, EntityColumn[]>();

        // The public static EntityColumn fields on the class and its bases.
        internal static EntityColumn[] Of(Type type)
        {
            lock (ByType)
            {
                if (!ByType.TryGetValue(type, out var cols))
                    ByType[type] = cols = type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                        .Where(f => f.FieldType == typeof(EntityColumn)).Select(f => (EntityColumn)f.GetValue(null))
                        .Where(c => c != null).GroupBy(c => c.ColumnName).Select(g => g.First()).ToArray();
                return cols;
            }
        }
    }

    public class EntityRelation
    {
        public EntityRelation(string name, EntityColumn parentColumn, EntityColumn childColumn)
            : this(name, new[] { parentColumn }, new[] { childColumn }) { }

        public EntityRelation(string name, EntityColumn[] parentColumns, EntityColumn[] childColumns)
        {
            Name = name; ParentColumns = parentColumns; ChildColumns = childColumns;
            lock (All) All.Add(this);
        }

        internal static readonly List<EntityRelation> All = new List<EntityRelation>();

        static readonly HashSet<Assembly> Registered = new HashSet<Assembly>();

        // Runs the static initialisers of the types that declare relations, so that saves know them before any caller touches them.
        internal static void Register(Assembly assembly)
        {
            lock (Registered)
                if (!Registered.Add(assembly)) return;
            Type[] types;
            try { types = assembly.GetTypes(); }
            catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(t => t != null).ToArray(); }
            foreach (var t in types.Where(t => t.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly).Any(f => f.FieldType == typeof(EntityRelation))))
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
        }

        public static ICollection<EntityRelation> GetEntityRelations() { lock (All) return All.ToList(); }

        public string Name { get; }
        public EntityColumn[] ParentColumns { get; }
        public EntityColumn[] ChildColumns { get; }
        public Type ParentEntityType => ParentColumns[0].EntityType;
        public Type ChildEntityType => ChildColumns[0].EntityType;
        public override string ToString() => Name;
    }
}
