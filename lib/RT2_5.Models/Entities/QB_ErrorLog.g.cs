// Generated entity columns of QB_ErrorLog (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class QB_ErrorLogDataRow : Entity
    {
        protected QB_ErrorLogDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QB_ErrorLog), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class QB_ErrorLog : QB_ErrorLogDataRow
    {
        public QB_ErrorLog(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QB_ErrorLog Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QB_ErrorLog>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
