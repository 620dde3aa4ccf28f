// The QuickBooks credential as the QBCls calls take it: realm, token and API address of a QBCredential row.
// Kept here, below EntityServices, so that QBCls needs no higher layer; namespace as the program names it.
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QBCredentialViewModel
    {
        public QBCredentialViewModel(QBCredential entity)
        {
            Entity = entity;
            RealmId = Column(entity, "RealmId") ?? entity?.CompanyCode.ToString();
            AccessToken = Column(entity, "AccessToken");
            ApiUrl = Column(entity, "ApiUrl");
        }

        public QBCredential Entity { get; }
        public string RealmId { get; set; }
        public string AccessToken { get; set; }
        public string ApiUrl { get; set; }

        static string Column(QBCredential e, string name) =>
            e != null && e.Table != null && e.Table.Columns.Contains(name) && !(e[name] is System.DBNull) ? e[name].ToString() : null;
    }
}
