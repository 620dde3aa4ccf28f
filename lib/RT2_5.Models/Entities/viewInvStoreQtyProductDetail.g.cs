// Generated entity columns of viewInvStoreQtyProductDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyProductDetailDataRow : Entity
    {
        protected viewInvStoreQtyProductDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvStoreQtyProductDetail), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewInvStoreQtyProductDetail : viewInvStoreQtyProductDetailDataRow
    {
        public viewInvStoreQtyProductDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
