// Generated entity columns of Transfer (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class TransferDataRow : Entity
    {
        protected TransferDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Transfer), "Id", typeof(long), true, true);
        public static readonly EntityColumn DestinationInvGroupNameEntityColumn = new EntityColumn(typeof(Transfer), "DestinationInvGroupName", typeof(string));
        public static readonly EntityColumn FreightCostEntityColumn = new EntityColumn(typeof(Transfer), "FreightCost", typeof(decimal));
        public static readonly EntityColumn OrderCostEntityColumn = new EntityColumn(typeof(Transfer), "OrderCost", typeof(decimal));
        public static readonly EntityColumn TotalCostsEntityColumn = new EntityColumn(typeof(Transfer), "TotalCosts", typeof(decimal));
        public static readonly EntityColumn TransferDateTimeEntityColumn = new EntityColumn(typeof(Transfer), "TransferDateTime", typeof(DateTime));
        public static readonly EntityColumn TransferTypeIdEntityColumn = new EntityColumn(typeof(Transfer), "TransferTypeId", typeof(long));
        public static readonly EntityColumn SourceInvGroupIdEntityColumn = new EntityColumn(typeof(Transfer), "SourceInvGroupId", typeof(long));
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(Transfer), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn IsRequestedEntityColumn = new EntityColumn(typeof(Transfer), "IsRequested", typeof(bool));
        public static readonly EntityColumn IsShippedEntityColumn = new EntityColumn(typeof(Transfer), "IsShipped", typeof(bool));
        public static readonly EntityColumn ShipUserEntityColumn = new EntityColumn(typeof(Transfer), "ShipUser", typeof(long?));
        public static readonly EntityColumn ShipTimeStampEntityColumn = new EntityColumn(typeof(Transfer), "ShipTimeStamp", typeof(DateTime));
        public static readonly EntityColumn TransferNumEntityColumn = new EntityColumn(typeof(Transfer), "TransferNum", typeof(string));
        public static readonly EntityColumn NotesEntityColumn = new EntityColumn(typeof(Transfer), "Notes", typeof(string));
        public static readonly EntityColumn IsReceivedEntityColumn = new EntityColumn(typeof(Transfer), "IsReceived", typeof(bool));
        public static readonly EntityColumn ReceiveUserEntityColumn = new EntityColumn(typeof(Transfer), "ReceiveUser", typeof(long?));
        public static readonly EntityColumn ReceiveTimeStampEntityColumn = new EntityColumn(typeof(Transfer), "ReceiveTimeStamp", typeof(DateTime));
        public static readonly EntityColumn IsCanceledEntityColumn = new EntityColumn(typeof(Transfer), "IsCanceled", typeof(bool));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(Transfer), "POId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Transfer), "CompanyCode", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(Transfer), "CreatedBy", typeof(long));
        public static readonly EntityColumn IsLockedEntityColumn = new EntityColumn(typeof(Transfer), "IsLocked", typeof(bool));
        public static readonly EntityColumn LockedByWorkstationIdEntityColumn = new EntityColumn(typeof(Transfer), "LockedByWorkstationId", typeof(long));
        public static readonly EntityColumn LockedByEmployeeIdEntityColumn = new EntityColumn(typeof(Transfer), "LockedByEmployeeId", typeof(long?));
        public static readonly EntityColumn LockedTimeStampEntityColumn = new EntityColumn(typeof(Transfer), "LockedTimeStamp", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string DestinationInvGroupName { get => GetColumnValue<string>(DestinationInvGroupNameEntityColumn); set => SetColumnValue(DestinationInvGroupNameEntityColumn, value); }
        public virtual decimal FreightCost { get => GetColumnValue<decimal>(FreightCostEntityColumn); set => SetColumnValue(FreightCostEntityColumn, value); }
        public virtual decimal OrderCost { get => GetColumnValue<decimal>(OrderCostEntityColumn); set => SetColumnValue(OrderCostEntityColumn, value); }
        public virtual decimal TotalCosts { get => GetColumnValue<decimal>(TotalCostsEntityColumn); set => SetColumnValue(TotalCostsEntityColumn, value); }
        public virtual DateTime TransferDateTime { get => GetColumnValue<DateTime>(TransferDateTimeEntityColumn); set => SetColumnValue(TransferDateTimeEntityColumn, value); }
        public virtual long TransferTypeId { get => GetColumnValue<long>(TransferTypeIdEntityColumn); set => SetColumnValue(TransferTypeIdEntityColumn, value); }
        public virtual long SourceInvGroupId { get => GetColumnValue<long>(SourceInvGroupIdEntityColumn); set => SetColumnValue(SourceInvGroupIdEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual bool IsRequested { get => GetColumnValue<bool>(IsRequestedEntityColumn); set => SetColumnValue(IsRequestedEntityColumn, value); }
        public virtual bool IsShipped { get => GetColumnValue<bool>(IsShippedEntityColumn); set => SetColumnValue(IsShippedEntityColumn, value); }
        public virtual long? ShipUser { get => GetColumnValue<long?>(ShipUserEntityColumn); set => SetColumnValue(ShipUserEntityColumn, value); }
        public virtual DateTime ShipTimeStamp { get => GetColumnValue<DateTime>(ShipTimeStampEntityColumn); set => SetColumnValue(ShipTimeStampEntityColumn, value); }
        public virtual string TransferNum { get => GetColumnValue<string>(TransferNumEntityColumn); set => SetColumnValue(TransferNumEntityColumn, value); }
        public virtual string Notes { get => GetColumnValue<string>(NotesEntityColumn); set => SetColumnValue(NotesEntityColumn, value); }
        public virtual bool IsReceived { get => GetColumnValue<bool>(IsReceivedEntityColumn); set => SetColumnValue(IsReceivedEntityColumn, value); }
        public virtual long? ReceiveUser { get => GetColumnValue<long?>(ReceiveUserEntityColumn); set => SetColumnValue(ReceiveUserEntityColumn, value); }
        public virtual DateTime ReceiveTimeStamp { get => GetColumnValue<DateTime>(ReceiveTimeStampEntityColumn); set => SetColumnValue(ReceiveTimeStampEntityColumn, value); }
        public virtual bool IsCanceled { get => GetColumnValue<bool>(IsCanceledEntityColumn); set => SetColumnValue(IsCanceledEntityColumn, value); }
        public virtual long? POId { get => GetColumnValue<long?>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual bool IsLocked { get => GetColumnValue<bool>(IsLockedEntityColumn); set => SetColumnValue(IsLockedEntityColumn, value); }
        public virtual long LockedByWorkstationId { get => GetColumnValue<long>(LockedByWorkstationIdEntityColumn); set => SetColumnValue(LockedByWorkstationIdEntityColumn, value); }
        public virtual long? LockedByEmployeeId { get => GetColumnValue<long?>(LockedByEmployeeIdEntityColumn); set => SetColumnValue(LockedByEmployeeIdEntityColumn, value); }
        public virtual DateTime? LockedTimeStamp { get => GetColumnValue<DateTime?>(LockedTimeStampEntityColumn); set => SetColumnValue(LockedTimeStampEntityColumn, value); }
        public EntityList<TransferDetail> TransferDetails => GetChildren<TransferDetail>(EntityRelations.Transfer_TransferDetail);
    }

    public partial class Transfer : TransferDataRow
    {
        public Transfer(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Transfer Create(PersistenceManager manager, long companyCode, string transferNum, long sourceInvGroupId, long destinationInvGroupId, Employee employee, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Transfer>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.TransferNum = transferNum; e.SourceInvGroupId = sourceInvGroupId; e.DestinationInvGroupId = destinationInvGroupId; e.CreatedBy = employee.EmployeeId; });
        }
    }
}
