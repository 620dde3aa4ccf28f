// Generated entity columns of WorkOrderPrintSetting (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class WorkOrderPrintSettingDataRow : Entity
    {
        protected WorkOrderPrintSettingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "Id", typeof(long), true, true);
        public static readonly EntityColumn ShowCustomerCompanyEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerCompany", typeof(bool));
        public static readonly EntityColumn ShowCustomerNameEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerName", typeof(bool));
        public static readonly EntityColumn ShowCustomerEmailEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerEmail", typeof(bool));
        public static readonly EntityColumn ShowCustomerPhoneEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerPhone", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF1EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF1", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF2EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF2", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF3EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF3", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF4EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF4", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF5EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF5", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF6EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF6", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF7EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF7", typeof(bool));
        public static readonly EntityColumn ShowCustomerUDF8EntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "ShowCustomerUDF8", typeof(bool));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "InvGroupId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WorkOrderPrintSetting), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool ShowCustomerCompany { get => GetColumnValue<bool>(ShowCustomerCompanyEntityColumn); set => SetColumnValue(ShowCustomerCompanyEntityColumn, value); }
        public virtual bool ShowCustomerName { get => GetColumnValue<bool>(ShowCustomerNameEntityColumn); set => SetColumnValue(ShowCustomerNameEntityColumn, value); }
        public virtual bool ShowCustomerEmail { get => GetColumnValue<bool>(ShowCustomerEmailEntityColumn); set => SetColumnValue(ShowCustomerEmailEntityColumn, value); }
        public virtual bool ShowCustomerPhone { get => GetColumnValue<bool>(ShowCustomerPhoneEntityColumn); set => SetColumnValue(ShowCustomerPhoneEntityColumn, value); }
        public virtual bool ShowCustomerUDF1 { get => GetColumnValue<bool>(ShowCustomerUDF1EntityColumn); set => SetColumnValue(ShowCustomerUDF1EntityColumn, value); }
        public virtual bool ShowCustomerUDF2 { get => GetColumnValue<bool>(ShowCustomerUDF2EntityColumn); set => SetColumnValue(ShowCustomerUDF2EntityColumn, value); }
        public virtual bool ShowCustomerUDF3 { get => GetColumnValue<bool>(ShowCustomerUDF3EntityColumn); set => SetColumnValue(ShowCustomerUDF3EntityColumn, value); }
        public virtual bool ShowCustomerUDF4 { get => GetColumnValue<bool>(ShowCustomerUDF4EntityColumn); set => SetColumnValue(ShowCustomerUDF4EntityColumn, value); }
        public virtual bool ShowCustomerUDF5 { get => GetColumnValue<bool>(ShowCustomerUDF5EntityColumn); set => SetColumnValue(ShowCustomerUDF5EntityColumn, value); }
        public virtual bool ShowCustomerUDF6 { get => GetColumnValue<bool>(ShowCustomerUDF6EntityColumn); set => SetColumnValue(ShowCustomerUDF6EntityColumn, value); }
        public virtual bool ShowCustomerUDF7 { get => GetColumnValue<bool>(ShowCustomerUDF7EntityColumn); set => SetColumnValue(ShowCustomerUDF7EntityColumn, value); }
        public virtual bool ShowCustomerUDF8 { get => GetColumnValue<bool>(ShowCustomerUDF8EntityColumn); set => SetColumnValue(ShowCustomerUDF8EntityColumn, value); }
        public virtual long? InvGroupId { get => GetColumnValue<long?>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class WorkOrderPrintSetting : WorkOrderPrintSettingDataRow
    {
        public WorkOrderPrintSetting(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static WorkOrderPrintSetting Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<WorkOrderPrintSetting>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
