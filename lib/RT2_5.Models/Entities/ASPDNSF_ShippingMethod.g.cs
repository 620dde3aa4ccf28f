// Generated entity columns of ASPDNSF_ShippingMethod (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_ShippingMethodDataRow : Entity
    {
        protected ASPDNSF_ShippingMethodDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "CompanyCode", typeof(long));
        public static readonly EntityColumn CreatedOnEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "CreatedOn", typeof(DateTime));
        public static readonly EntityColumn DisplayOrderEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "DisplayOrder", typeof(int));
        public static readonly EntityColumn ExtensionDataEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "ExtensionData", typeof(string));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "Name", typeof(string));
        public static readonly EntityColumn ShippingMethodGUIDEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "ShippingMethodGUID", typeof(Guid));
        public static readonly EntityColumn ShippingMethodIdEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "ShippingMethodId", typeof(long));
        public static readonly EntityColumn ShipRushTemplateEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "ShipRushTemplate", typeof(string));
        public static readonly EntityColumn StoreIDEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "StoreID", typeof(long));
        public static readonly EntityColumn FixedPercentOfTotalEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "FixedPercentOfTotal", typeof(decimal));
        public static readonly EntityColumn FixedRateEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "FixedRate", typeof(decimal));
        public static readonly EntityColumn UpdatedOnEntityColumn = new EntityColumn(typeof(ASPDNSF_ShippingMethod), "UpdatedOn", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime CreatedOn { get => GetColumnValue<DateTime>(CreatedOnEntityColumn); set => SetColumnValue(CreatedOnEntityColumn, value); }
        public virtual int DisplayOrder { get => GetColumnValue<int>(DisplayOrderEntityColumn); set => SetColumnValue(DisplayOrderEntityColumn, value); }
        public virtual string ExtensionData { get => GetColumnValue<string>(ExtensionDataEntityColumn); set => SetColumnValue(ExtensionDataEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual Guid ShippingMethodGUID { get => GetColumnValue<Guid>(ShippingMethodGUIDEntityColumn); set => SetColumnValue(ShippingMethodGUIDEntityColumn, value); }
        public virtual long ShippingMethodId { get => GetColumnValue<long>(ShippingMethodIdEntityColumn); set => SetColumnValue(ShippingMethodIdEntityColumn, value); }
        public virtual string ShipRushTemplate { get => GetColumnValue<string>(ShipRushTemplateEntityColumn); set => SetColumnValue(ShipRushTemplateEntityColumn, value); }
        public virtual long StoreID { get => GetColumnValue<long>(StoreIDEntityColumn); set => SetColumnValue(StoreIDEntityColumn, value); }
        public virtual decimal FixedPercentOfTotal { get => GetColumnValue<decimal>(FixedPercentOfTotalEntityColumn); set => SetColumnValue(FixedPercentOfTotalEntityColumn, value); }
        public virtual decimal FixedRate { get => GetColumnValue<decimal>(FixedRateEntityColumn); set => SetColumnValue(FixedRateEntityColumn, value); }
        public virtual DateTime UpdatedOn { get => GetColumnValue<DateTime>(UpdatedOnEntityColumn); set => SetColumnValue(UpdatedOnEntityColumn, value); }
    }

    public partial class ASPDNSF_ShippingMethod : ASPDNSF_ShippingMethodDataRow
    {
        public ASPDNSF_ShippingMethod(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ASPDNSF_ShippingMethod Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ASPDNSF_ShippingMethod>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
