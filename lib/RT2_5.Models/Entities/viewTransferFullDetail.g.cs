// Generated entity columns of viewTransferFullDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransferFullDetailDataRow : Entity
    {
        protected viewTransferFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "TransferId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long TransferId { get => GetColumnValue<long>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
    }

    public partial class viewTransferFullDetail : viewTransferFullDetailDataRow
    {
        public viewTransferFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
