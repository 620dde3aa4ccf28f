// Generated entity columns of viewCustomerAddress (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerAddressDataRow : Entity
    {
        protected viewCustomerAddressDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerAddress), "Id", typeof(long), true);
        public static readonly EntityColumn CustomerCodeEntityColumn = new EntityColumn(typeof(viewCustomerAddress), "CustomerCode", typeof(long));
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(viewCustomerAddress), "Address1", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CustomerCode { get => GetColumnValue<long>(CustomerCodeEntityColumn); set => SetColumnValue(CustomerCodeEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
    }

    public partial class viewCustomerAddress : viewCustomerAddressDataRow
    {
        public viewCustomerAddress(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
