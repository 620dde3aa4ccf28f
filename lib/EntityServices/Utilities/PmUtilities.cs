/*
 * Runs PersistenceManager queries in a retry loop, checks the manager's connection and restores it
 * when needed, and reads the build's prerelease tag from the assembly's informational version.
 * GetEntity is built on GetEntities. The IsConnected overload that takes ExCoreInfo only passes on
 * its logging level. PmCleanUpTools logs a failed save and undoes the manager's pending changes,
 * and none of these helpers keeps state of its own.
 */
using System;
using System.Reflection;
using System.Threading;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // Queries that retry when the connection drops, and the PersistenceManager's connection state.
    public static class PmUtilities
    {
        /// <summary>
        /// Each attempt runs the query once. A PersistenceServerException is caught only while
        /// attempt &lt; retries, so the default of 2 allows at most three runs and the third
        /// failure propagates. Other exception types are never retried.
        /// </summary>
        public static EntityList<T> GetEntities<T>(PersistenceManager pm, IEntityQuery query, QueryStrategy strategy, int retries = 2) where T : Entity
        {
            for (var attempt = 0; ; attempt++)
            {
                try
                {
                    return pm.GetEntities<T>(query, strategy);
                }
                catch (PersistenceServerException) when (attempt < retries)
                {
                    // The wait grows linearly: 500 ms after the first failure and 1000 ms after
                    // the second.
                    Thread.Sleep(500 * (attempt + 1));
                    // A failure of Connect here is thrown from inside the catch block, so it
                    // leaves the loop at once.
                    if (!pm.IsConnected) pm.Connect();
                }
            }
        }

        public static T GetEntity<T>(PersistenceManager pm, IEntityQuery query, QueryStrategy strategy) where T : Entity
        {
            var list = GetEntities<T>(pm, query, strategy);
            // When several rows match, only the first is kept. No match gives the manager's null
            // entity rather than a null reference.
            return list.Count > 0 ? list[0] : pm.GetNullEntity<T>();
        }

        /// <summary>
        /// Tries Connect once when disconnected and then reports the state. Any failure is logged
        /// at the given level and answered as false instead of being thrown.
        /// </summary>
        public static bool IsConnected(PersistenceManager pm, ILoggingService log, string level)
        {
            try
            {
                if (!pm.IsConnected) pm.Connect();
                return pm.IsConnected;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
                return false;
            }
        }

        public static bool IsConnected(PersistenceManager pm, ILoggingService log, ExCoreInfo info) => IsConnected(pm, log, info?.LoggingLevel);

        // Whether this build is an alpha or beta one, by its informational version (e.g. 2.5.1-beta).
        public static bool CheckIsAlpha() => VersionTag().Contains("alpha");

        /// <summary>
        /// Alpha builds also count as beta through the CheckIsAlpha term.
        /// </summary>
        public static bool CheckIsBeta() => VersionTag().Contains("beta") || CheckIsAlpha();

        /// <summary>
        /// Uses the entry assembly, or the executing one when there is no entry assembly. A missing
        /// attribute leaves both checks false, and lowercasing lets a tag such as 2.5.1-BETA match.
        /// </summary>
        static string VersionTag() =>
            ((Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion ?? "").ToLowerInvariant();
    }

    public static class PmCleanUpTools
    {
        // After a failed save: the pending changes are undone so that the cache matches the database again.
        public static void RunCleanup(PersistenceManager pm, Exception ex, ILoggingService log, ExCoreInfo info)
        {
            try
            {
                log?.LogInfo("Cleaning up the PersistenceManager after: " + ex?.Message, info?.LoggingLevel);
                pm.RejectChanges();
            }
            catch (Exception cleanupEx)
            {
                // A failure of the cleanup itself is logged without notifying the user and is
                // never rethrown.
                log?.LogException(cleanupEx, info, false);
            }
        }
    }
}
