// Generated entity columns of TenderType (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TenderTypeDataRow : Entity
    {
        protected TenderTypeDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TenderType), "Id", typeof(long), true, true);
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(TenderType), "TenderType", typeof(string));
        public static readonly EntityColumn IsCustomTenderEntityColumn = new EntityColumn(typeof(TenderType), "IsCustomTender", typeof(bool));
        public static readonly EntityColumn UseCheckNumberEntityColumn = new EntityColumn(typeof(TenderType), "UseCheckNumber", typeof(bool));
        public static readonly EntityColumn AcceptedEntityColumn = new EntityColumn(typeof(TenderType), "Accepted", typeof(bool));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(TenderType), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual bool IsCustomTender { get => GetColumnValue<bool>(IsCustomTenderEntityColumn); set => SetColumnValue(IsCustomTenderEntityColumn, value); }
        public virtual bool UseCheckNumber { get => GetColumnValue<bool>(UseCheckNumberEntityColumn); set => SetColumnValue(UseCheckNumberEntityColumn, value); }
        public virtual bool Accepted { get => GetColumnValue<bool>(AcceptedEntityColumn); set => SetColumnValue(AcceptedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class TenderType : TenderTypeDataRow
    {
        public TenderType(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static TenderType Create(PersistenceManager manager, long companyCode, string tenderType, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<TenderType>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.TenderType = tenderType; });
        }
    }
}
