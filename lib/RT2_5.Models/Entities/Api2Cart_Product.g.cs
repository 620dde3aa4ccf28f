// Generated entity columns of Api2Cart_Product (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class Api2Cart_ProductDataRow : Entity
    {
        protected Api2Cart_ProductDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "Id", typeof(long), true, true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "Inactive", typeof(bool));
        public static readonly EntityColumn WebDescriptionEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "WebDescription", typeof(string));
        public static readonly EntityColumn WebNameEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "WebName", typeof(string));
        public static readonly EntityColumn WebProductGUIDEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "WebProductGUID", typeof(string));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "WebProductId", typeof(string));
        public static readonly EntityColumn WebSkuEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "WebSku", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Api2Cart_Product), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string WebDescription { get => GetColumnValue<string>(WebDescriptionEntityColumn); set => SetColumnValue(WebDescriptionEntityColumn, value); }
        public virtual string WebName { get => GetColumnValue<string>(WebNameEntityColumn); set => SetColumnValue(WebNameEntityColumn, value); }
        public virtual string WebProductGUID { get => GetColumnValue<string>(WebProductGUIDEntityColumn); set => SetColumnValue(WebProductGUIDEntityColumn, value); }
        public virtual string WebProductId { get => GetColumnValue<string>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual string WebSku { get => GetColumnValue<string>(WebSkuEntityColumn); set => SetColumnValue(WebSkuEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public EntityList<Api2Cart_Variant> Api2Cart_Variants => GetChildren<Api2Cart_Variant>(EntityRelations.Api2Cart_Product_Api2Cart_Variant);
    }

    public partial class Api2Cart_Product : Api2Cart_ProductDataRow
    {
        public Api2Cart_Product(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Api2Cart_Product Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Api2Cart_Product>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
