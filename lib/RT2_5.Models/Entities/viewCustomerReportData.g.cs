// Generated entity columns of viewCustomerReportData (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerReportDataDataRow : Entity
    {
        protected viewCustomerReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewCustomerReportData : viewCustomerReportDataDataRow
    {
        public viewCustomerReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
