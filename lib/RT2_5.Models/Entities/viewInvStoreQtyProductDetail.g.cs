// Generated entity columns of viewInvStoreQtyProductDetail (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyProductDetailDataRow : Entity
    {
        protected viewInvStoreQtyProductDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewInvStoreQtyProductDetailIdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "viewInvStoreQtyProductDetailId", typeof(long), true);
        public virtual long viewInvStoreQtyProductDetailId { get => GetColumnValue<long>(viewInvStoreQtyProductDetailIdEntityColumn); set => SetColumnValue(viewInvStoreQtyProductDetailIdEntityColumn, value); }
    }

    public partial class viewInvStoreQtyProductDetail : viewInvStoreQtyProductDetailDataRow
    {
        public viewInvStoreQtyProductDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
