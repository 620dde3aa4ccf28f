// Generated entity columns of OctopusProduct (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class OctopusProductDataRow : Entity
    {
        protected OctopusProductDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OctopusProduct), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(OctopusProduct), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(OctopusProduct), "Sku", typeof(string));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(OctopusProduct), "WebProductId", typeof(long));
        public static readonly EntityColumn WebNameEntityColumn = new EntityColumn(typeof(OctopusProduct), "WebName", typeof(string));
        public static readonly EntityColumn WebDescriptionEntityColumn = new EntityColumn(typeof(OctopusProduct), "WebDescription", typeof(string));
        public static readonly EntityColumn WebDescription2EntityColumn = new EntityColumn(typeof(OctopusProduct), "WebDescription2", typeof(string));
        public static readonly EntityColumn WebDescription3EntityColumn = new EntityColumn(typeof(OctopusProduct), "WebDescription3", typeof(string));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(OctopusProduct), "VendorId", typeof(long));
        public static readonly EntityColumn PublishedEntityColumn = new EntityColumn(typeof(OctopusProduct), "Published", typeof(bool));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(OctopusProduct), "Inactive", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual long WebProductId { get => GetColumnValue<long>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual string WebName { get => GetColumnValue<string>(WebNameEntityColumn); set => SetColumnValue(WebNameEntityColumn, value); }
        public virtual string WebDescription { get => GetColumnValue<string>(WebDescriptionEntityColumn); set => SetColumnValue(WebDescriptionEntityColumn, value); }
        public virtual string WebDescription2 { get => GetColumnValue<string>(WebDescription2EntityColumn); set => SetColumnValue(WebDescription2EntityColumn, value); }
        public virtual string WebDescription3 { get => GetColumnValue<string>(WebDescription3EntityColumn); set => SetColumnValue(WebDescription3EntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual bool Published { get => GetColumnValue<bool>(PublishedEntityColumn); set => SetColumnValue(PublishedEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
    }

    public partial class OctopusProduct : OctopusProductDataRow
    {
        public OctopusProduct(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static OctopusProduct Create(PersistenceManager manager, long companyCode, string sku, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<OctopusProduct>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.Sku = sku; });
        }
    }
}
