// Generated entity columns of ASPDNSF_Product (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_ProductDataRow : Entity
    {
        protected ASPDNSF_ProductDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "Id", typeof(long), true, true);
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "WebProductId", typeof(string));
        public static readonly EntityColumn WebProductGUIDEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "WebProductGUID", typeof(Guid));
        public static readonly EntityColumn WebNameEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "WebName", typeof(string));
        public static readonly EntityColumn WebSkuEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "WebSku", typeof(string));
        public static readonly EntityColumn WebManufacturerIdEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "WebManufacturerId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Product), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string WebProductId { get => GetColumnValue<string>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual Guid WebProductGUID { get => GetColumnValue<Guid>(WebProductGUIDEntityColumn); set => SetColumnValue(WebProductGUIDEntityColumn, value); }
        public virtual string WebName { get => GetColumnValue<string>(WebNameEntityColumn); set => SetColumnValue(WebNameEntityColumn, value); }
        public virtual string WebSku { get => GetColumnValue<string>(WebSkuEntityColumn); set => SetColumnValue(WebSkuEntityColumn, value); }
        public virtual long WebManufacturerId { get => GetColumnValue<long>(WebManufacturerIdEntityColumn); set => SetColumnValue(WebManufacturerIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class ASPDNSF_Product : ASPDNSF_ProductDataRow
    {
        public ASPDNSF_Product(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ASPDNSF_Product Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ASPDNSF_Product>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
