// Generated entity columns of viewSimpleInvGroupQtyList (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSimpleInvGroupQtyListDataRow : Entity
    {
        protected viewSimpleInvGroupQtyListDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "InvGroupId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "ProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
    }

    public partial class viewSimpleInvGroupQtyList : viewSimpleInvGroupQtyListDataRow
    {
        public viewSimpleInvGroupQtyList(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
