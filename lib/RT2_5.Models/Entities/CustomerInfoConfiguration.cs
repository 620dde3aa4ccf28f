// The company's customer-info layout: the stored one, or a new one when the company has none yet.
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace RT2_5.Models
{
    public partial class CustomerInfoConfiguration
    {
        public static CustomerInfoConfiguration Create(PersistenceManager manager, QueryStrategy strategy, long companyCode)
        {
            var query = new RdbQuery(typeof(CustomerInfoConfiguration));
            query.AddClause(CustomerInfoConfigurationDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            var existing = manager.GetEntity<CustomerInfoConfiguration>(query, strategy);
            return existing.IsNullEntity ? EntityFactory.Add<CustomerInfoConfiguration>(manager, null, null, e => e.CompanyCode = companyCode) : existing;
        }
    }
}
