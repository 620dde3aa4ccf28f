// Generated entity columns of BundleItem (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class BundleItemDataRow : Entity
    {
        protected BundleItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn BundleItemIdEntityColumn = new EntityColumn(typeof(BundleItem), "BundleItemId", typeof(long), true, true);
        public virtual long BundleItemId { get => GetColumnValue<long>(BundleItemIdEntityColumn); set => SetColumnValue(BundleItemIdEntityColumn, value); }
    }

    public partial class BundleItem : BundleItemDataRow
    {
        public BundleItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
