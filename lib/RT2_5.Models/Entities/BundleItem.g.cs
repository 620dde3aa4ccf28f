// Generated entity columns of BundleItem (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class BundleItemDataRow : Entity
    {
        protected BundleItemDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BundleItem), "Id", typeof(long), true, true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class BundleItem : BundleItemDataRow
    {
        public BundleItem(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
