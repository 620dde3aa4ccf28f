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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long ProductStatusId { get => GetColumnValue<long>(ProductStatusIdEntityColumn); set => SetColumnValue(ProductStatusIdEntityColumn, value); }
    }

    public partial class viewProductVendorQtyDetailsByInvGroup : viewProductVendorQtyDetailsByInvGroupDataRow
    {
        public viewProductVendorQtyDetailsByInvGroup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
