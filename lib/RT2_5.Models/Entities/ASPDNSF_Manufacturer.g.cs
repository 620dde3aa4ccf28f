// Generated entity columns of ASPDNSF_Manufacturer (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ASPDNSF_ManufacturerDataRow : Entity
    {
        protected ASPDNSF_ManufacturerDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "CompanyCode", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "Name", typeof(string));
        public static readonly EntityColumn ManufacturerGUIDEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "ManufacturerGUID", typeof(Guid));
        public static readonly EntityColumn ManufacturerIDEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "ManufacturerID", typeof(long));
        public static readonly EntityColumn SENameEntityColumn = new EntityColumn(typeof(ASPDNSF_Manufacturer), "SEName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual Guid ManufacturerGUID { get => GetColumnValue<Guid>(ManufacturerGUIDEntityColumn); set => SetColumnValue(ManufacturerGUIDEntityColumn, value); }
        public virtual long ManufacturerID { get => GetColumnValue<long>(ManufacturerIDEntityColumn); set => SetColumnValue(ManufacturerIDEntityColumn, value); }
        public virtual string SEName { get => GetColumnValue<string>(SENameEntityColumn); set => SetColumnValue(SENameEntityColumn, value); }
    }

    public partial class ASPDNSF_Manufacturer : ASPDNSF_ManufacturerDataRow
    {
        public ASPDNSF_Manufacturer(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ASPDNSF_Manufacturer Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ASPDNSF_Manufacturer>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
