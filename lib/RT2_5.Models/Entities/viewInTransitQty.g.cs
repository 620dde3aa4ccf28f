// Generated entity columns of viewInTransitQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInTransitQtyDataRow : Entity
    {
        protected viewInTransitQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInTransitQty), "Id", typeof(long), true);
        public static readonly EntityColumn TotalInTransitQtyEntityColumn = new EntityColumn(typeof(viewInTransitQty), "TotalInTransitQty", typeof(int));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewInTransitQty), "StoreName", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewInTransitQty), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewInTransitQty), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewInTransitQty), "Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewInTransitQty), "Color", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewInTransitQty), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewInTransitQty), "Size2", typeof(string));
        public static readonly EntityColumn InboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInTransitQty), "InboundTransitQty", typeof(decimal));
        public static readonly EntityColumn OutboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInTransitQty), "OutboundTransitQty", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int TotalInTransitQty { get => GetColumnValue<int>(TotalInTransitQtyEntityColumn); set => SetColumnValue(TotalInTransitQtyEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual decimal InboundTransitQty { get => GetColumnValue<decimal>(InboundTransitQtyEntityColumn); set => SetColumnValue(InboundTransitQtyEntityColumn, value); }
        public virtual decimal OutboundTransitQty { get => GetColumnValue<decimal>(OutboundTransitQtyEntityColumn); set => SetColumnValue(OutboundTransitQtyEntityColumn, value); }
    }

    public partial class viewInTransitQty : viewInTransitQtyDataRow
    {
        public viewInTransitQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
