// What every entity's Create(...) factory does: a new row of the type, its values set, added to the manager's cache.
using System;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    internal static class EntityFactory
    {
        // logging is the caller's logging level, or its ExCoreInfo
        internal static T Add<T>(PersistenceManager manager, ILoggingService logger, object logging, Action<T> set) where T : Entity
        {
            T entity = manager.CreateEntity<T>();
            set(entity);
            manager.AddEntity(entity);
            logger?.LogTrace("Created " + typeof(T).Name, (logging as ExCoreInfo)?.LoggingLevel ?? logging as string);
            return entity;
        }
    }
}
