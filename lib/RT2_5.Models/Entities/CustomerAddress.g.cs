// Generated entity columns of CustomerAddress (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class CustomerAddressDataRow : Entity
    {
        protected CustomerAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(CustomerAddress), "Id", typeof(long), true, true);
        public static readonly EntityColumn CustomerIdEntityColumn = new EntityColumn(typeof(CustomerAddress), "CustomerId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerId { get => GetColumnValue<long>(CustomerIdEntityColumn); set => SetColumnValue(CustomerIdEntityColumn, value); }
    }

    public partial class CustomerAddress : CustomerAddressDataRow
    {
        public CustomerAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
