// Generated entity columns of Workstation (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class WorkstationDataRow : Entity
    {
        protected WorkstationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Workstation), "WorkstationId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Workstation), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Workstation), "InvGroupId", typeof(long));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(Workstation), "WorkstationName", typeof(string));
        public static readonly EntityColumn LoggingLevelEntityColumn = new EntityColumn(typeof(Workstation), "LoggingLevel", typeof(string));
        public static readonly EntityColumn SalesReceiptLayoutIdEntityColumn = new EntityColumn(typeof(Workstation), "SalesReceiptLayoutId", typeof(long?));
        public static readonly EntityColumn SalesOrderReceiptLayoutIdEntityColumn = new EntityColumn(typeof(Workstation), "SalesOrderReceiptLayoutId", typeof(long?));
        public static readonly EntityColumn EstimateLayoutIdEntityColumn = new EntityColumn(typeof(Workstation), "EstimateLayoutId", typeof(long?));
        public static readonly EntityColumn AllowHeadOfficeEntityColumn = new EntityColumn(typeof(Workstation), "AllowHeadOffice", typeof(bool?));
        public static readonly EntityColumn PrinterLayoutEntityColumn = new EntityColumn(typeof(Workstation), "PrinterLayout", typeof(string));
        public static readonly EntityColumn UserComputerNameHOEntityColumn = new EntityColumn(typeof(Workstation), "UserComputerNameHO", typeof(string));
        public static readonly EntityColumn IsWebModuleEntityColumn = new EntityColumn(typeof(Workstation), "IsWebModule", typeof(bool));
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string LoggingLevel { get => GetColumnValue<string>(LoggingLevelEntityColumn); set => SetColumnValue(LoggingLevelEntityColumn, value); }
        public virtual long? SalesReceiptLayoutId { get => GetColumnValue<long?>(SalesReceiptLayoutIdEntityColumn); set => SetColumnValue(SalesReceiptLayoutIdEntityColumn, value); }
        public virtual long? SalesOrderReceiptLayoutId { get => GetColumnValue<long?>(SalesOrderReceiptLayoutIdEntityColumn); set => SetColumnValue(SalesOrderReceiptLayoutIdEntityColumn, value); }
        public virtual long? EstimateLayoutId { get => GetColumnValue<long?>(EstimateLayoutIdEntityColumn); set => SetColumnValue(EstimateLayoutIdEntityColumn, value); }
        public virtual bool? AllowHeadOffice { get => GetColumnValue<bool?>(AllowHeadOfficeEntityColumn); set => SetColumnValue(AllowHeadOfficeEntityColumn, value); }
        public virtual string PrinterLayout { get => GetColumnValue<string>(PrinterLayoutEntityColumn); set => SetColumnValue(PrinterLayoutEntityColumn, value); }
        public virtual string UserComputerNameHO { get => GetColumnValue<string>(UserComputerNameHOEntityColumn); set => SetColumnValue(UserComputerNameHOEntityColumn, value); }
        public virtual bool IsWebModule { get => GetColumnValue<bool>(IsWebModuleEntityColumn); set => SetColumnValue(IsWebModuleEntityColumn, value); }
        public InvGroup InvGroup { get => GetParent<InvGroup>(EntityRelations.InvGroup_Workstation); set => SetColumnValue(InvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class Workstation : WorkstationDataRow
    {
        public Workstation(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
