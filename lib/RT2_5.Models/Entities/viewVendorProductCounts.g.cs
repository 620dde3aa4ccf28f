// Generated entity columns of viewVendorProductCounts (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewVendorProductCountsDataRow : Entity
    {
        protected viewVendorProductCountsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Id", typeof(long), true);
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "VendorId", typeof(long));
        public static readonly EntityColumn NameEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Name", typeof(string));
        public static readonly EntityColumn ContactNameEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "ContactName", typeof(string));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "Zip", typeof(string));
        public static readonly EntityColumn ProductCountEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "ProductCount", typeof(int?));
        public static readonly EntityColumn POCountEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "POCount", typeof(int?));
        public static readonly EntityColumn ReceivingCountEntityColumn = new EntityColumn(typeof(viewVendorProductCounts), "ReceivingCount", typeof(int?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string Name { get => GetColumnValue<string>(NameEntityColumn); set => SetColumnValue(NameEntityColumn, value); }
        public virtual string ContactName { get => GetColumnValue<string>(ContactNameEntityColumn); set => SetColumnValue(ContactNameEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
        public virtual int? ProductCount { get => GetColumnValue<int?>(ProductCountEntityColumn); set => SetColumnValue(ProductCountEntityColumn, value); }
        public virtual int? POCount { get => GetColumnValue<int?>(POCountEntityColumn); set => SetColumnValue(POCountEntityColumn, value); }
        public virtual int? ReceivingCount { get => GetColumnValue<int?>(ReceivingCountEntityColumn); set => SetColumnValue(ReceivingCountEntityColumn, value); }
    }

    public partial class viewVendorProductCounts : viewVendorProductCountsDataRow
    {
        public viewVendorProductCounts(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
