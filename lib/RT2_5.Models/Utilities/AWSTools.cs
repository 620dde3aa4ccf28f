// Which S3 account the program stores images in: the company's own when it says to use it, else the default account.
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;

namespace RT2_5.Models.Utilities
{
    public static class AWSTools
    {
        public static AWSS3 BuildS3Settings(PersistenceManager manager, CompanyInfo company)
        {
            if (company?.AWSS3Id != null)
            {
                var own = new RdbQuery(typeof(AWSS3));
                own.AddClause(AWSS3DataRow.IdEntityColumn, EntityQueryOp.EQ, company.AWSS3Id.Value);
                var settings = manager.GetEntity<AWSS3>(own);
                if (!settings.IsNullEntity && settings.UseTheseCredentials)
                    return settings;
            }
            var fallback = new RdbQuery(typeof(AWSS3));
            fallback.AddClause(AWSS3DataRow.IsDefaultEntityColumn, EntityQueryOp.EQ, true);
            return manager.GetEntity<AWSS3>(fallback);
        }
    }
}
