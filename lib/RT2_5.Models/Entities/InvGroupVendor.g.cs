// Generated entity columns of InvGroupVendor (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class InvGroupVendorDataRow : Entity
    {
        protected InvGroupVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvGroupVendor), "Id", typeof(long), true, true);
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(InvGroupVendor), "VendorId", typeof(long?));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvGroupVendor), "InvGroupId", typeof(long?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? VendorId { get => GetColumnValue<long?>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long? InvGroupId { get => GetColumnValue<long?>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public Vendor Vendor { get => GetParent<Vendor>(EntityRelations.Vendor_InvGroupVendor); set => SetColumnValue(VendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public InvGroup InvGroup { get => GetParent<InvGroup>(EntityRelations.InvGroup_InvGroupVendor); set => SetColumnValue(InvGroupIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
    }

    public partial class InvGroupVendor : InvGroupVendorDataRow
    {
        public InvGroupVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
