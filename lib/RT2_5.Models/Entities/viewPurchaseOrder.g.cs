// Generated entity columns of viewPurchaseOrder (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPurchaseOrderDataRow : Entity
    {
        protected viewPurchaseOrderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPurchaseOrder), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewPurchaseOrder : viewPurchaseOrderDataRow
    {
        public viewPurchaseOrder(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
