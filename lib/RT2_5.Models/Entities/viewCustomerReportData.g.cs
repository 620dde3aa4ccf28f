// Generated entity columns of viewCustomerReportData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCustomerReportDataDataRow : Entity
    {
        protected viewCustomerReportDataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewCustomerReportDataIdEntityColumn = new EntityColumn(typeof(viewCustomerReportData), "viewCustomerReportDataId", typeof(long), true);
        public virtual long viewCustomerReportDataId { get => GetColumnValue<long>(viewCustomerReportDataIdEntityColumn); set => SetColumnValue(viewCustomerReportDataIdEntityColumn, value); }
    }

    public partial class viewCustomerReportData : viewCustomerReportDataDataRow
    {
        public viewCustomerReportData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
