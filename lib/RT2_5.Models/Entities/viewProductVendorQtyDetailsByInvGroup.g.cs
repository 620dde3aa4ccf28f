// Generated entity columns of viewProductVendorQtyDetailsByInvGroup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductVendorQtyDetailsByInvGroupDataRow : Entity
    {
        protected viewProductVendorQtyDetailsByInvGroupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "InvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "VendorId", typeof(long));
        public static readonly EntityColumn ProductStatusIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "ProductStatusId", typeof(long));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "IsUOM", typeof(bool));
        public static readonly EntityColumn UOMOnOrderQtyEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "UOMOnOrderQty", typeof(decimal));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Min", typeof(int));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "StoreQuantity", typeof(int));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "OnOrderQty", typeof(int));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Max", typeof(int));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "ProductId", typeof(long));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Description4", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Size2", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Sku", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "SkuExtended", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf6", typeof(string));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Udf2", typeof(string));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Cost", typeof(decimal));
        public static readonly EntityColumn VendorStyleGroupEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "VendorStyleGroup", typeof(string));
        public static readonly EntityColumn BrandNameEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "BrandName", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "Color", typeof(string));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(viewProductVendorQtyDetailsByInvGroup), "ProductVendorId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long ProductStatusId { get => GetColumnValue<long>(ProductStatusIdEntityColumn); set => SetColumnValue(ProductStatusIdEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual decimal UOMOnOrderQty { get => GetColumnValue<decimal>(UOMOnOrderQtyEntityColumn); set => SetColumnValue(UOMOnOrderQtyEntityColumn, value); }
        public virtual int Min { get => GetColumnValue<int>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual int Max { get => GetColumnValue<int>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual string VendorStyleGroup { get => GetColumnValue<string>(VendorStyleGroupEntityColumn); set => SetColumnValue(VendorStyleGroupEntityColumn, value); }
        public virtual string BrandName { get => GetColumnValue<string>(BrandNameEntityColumn); set => SetColumnValue(BrandNameEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
    }

    public partial class viewProductVendorQtyDetailsByInvGroup : viewProductVendorQtyDetailsByInvGroupDataRow
    {
        public viewProductVendorQtyDetailsByInvGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
