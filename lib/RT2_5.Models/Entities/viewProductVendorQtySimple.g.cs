// Generated entity columns of viewProductVendorQtySimple (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductVendorQtySimpleDataRow : Entity
    {
        protected viewProductVendorQtySimpleDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "InvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "VendorId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "ProductId", typeof(long));
        public static readonly EntityColumn InvStoreQtyIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "InvStoreQtyId", typeof(long?));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "StoreQuantity", typeof(int?));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "UOMStoreQty", typeof(decimal?));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewProductVendorQtySimple), "IsUOM", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long? InvStoreQtyId { get => GetColumnValue<long?>(InvStoreQtyIdEntityColumn); set => SetColumnValue(InvStoreQtyIdEntityColumn, value); }
        public virtual int? StoreQuantity { get => GetColumnValue<int?>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual decimal? UOMStoreQty { get => GetColumnValue<decimal?>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
    }

    public partial class viewProductVendorQtySimple : viewProductVendorQtySimpleDataRow
    {
        public viewProductVendorQtySimple(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
