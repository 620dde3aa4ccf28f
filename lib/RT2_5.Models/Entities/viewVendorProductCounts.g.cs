// Generated entity columns of viewVendorProductCounts (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewVendorProductCountsDataRow : Entity
    {
        protected viewVendorProductCountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewVendorProductCounts : viewVendorProductCountsDataRow
    {
        public viewVendorProductCounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
