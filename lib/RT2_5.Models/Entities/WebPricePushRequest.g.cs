// Generated entity columns of WebPricePushRequest (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class WebPricePushRequestDataRow : Entity
    {
        protected WebPricePushRequestDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebPricePushRequest), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(WebPricePushRequest), "ProductId", typeof(long));
        public static readonly EntityColumn ProcessedEntityColumn = new EntityColumn(typeof(WebPricePushRequest), "Processed", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool Processed { get => GetColumnValue<bool>(ProcessedEntityColumn); set => SetColumnValue(ProcessedEntityColumn, value); }
    }

    public partial class WebPricePushRequest : WebPricePushRequestDataRow
    {
        public WebPricePushRequest(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static WebPricePushRequest Create(PersistenceManager manager, long productId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<WebPricePushRequest>(manager, logger, logging, e => { e.ProductId = productId; });
        }
    }
}
