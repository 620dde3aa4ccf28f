// Generated entity columns of viewGetOnHandQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewGetOnHandQtyDataRow : Entity
    {
        protected viewGetOnHandQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewGetOnHandQty), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewGetOnHandQty), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewGetOnHandQty), "InvGroupId", typeof(long));
        public static readonly EntityColumn OnHandEntityColumn = new EntityColumn(typeof(viewGetOnHandQty), "OnHand", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual int OnHand { get => GetColumnValue<int>(OnHandEntityColumn); set => SetColumnValue(OnHandEntityColumn, value); }
    }

    public partial class viewGetOnHandQty : viewGetOnHandQtyDataRow
    {
        public viewGetOnHandQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
