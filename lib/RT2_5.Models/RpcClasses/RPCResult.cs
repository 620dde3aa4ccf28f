// What a server-side operation reports back: whether it worked, how many rows it touched, its exception.
using System;
using IdeaBlade.Persistence;

namespace RT2_5.Models.RpcClasses
{
    public class RPCResult
    {
        public bool Succeeded => RPCException == null;
        public int ResultCount { get; set; }
        public Exception RPCException { get; set; }

        // runs the work on a manager of its own, as the server would, then saves it
        internal static RPCResult Run(Func<PersistenceManager, int> work)
        {
            var result = new RPCResult();
            try
            {
                var manager = new PersistenceManager(true);
                result.ResultCount = work(manager);
                var save = manager.SaveChanges();
                if (!save.Ok)
                    result.RPCException = save.Exception;
            }
            catch (Exception ex)
            {
                result.RPCException = ex;
            }
            return result;
        }
    }
}
