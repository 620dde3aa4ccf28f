// Generated entity columns of OctopusOrderLineItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OctopusOrderLineItemDataRow : Entity
    {
        protected OctopusOrderLineItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OctopusOrderLineItem), "Id", typeof(long), true);
        public static readonly EntityColumn OctopusOrderIdEntityColumn = new EntityColumn(typeof(OctopusOrderLineItem), "OctopusOrderId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(OctopusOrderLineItem), "Sku", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(OctopusOrderLineItem), "Quantity", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long OctopusOrderId { get => GetColumnValue<long>(OctopusOrderIdEntityColumn); set => SetColumnValue(OctopusOrderIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
    }

    public partial class OctopusOrderLineItem : OctopusOrderLineItemDataRow
    {
        public OctopusOrderLineItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
