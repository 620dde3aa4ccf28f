// Replacement for IdeaBlade DevForce configuration (written from its callers): the database keys and the remote (BOS) settings.
using System.Collections.Generic;
using System.Configuration;

namespace IdeaBlade.Util
{
    public class IdeaBladeConfig
    {
        static IdeaBladeConfig _instance;
        public static IdeaBladeConfig Instance => _instance ?? (_instance = new IdeaBladeConfig());

        public List<RdbKey> RdbKeys { get; } = new List<RdbKey>
        {
            new RdbKey { Connection = ConfigurationManager.ConnectionStrings["HeadOffice2_5"]?.ConnectionString }
        };
        public RemotingConfig Remoting { get; } = new RemotingConfig();
    }

    public class RdbKey
    {
        public string Connection { get; set; }
    }

    // Held as settings only: the replacement always talks to PostgreSQL directly.
    public class RemotingConfig
    {
        public string RemoteBaseUrl { get; set; }
        public bool RemotePersistenceEnabled { get; set; }
        public int ServerPort { get; set; }
    }
}
