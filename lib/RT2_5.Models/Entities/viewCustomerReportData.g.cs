// Generated entity columns of viewCustomerReportData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerReportDataDataRow : Entity
    {
        protected viewCustomerReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Id", typeof(long), true);
        public static readonly EntityColumn Address1EntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Address1", typeof(string));
        public static readonly EntityColumn Address2EntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Address2", typeof(string));
        public static readonly EntityColumn CityEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "City", typeof(string));
        public static readonly EntityColumn StateEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "State", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Address1 { get => GetColumnValue<string>(Address1EntityColumn); set => SetColumnValue(Address1EntityColumn, value); }
        public virtual string Address2 { get => GetColumnValue<string>(Address2EntityColumn); set => SetColumnValue(Address2EntityColumn, value); }
        public virtual string City { get => GetColumnValue<string>(CityEntityColumn); set => SetColumnValue(CityEntityColumn, value); }
        public virtual string State { get => GetColumnValue<string>(StateEntityColumn); set => SetColumnValue(StateEntityColumn, value); }
    }

    public partial class viewCustomerReportData : viewCustomerReportDataDataRow
    {
        public viewCustomerReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
