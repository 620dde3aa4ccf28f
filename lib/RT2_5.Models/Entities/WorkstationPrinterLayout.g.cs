// Generated entity columns of WorkstationPrinterLayout (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class WorkstationPrinterLayoutDataRow : Entity
    {
        protected WorkstationPrinterLayoutDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "Id", typeof(long), true, true);
        public static readonly EntityColumn PrinterLayoutIdEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "PrinterLayoutId", typeof(long));
        public static readonly EntityColumn PrimaryKeyEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "PrimaryKey", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "CompanyCode", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "WorkstationId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "CreatedBy", typeof(long));
        public static readonly EntityColumn IsEnabledEntityColumn = new EntityColumn(typeof(WorkstationPrinterLayout), "IsEnabled", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long PrinterLayoutId { get => GetColumnValue<long>(PrinterLayoutIdEntityColumn); set => SetColumnValue(PrinterLayoutIdEntityColumn, value); }
        public virtual string PrimaryKey { get => GetColumnValue<string>(PrimaryKeyEntityColumn); set => SetColumnValue(PrimaryKeyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual bool IsEnabled { get => GetColumnValue<bool>(IsEnabledEntityColumn); set => SetColumnValue(IsEnabledEntityColumn, value); }
        public PrinterLayout PrinterLayout { get => GetParent<PrinterLayout>(EntityRelations.PrinterLayout_WorkstationPrinterLayout); set => SetColumnValue(PrinterLayoutIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class WorkstationPrinterLayout : WorkstationPrinterLayoutDataRow
    {
        public WorkstationPrinterLayout(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static WorkstationPrinterLayout Create(PersistenceManager manager, long companyCode, long workstationId, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<WorkstationPrinterLayout>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.WorkstationId = workstationId; e.CreatedBy = employeeId; e.IsEnabled = true; });
        }
    }
}
