// Generated entity columns of viewCommissionDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCommissionDetailDataRow : Entity
    {
        protected viewCommissionDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewCommissionDetailIdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "viewCommissionDetailId", typeof(long), true);
        public virtual long viewCommissionDetailId { get => GetColumnValue<long>(viewCommissionDetailIdEntityColumn); set => SetColumnValue(viewCommissionDetailIdEntityColumn, value); }
    }

    public partial class viewCommissionDetail : viewCommissionDetailDataRow
    {
        public viewCommissionDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
