// Generated entity columns of TransfersPendingReceiving (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class TransfersPendingReceivingDataRow : Entity
    {
        protected TransfersPendingReceivingDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(TransfersPendingReceiving), "Id", typeof(long), true);
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(TransfersPendingReceiving), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn SourceInvGroupIdEntityColumn = new EntityColumn(typeof(TransfersPendingReceiving), "SourceInvGroupId", typeof(long));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(TransfersPendingReceiving), "POId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual long SourceInvGroupId { get => GetColumnValue<long>(SourceInvGroupIdEntityColumn); set => SetColumnValue(SourceInvGroupIdEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
    }

    public partial class TransfersPendingReceiving : TransfersPendingReceivingDataRow
    {
        public TransfersPendingReceiving(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
