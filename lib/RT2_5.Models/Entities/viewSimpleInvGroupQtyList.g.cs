// Generated entity columns of viewSimpleInvGroupQtyList (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewSimpleInvGroupQtyListDataRow : Entity
    {
        protected viewSimpleInvGroupQtyListDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "Id", typeof(long), true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "InvGroupId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "ProductId", typeof(long));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "StoreQuantity", typeof(int));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "Min", typeof(int));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "Max", typeof(int));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewSimpleInvGroupQtyList), "OnOrderQty", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual int Min { get => GetColumnValue<int>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual int Max { get => GetColumnValue<int>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual int? OnOrderQty { get => GetColumnValue<int?>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
    }

    public partial class viewSimpleInvGroupQtyList : viewSimpleInvGroupQtyListDataRow
    {
        public viewSimpleInvGroupQtyList(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
