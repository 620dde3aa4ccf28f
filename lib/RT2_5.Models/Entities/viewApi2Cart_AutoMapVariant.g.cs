// Generated entity columns of viewApi2Cart_AutoMapVariant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewApi2Cart_AutoMapVariantDataRow : Entity
    {
        protected viewApi2Cart_AutoMapVariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "ProductId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "CompanyCode", typeof(long));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "WebProductId", typeof(long?));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(viewApi2Cart_AutoMapVariant), "WebVariantId", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long? WebProductId { get => GetColumnValue<long?>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual string WebVariantId { get => GetColumnValue<string>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
    }

    public partial class viewApi2Cart_AutoMapVariant : viewApi2Cart_AutoMapVariantDataRow
    {
        public viewApi2Cart_AutoMapVariant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
