// Generated entity columns of viewPriceChangeAuditDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPriceChangeAuditDetailDataRow : Entity
    {
        protected viewPriceChangeAuditDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditDetail), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditDetail), "ProductId", typeof(long));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditDetail), "CreateDate", typeof(DateTime));
        public static readonly EntityColumn UomBaseProductIdEntityColumn = new EntityColumn(typeof(viewPriceChangeAuditDetail), "UomBaseProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
        public virtual long UomBaseProductId { get => GetColumnValue<long>(UomBaseProductIdEntityColumn); set => SetColumnValue(UomBaseProductIdEntityColumn, value); }
    }

    public partial class viewPriceChangeAuditDetail : viewPriceChangeAuditDetailDataRow
    {
        public viewPriceChangeAuditDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
