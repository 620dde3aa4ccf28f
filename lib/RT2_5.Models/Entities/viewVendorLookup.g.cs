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
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
    }

    public partial class viewVendorLookup : viewVendorLookupDataRow
    {
        public viewVendorLookup(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
