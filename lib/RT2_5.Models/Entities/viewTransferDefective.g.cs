// Generated entity columns of viewTransferDefective (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransferDefectiveDataRow : Entity
    {
        protected viewTransferDefectiveDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransferDefective), "Id", typeof(long), true);
        public static readonly EntityColumn TransferDefectiveIdEntityColumn = new EntityColumn(typeof(viewTransferDefective), "TransferDefectiveId", typeof(long));
        public static readonly EntityColumn DestinationInvGroupEntityColumn = new EntityColumn(typeof(viewTransferDefective), "DestinationInvGroup", typeof(long));
        public static readonly EntityColumn OriginatingInvGroupEntityColumn = new EntityColumn(typeof(viewTransferDefective), "OriginatingInvGroup", typeof(long));
        public static readonly EntityColumn OriginatingNameEntityColumn = new EntityColumn(typeof(viewTransferDefective), "OriginatingName", typeof(string));
        public static readonly EntityColumn OriginatingPhoneEntityColumn = new EntityColumn(typeof(viewTransferDefective), "OriginatingPhone", typeof(string));
        public static readonly EntityColumn TotalQuantityEntityColumn = new EntityColumn(typeof(viewTransferDefective), "TotalQuantity", typeof(int?));
        public static readonly EntityColumn SentByEntityColumn = new EntityColumn(typeof(viewTransferDefective), "SentBy", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(viewTransferDefective), "ModifyDate", typeof(DateTime));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewTransferDefective), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn TransferDefectiveNumberEntityColumn = new EntityColumn(typeof(viewTransferDefective), "TransferDefectiveNumber", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransferDefectiveId { get => GetColumnValue<long>(TransferDefectiveIdEntityColumn); set => SetColumnValue(TransferDefectiveIdEntityColumn, value); }
        public virtual long DestinationInvGroup { get => GetColumnValue<long>(DestinationInvGroupEntityColumn); set => SetColumnValue(DestinationInvGroupEntityColumn, value); }
        public virtual long OriginatingInvGroup { get => GetColumnValue<long>(OriginatingInvGroupEntityColumn); set => SetColumnValue(OriginatingInvGroupEntityColumn, value); }
        public virtual string OriginatingName { get => GetColumnValue<string>(OriginatingNameEntityColumn); set => SetColumnValue(OriginatingNameEntityColumn, value); }
        public virtual string OriginatingPhone { get => GetColumnValue<string>(OriginatingPhoneEntityColumn); set => SetColumnValue(OriginatingPhoneEntityColumn, value); }
        public virtual int? TotalQuantity { get => GetColumnValue<int?>(TotalQuantityEntityColumn); set => SetColumnValue(TotalQuantityEntityColumn, value); }
        public virtual string SentBy { get => GetColumnValue<string>(SentByEntityColumn); set => SetColumnValue(SentByEntityColumn, value); }
        public virtual DateTime ModifyDate { get => GetColumnValue<DateTime>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual string TransferDefectiveNumber { get => GetColumnValue<string>(TransferDefectiveNumberEntityColumn); set => SetColumnValue(TransferDefectiveNumberEntityColumn, value); }
    }

    public partial class viewTransferDefective : viewTransferDefectiveDataRow
    {
        public viewTransferDefective(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
