// Generated entity columns of viewASPDNSF_AutoMapOrderItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewASPDNSF_AutoMapOrderItemDataRow : Entity
    {
        protected viewASPDNSF_AutoMapOrderItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewASPDNSF_AutoMapOrderItem), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewASPDNSF_AutoMapOrderItem : viewASPDNSF_AutoMapOrderItemDataRow
    {
        public viewASPDNSF_AutoMapOrderItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
