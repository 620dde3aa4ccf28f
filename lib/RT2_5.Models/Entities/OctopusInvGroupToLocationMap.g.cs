// Generated entity columns of OctopusInvGroupToLocationMap (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class OctopusInvGroupToLocationMapDataRow : Entity
    {
        protected OctopusInvGroupToLocationMapDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Id", typeof(long), true, true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "InvGroupId", typeof(long));
        public static readonly EntityColumn OctopusLocationIdEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "OctopusLocationId", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Sku", typeof(string));
        public static readonly EntityColumn TitleEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Title", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "Color", typeof(string));
        public static readonly EntityColumn IsPrimaryVendorEntityColumn = new EntityColumn(typeof(OctopusInvGroupToLocationMap), "IsPrimaryVendor", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long OctopusLocationId { get => GetColumnValue<long>(OctopusLocationIdEntityColumn); set => SetColumnValue(OctopusLocationIdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Title { get => GetColumnValue<string>(TitleEntityColumn); set => SetColumnValue(TitleEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual bool IsPrimaryVendor { get => GetColumnValue<bool>(IsPrimaryVendorEntityColumn); set => SetColumnValue(IsPrimaryVendorEntityColumn, value); }
    }

    public partial class OctopusInvGroupToLocationMap : OctopusInvGroupToLocationMapDataRow
    {
        public OctopusInvGroupToLocationMap(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
