// Generated entity columns of viewTransferFullDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewTransferFullDetailDataRow : Entity
    {
        protected viewTransferFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewTransferFullDetailIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "viewTransferFullDetailId", typeof(long), true);
        public static readonly EntityColumn TransferIdEntityColumn = new EntityColumn(typeof(viewTransferFullDetail), "TransferId", typeof(long));
        public virtual long viewTransferFullDetailId { get => GetColumnValue<long>(viewTransferFullDetailIdEntityColumn); set => SetColumnValue(viewTransferFullDetailIdEntityColumn, value); }
        public virtual long TransferId { get => GetColumnValue<long>(TransferIdEntityColumn); set => SetColumnValue(TransferIdEntityColumn, value); }
    }

    public partial class viewTransferFullDetail : viewTransferFullDetailDataRow
    {
        public viewTransferFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
