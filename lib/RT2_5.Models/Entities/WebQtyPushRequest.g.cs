// Generated entity columns of WebQtyPushRequest (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class WebQtyPushRequestDataRow : Entity
    {
        protected WebQtyPushRequestDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "Id", typeof(long), true, true);
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "CompanyCode", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "InvGroupId", typeof(long));
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "InvStoreQtyId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "ProductId", typeof(long));
        public static readonly EntityColumn IsProcessedEntityColumn = new EntityColumn(typeof(WebQtyPushRequest), "IsProcessed", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long InvStoreQtyId { get => GetColumnValue<long>(InvStoreQtyIdEntityColumn); set => SetColumnValue(InvStoreQtyIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual bool IsProcessed { get => GetColumnValue<bool>(IsProcessedEntityColumn); set => SetColumnValue(IsProcessedEntityColumn, value); }
    }

    public partial class WebQtyPushRequest : WebQtyPushRequestDataRow
    {
        public WebQtyPushRequest(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static WebQtyPushRequest Create(PersistenceManager manager, long companyCode, long invGroupId, long invStoreQtyId, long productId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<WebQtyPushRequest>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.InvStoreQtyId = invStoreQtyId; e.ProductId = productId; });
        }
    }
}
