// Generated entity columns of CustomerAddress (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerAddressDataRow : Entity
    {
        protected CustomerAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddress), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerCode", typeof(long));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(CustomerAddress), "Address1", typeof(string));
        public static readonly EntityColumn IsPrimaryEntityColumn = new EntityColumn(typeof(CustomerAddress), "IsPrimary", typeof(bool));
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerId", typeof(long));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(CustomerAddress), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(CustomerAddress), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(CustomerAddress), "State", typeof(string));
        public static readonly EntityColumn ZipEntityColumn = new EntityColumn(typeof(CustomerAddress), "Zip", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual bool IsPrimary { get => GetColumnValue<bool>(IsPrimaryEntityColumn); set => SetColumnValue(IsPrimaryEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
        public virtual string Zip { get => GetColumnValue<string>(ZipEntityColumn); set => SetColumnValue(ZipEntityColumn, value); }
    }

    public partial class CustomerAddress : CustomerAddressDataRow
    {
        public CustomerAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
