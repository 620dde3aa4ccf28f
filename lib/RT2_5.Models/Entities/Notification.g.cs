// Generated entity columns of Notification (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class NotificationDataRow : Entity
    {
        protected NotificationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Notification), "Id", typeof(long), true, true);
        public static readonly EntityColumn MarkedForDeletionEntityColumn = new EntityColumn(typeof(Notification), "MarkedForDeletion", typeof(bool));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(Notification), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn ReceivingInvGroupIdEntityColumn = new EntityColumn(typeof(Notification), "ReceivingInvGroupId", typeof(long?));
        public static readonly EntityColumn ReceivingWorkstationIdEntityColumn = new EntityColumn(typeof(Notification), "ReceivingWorkstationId", typeof(long?));
        public static readonly EntityColumn ReceivingUserIdEntityColumn = new EntityColumn(typeof(Notification), "ReceivingUserId", typeof(long?));
        public static readonly EntityColumn ForSpecificStoreEntityColumn = new EntityColumn(typeof(Notification), "ForSpecificStore", typeof(bool));
        public static readonly EntityColumn NotificationTitleEntityColumn = new EntityColumn(typeof(Notification), "NotificationTitle", typeof(string));
        public static readonly EntityColumn NotificationBodyEntityColumn = new EntityColumn(typeof(Notification), "NotificationBody", typeof(string));
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(Notification), "TransferId", typeof(long?));
        public static readonly EntityColumn AutoPrintDocEntityColumn = new EntityColumn(typeof(Notification), "AutoPrintDoc", typeof(bool));
        public static readonly EntityColumn HasBeenReadEntityColumn = new EntityColumn(typeof(Notification), "HasBeenRead", typeof(bool));
        public static readonly EntityColumn ReceivingIdEntityColumn = new EntityColumn(typeof(Notification), "ReceivingId", typeof(long?));
        public static readonly EntityColumn SendingInvGroupNameEntityColumn = new EntityColumn(typeof(Notification), "SendingInvGroupName", typeof(string));
        public static readonly EntityColumn ForSpecificWorkstationEntityColumn = new EntityColumn(typeof(Notification), "ForSpecificWorkstation", typeof(bool));
        public static readonly EntityColumn ForSpecificUserEntityColumn = new EntityColumn(typeof(Notification), "ForSpecificUser", typeof(bool));
        public static readonly EntityColumn Api2CartWebOrderIdEntityColumn = new EntityColumn(typeof(Notification), "Api2CartWebOrderId", typeof(long));
        public static readonly EntityColumn SendingEmployeeIdEntityColumn = new EntityColumn(typeof(Notification), "SendingEmployeeId", typeof(long?));
        public static readonly EntityColumn ReceivingEmployeeIdEntityColumn = new EntityColumn(typeof(Notification), "ReceivingEmployeeId", typeof(long?));
        public static readonly EntityColumn SendingWorkstationIdEntityColumn = new EntityColumn(typeof(Notification), "SendingWorkstationId", typeof(long?));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Notification), "CreatedBy", typeof(long));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(Notification), "WorkstationId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(Notification), "InvGroupId", typeof(long));
        public static readonly EntityColumn PriorityEntityColumn = new EntityColumn(typeof(Notification), "Priority", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool MarkedForDeletion { get => GetColumnValue<bool>(MarkedForDeletionEntityColumn); set => SetColumnValue(MarkedForDeletionEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual long? ReceivingInvGroupId { get => GetColumnValue<long?>(ReceivingInvGroupIdEntityColumn); set => SetColumnValue(ReceivingInvGroupIdEntityColumn, value); }
        public virtual long? ReceivingWorkstationId { get => GetColumnValue<long?>(ReceivingWorkstationIdEntityColumn); set => SetColumnValue(ReceivingWorkstationIdEntityColumn, value); }
        public virtual long? ReceivingUserId { get => GetColumnValue<long?>(ReceivingUserIdEntityColumn); set => SetColumnValue(ReceivingUserIdEntityColumn, value); }
        public virtual bool ForSpecificStore { get => GetColumnValue<bool>(ForSpecificStoreEntityColumn); set => SetColumnValue(ForSpecificStoreEntityColumn, value); }
        public virtual string NotificationTitle { get => GetColumnValue<string>(NotificationTitleEntityColumn); set => SetColumnValue(NotificationTitleEntityColumn, value); }
        public virtual string NotificationBody { get => GetColumnValue<string>(NotificationBodyEntityColumn); set => SetColumnValue(NotificationBodyEntityColumn, value); }
        public virtual long? TransferId { get => GetColumnValue<long?>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
        public virtual bool AutoPrintDoc { get => GetColumnValue<bool>(AutoPrintDocEntityColumn); set => SetColumnValue(AutoPrintDocEntityColumn, value); }
        public virtual bool HasBeenRead { get => GetColumnValue<bool>(HasBeenReadEntityColumn); set => SetColumnValue(HasBeenReadEntityColumn, value); }
        public virtual long? ReceivingId { get => GetColumnValue<long?>(ReceivingIdEntityColumn); set => SetColumnValue(ReceivingIdEntityColumn, value); }
        public virtual string SendingInvGroupName { get => GetColumnValue<string>(SendingInvGroupNameEntityColumn); set => SetColumnValue(SendingInvGroupNameEntityColumn, value); }
        public virtual bool ForSpecificWorkstation { get => GetColumnValue<bool>(ForSpecificWorkstationEntityColumn); set => SetColumnValue(ForSpecificWorkstationEntityColumn, value); }
        public virtual bool ForSpecificUser { get => GetColumnValue<bool>(ForSpecificUserEntityColumn); set => SetColumnValue(ForSpecificUserEntityColumn, value); }
        public virtual long Api2CartWebOrderId { get => GetColumnValue<long>(Api2CartWebOrderIdEntityColumn); set => SetColumnValue(Api2CartWebOrderIdEntityColumn, value); }
        public virtual long? SendingEmployeeId { get => GetColumnValue<long?>(SendingEmployeeIdEntityColumn); set => SetColumnValue(SendingEmployeeIdEntityColumn, value); }
        public virtual long? ReceivingEmployeeId { get => GetColumnValue<long?>(ReceivingEmployeeIdEntityColumn); set => SetColumnValue(ReceivingEmployeeIdEntityColumn, value); }
        public virtual long? SendingWorkstationId { get => GetColumnValue<long?>(SendingWorkstationIdEntityColumn); set => SetColumnValue(SendingWorkstationIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual int Priority { get => GetColumnValue<int>(PriorityEntityColumn); set => SetColumnValue(PriorityEntityColumn, value); }
        public Transfer Transfer { get => GetParent<Transfer>(EntityRelations.Transfer_Notification); set => SetColumnValue(TransferIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Receiving Receiving { get => GetParent<Receiving>(EntityRelations.Receiving_Notification); set => SetColumnValue(ReceivingIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Employee SendingEmployee { get => GetParent<Employee>(EntityRelations.Notification_SendingEmployee); set => SetColumnValue(SendingEmployeeIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Employee ReceivingEmployee { get => GetParent<Employee>(EntityRelations.Notification_ReceivingEmployee); set => SetColumnValue(ReceivingEmployeeIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public InvGroup ReceivingInvGroup { get => GetParent<InvGroup>(EntityRelations.Notification_ReceivingInvGroup); set => SetColumnValue(ReceivingInvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public Workstation SendingWorkstation { get => GetParent<Workstation>(EntityRelations.Notification_SendingWorkstation); set => SetColumnValue(SendingWorkstationIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.WorkstationId); }
        public Workstation ReceivingWorkstation { get => GetParent<Workstation>(EntityRelations.Notification_ReceivingWorkstation); set => SetColumnValue(ReceivingWorkstationIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.WorkstationId); }
    }

    public partial class Notification : NotificationDataRow
    {
        public Notification(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Notification Create(PersistenceManager manager, long employeeId, long workstationId, long invGroupId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Notification>(manager, logger, logging, e => { e.CreatedBy = employeeId; e.WorkstationId = workstationId; e.InvGroupId = invGroupId; });
        }
    }
}
