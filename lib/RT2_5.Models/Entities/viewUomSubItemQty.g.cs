// Generated entity columns of viewUomSubItemQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewUomSubItemQtyDataRow : Entity
    {
        protected viewUomSubItemQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewUomSubItemQty), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewUomSubItemQty), "Sku", typeof(string));
        public static readonly EntityColumn LinkProductIdEntityColumn = new EntityColumn(typeof(viewUomSubItemQty), "LinkProductId", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewUomSubItemQty), "InvGroupId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual long? LinkProductId { get => GetColumnValue<long?>(LinkProductIdEntityColumn); set => SetColumnValue(LinkProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
    }

    public partial class viewUomSubItemQty : viewUomSubItemQtyDataRow
    {
        public viewUomSubItemQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
