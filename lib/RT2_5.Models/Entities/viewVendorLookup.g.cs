// Generated entity columns of viewVendorLookup (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewVendorLookupDataRow : Entity
    {
        protected viewVendorLookupDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewVendorLookup), "Id", typeof(long), true);
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewVendorLookup), "Inactive", typeof(bool));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(viewVendorLookup), "Name", typeof(string));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewVendorLookup), "VendorId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
    }

    public partial class viewVendorLookup : viewVendorLookupDataRow
    {
        public viewVendorLookup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
