// Generated entity columns of OctopusVariant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class OctopusVariantDataRow : Entity
    {
        protected OctopusVariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OctopusVariant), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(OctopusVariant), "CompanyCode", typeof(long));
        public static readonly EntityColumn OctopusProductIdEntityColumn = new EntityColumn(typeof(OctopusVariant), "OctopusProductId", typeof(long));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(OctopusVariant), "WebProductId", typeof(long));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(OctopusVariant), "WebVariantId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(OctopusVariant), "ProductId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(OctopusVariant), "SkuExtended", typeof(string));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(OctopusVariant), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long OctopusProductId { get => GetColumnValue<long>(OctopusProductIdEntityColumn); set => SetColumnValue(OctopusProductIdEntityColumn, value); }
        public virtual long WebProductId { get => GetColumnValue<long>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual long WebVariantId { get => GetColumnValue<long>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class OctopusVariant : OctopusVariantDataRow
    {
        public OctopusVariant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static OctopusVariant Create(PersistenceManager manager, long companyCode, long octopusProductId, long webProductId, long productId, string skuExtended, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<OctopusVariant>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.OctopusProductId = octopusProductId; e.WebProductId = webProductId; e.ProductId = productId; e.SkuExtended = skuExtended; });
        }
    }
}
