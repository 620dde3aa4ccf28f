// Generated entity columns of viewInventoryStockLevel (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInventoryStockLevelDataRow : Entity
    {
        protected viewInventoryStockLevelDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "InvGroupId", typeof(long));
        public static readonly EntityColumn InvGroupNameEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "InvGroupName", typeof(string));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "SkuExtended", typeof(string));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "StoreQuantity", typeof(int));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "IsUOM", typeof(bool));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "OnOrderQty", typeof(int));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "Min", typeof(decimal));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "Max", typeof(decimal));
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "StorePrice", typeof(decimal));
        public static readonly EntityColumn UseStorePriceEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "UseStorePrice", typeof(bool));
        public static readonly EntityColumn IsOrderableEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "IsOrderable", typeof(bool));
        public static readonly EntityColumn BinInfoEntityColumn = new EntityColumn(typeof(viewInventoryStockLevel), "BinInfo", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string InvGroupName { get => GetColumnValue<string>(InvGroupNameEntityColumn); set => SetColumnValue(InvGroupNameEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal Min { get => GetColumnValue<decimal>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual decimal Max { get => GetColumnValue<decimal>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual decimal StorePrice { get => GetColumnValue<decimal>(StorePriceEntityColumn); set => SetColumnValue(StorePriceEntityColumn, value); }
        public virtual bool UseStorePrice { get => GetColumnValue<bool>(UseStorePriceEntityColumn); set => SetColumnValue(UseStorePriceEntityColumn, value); }
        public virtual bool IsOrderable { get => GetColumnValue<bool>(IsOrderableEntityColumn); set => SetColumnValue(IsOrderableEntityColumn, value); }
        public virtual string BinInfo { get => GetColumnValue<string>(BinInfoEntityColumn); set => SetColumnValue(BinInfoEntityColumn, value); }
    }

    public partial class viewInventoryStockLevel : viewInventoryStockLevelDataRow
    {
        public viewInventoryStockLevel(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
