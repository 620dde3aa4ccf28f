// Generated entity columns of viewApi2Cart_AutoMapVariant (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewApi2Cart_AutoMapVariantDataRow : Entity
    {
        protected viewApi2Cart_AutoMapVariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewApi2Cart_AutoMapVariantIdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "viewApi2Cart_AutoMapVariantId", typeof(long), true);
        public virtual long viewApi2Cart_AutoMapVariantId { get => GetColumnValue<long>(viewApi2Cart_AutoMapVariantIdEntityColumn); set => SetColumnValue(viewApi2Cart_AutoMapVariantIdEntityColumn, value); }
    }

    public partial class viewApi2Cart_AutoMapVariant : viewApi2Cart_AutoMapVariantDataRow
    {
        public viewApi2Cart_AutoMapVariant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
