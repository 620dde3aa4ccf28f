// Generated entity columns of TransferDefective (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TransferDefectiveDataRow : Entity
    {
        protected TransferDefectiveDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransferDefective), "Id", typeof(long), true, true);
        public static readonly EntityColumn ReceivedByEntityColumn = new EntityColumn(typeof(TransferDefective), "ReceivedBy", typeof(long));
        public static readonly EntityColumn ReceivedOnEntityColumn = new EntityColumn(typeof(TransferDefective), "ReceivedOn", typeof(DateTime));
        public static readonly EntityColumn DestinationInvGroupEntityColumn = new EntityColumn(typeof(TransferDefective), "DestinationInvGroup", typeof(long));
        public static readonly EntityColumn OriginatingInvGroupEntityColumn = new EntityColumn(typeof(TransferDefective), "OriginatingInvGroup", typeof(long));
        public static readonly EntityColumn OrigInvGroupIdEntityColumn = new EntityColumn(typeof(TransferDefective), "OrigInvGroupId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ReceivedBy { get => GetColumnValue<long>(ReceivedByEntityColumn); set => SetColumnValue(ReceivedByEntityColumn, value); }
        public virtual DateTime ReceivedOn { get => GetColumnValue<DateTime>(ReceivedOnEntityColumn); set => SetColumnValue(ReceivedOnEntityColumn, value); }
        public virtual long DestinationInvGroup { get => GetColumnValue<long>(DestinationInvGroupEntityColumn); set => SetColumnValue(DestinationInvGroupEntityColumn, value); }
        public virtual long OriginatingInvGroup { get => GetColumnValue<long>(OriginatingInvGroupEntityColumn); set => SetColumnValue(OriginatingInvGroupEntityColumn, value); }
        public EntityList<TransferDefectiveItem> TransferDefectiveItems => GetChildren<TransferDefectiveItem>(EntityRelations.TransferDefective_TransferDefectiveItem);
        public virtual long? OrigInvGroupId { get => GetColumnValue<long?>(OrigInvGroupIdEntityColumn); set => SetColumnValue(OrigInvGroupIdEntityColumn, value); }
        public InvGroup OrigInvGroup { get => GetParent<InvGroup>(EntityRelations.TransferDefective_OrigInvGroup); set => SetColumnValue(OrigInvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class TransferDefective : TransferDefectiveDataRow
    {
        public TransferDefective(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
