// Generated entity columns of viewProductOnOrderQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductOnOrderQtyDataRow : Entity
    {
        protected viewProductOnOrderQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductOnOrderQty), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductOnOrderQty), "ProductId", typeof(long));
        public static readonly EntityColumn OnOrderQtyCalcEntityColumn = new EntityColumn(typeof(viewProductOnOrderQty), "OnOrderQtyCalc", typeof(decimal?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewProductOnOrderQty), "InvGroupId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal? OnOrderQtyCalc { get => GetColumnValue<decimal?>(OnOrderQtyCalcEntityColumn); set => SetColumnValue(OnOrderQtyCalcEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class viewProductOnOrderQty : viewProductOnOrderQtyDataRow
    {
        public viewProductOnOrderQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
