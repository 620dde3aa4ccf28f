using System.Linq;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.Services
{
    // The stored QuickBooks connection: its name is the realm (company) the credential was authorised for.
    public static class QbDataService
    {
        public static QB_ConnectionXmlViewModel ReadConnectionXmlRecord()
        {
            var credential = PersistenceManager.DefaultManager.GetEntities<QBCredential>(QueryStrategy.Normal).FirstOrDefault();
            return new QB_ConnectionXmlViewModel { Name = credential?.RealmId };
        }
    }
}
