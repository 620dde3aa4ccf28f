// Generated entity columns of viewVendorProductCounts (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewVendorProductCountsDataRow : Entity
    {
        protected viewVendorProductCountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewVendorProductCountsIdEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "viewVendorProductCountsId", typeof(long), true);
        public virtual long viewVendorProductCountsId { get => GetColumnValue<long>(viewVendorProductCountsIdEntityColumn); set => SetColumnValue(viewVendorProductCountsIdEntityColumn, value); }
    }

    public partial class viewVendorProductCounts : viewVendorProductCountsDataRow
    {
        public viewVendorProductCounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
