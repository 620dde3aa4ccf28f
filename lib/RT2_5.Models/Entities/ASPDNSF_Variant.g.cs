// Generated entity columns of ASPDNSF_Variant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_VariantDataRow : Entity
    {
        protected ASPDNSF_VariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "Id", typeof(long), true, true);
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "WebProductId", typeof(string));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "WebVariantId", typeof(string));
        public static readonly EntityColumn WebVariantGUIDEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "WebVariantGUID", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "CompanyCode", typeof(long));
        public static readonly EntityColumn ASPDNSF_ProductIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "ASPDNSF_ProductId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "ProductId", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(ASPDNSF_Variant), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string WebProductId { get => GetColumnValue<string>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual string WebVariantId { get => GetColumnValue<string>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual string WebVariantGUID { get => GetColumnValue<string>(WebVariantGUIDEntityColumn); set => SetColumnValue(WebVariantGUIDEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long ASPDNSF_ProductId { get => GetColumnValue<long>(ASPDNSF_ProductIdEntityColumn); set => SetColumnValue(ASPDNSF_ProductIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class ASPDNSF_Variant : ASPDNSF_VariantDataRow
    {
        public ASPDNSF_Variant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ASPDNSF_Variant Create(PersistenceManager manager, long companyCode, long aspdnsfProductId, long productId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ASPDNSF_Variant>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.ASPDNSF_ProductId = aspdnsfProductId; e.ProductId = productId; });
        }
    }
}
