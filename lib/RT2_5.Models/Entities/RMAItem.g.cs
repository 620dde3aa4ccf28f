// Generated entity columns of RMAItem (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class RMAItemDataRow : Entity
    {
        protected RMAItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(RMAItem), "Id", typeof(long), true, true);
        public static readonly EntityColumn RMAIdEntityColumn = new EntityColumn(typeof(RMAItem), "RMAId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(RMAItem), "ProductId", typeof(long));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(RMAItem), "Quantity", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(RMAItem), "Cost", typeof(decimal));
        public static readonly EntityColumn CommentEntityColumn = new EntityColumn(typeof(RMAItem), "Comment", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long RMAId { get => GetColumnValue<long>(RMAIdEntityColumn); set => SetColumnValue(RMAIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual string Comment { get => GetColumnValue<string>(CommentEntityColumn); set => SetColumnValue(CommentEntityColumn, value); }
    }

    public partial class RMAItem : RMAItemDataRow
    {
        public RMAItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static RMAItem Create(PersistenceManager manager, long rmaId, long productId, decimal quantity, decimal? cost, string comment, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<RMAItem>(manager, logger, logging, e => { e.RMAId = rmaId; e.ProductId = productId; e.Quantity = quantity; e.Cost = cost.GetValueOrDefault(); e.Comment = comment; });
        }
    }
}
