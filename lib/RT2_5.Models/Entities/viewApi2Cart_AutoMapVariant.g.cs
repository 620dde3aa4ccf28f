// Generated entity columns of viewApi2Cart_AutoMapVariant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewApi2Cart_AutoMapVariantDataRow : Entity
    {
        protected viewApi2Cart_AutoMapVariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "ProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
    }

    public partial class viewApi2Cart_AutoMapVariant : viewApi2Cart_AutoMapVariantDataRow
    {
        public viewApi2Cart_AutoMapVariant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
