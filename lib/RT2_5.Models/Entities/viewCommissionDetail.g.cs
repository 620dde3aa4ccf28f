// Generated entity columns of viewCommissionDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCommissionDetailDataRow : Entity
    {
        protected viewCommissionDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCommissionDetail), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewCommissionDetail : viewCommissionDetailDataRow
    {
        public viewCommissionDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
