// Generated entity columns of Brand (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class BrandDataRow : Entity
    {
        protected BrandDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Brand), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Brand), "CompanyCode", typeof(long));
        public static readonly EntityColumn DisplayNameEntityColumn = new EntityColumn(typeof(Brand), "DisplayName", typeof(string));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Brand), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string DisplayName { get => GetColumnValue<string>(DisplayNameEntityColumn); set => SetColumnValue(DisplayNameEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
    }

    public partial class Brand : BrandDataRow
    {
        public Brand(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Brand Create(PersistenceManager manager, string name, long companyCode, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Brand>(manager, logger, logging, e => { e.DisplayName = name; e.CompanyCode = companyCode; e.CreatedBy = employeeId; });
        }
    }
}
