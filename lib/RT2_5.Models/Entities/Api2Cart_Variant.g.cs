// Generated entity columns of Api2Cart_Variant (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class Api2Cart_VariantDataRow : Entity
    {
        protected Api2Cart_VariantDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Id", typeof(long), true, true);
        public static readonly EntityColumn A2CProductIdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "A2CProductId", typeof(long));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Inactive", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "ProductId", typeof(long));
        public static readonly EntityColumn WebProductIdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "WebProductId", typeof(string));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "WebVariantId", typeof(string));
        public static readonly EntityColumn WebVariantGUIDEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "WebVariantGUID", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Color", typeof(string));
        public static readonly EntityColumn OkEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Ok", typeof(string));
        public static readonly EntityColumn Api2Cart_ProductIdEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "Api2Cart_ProductId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(Api2Cart_Variant), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long A2CProductId { get => GetColumnValue<long>(A2CProductIdEntityColumn); set => SetColumnValue(A2CProductIdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string WebProductId { get => GetColumnValue<string>(WebProductIdEntityColumn); set => SetColumnValue(WebProductIdEntityColumn, value); }
        public virtual string WebVariantId { get => GetColumnValue<string>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual string WebVariantGUID { get => GetColumnValue<string>(WebVariantGUIDEntityColumn); set => SetColumnValue(WebVariantGUIDEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Ok { get => GetColumnValue<string>(OkEntityColumn); set => SetColumnValue(OkEntityColumn, value); }
        public virtual long Api2Cart_ProductId { get => GetColumnValue<long>(Api2Cart_ProductIdEntityColumn); set => SetColumnValue(Api2Cart_ProductIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class Api2Cart_Variant : Api2Cart_VariantDataRow
    {
        public Api2Cart_Variant(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static Api2Cart_Variant Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<Api2Cart_Variant>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
