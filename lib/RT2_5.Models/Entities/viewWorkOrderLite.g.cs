// Generated entity columns of viewWorkOrderLite (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewWorkOrderLiteDataRow : Entity
    {
        protected viewWorkOrderLiteDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewWorkOrderLiteIdEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "viewWorkOrderLiteId", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewWorkOrderLite), "CompanyCode", typeof(string));
        public virtual long viewWorkOrderLiteId { get => GetColumnValue<long>(viewWorkOrderLiteIdEntityColumn); set => SetColumnValue(viewWorkOrderLiteIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class viewWorkOrderLite : viewWorkOrderLiteDataRow
    {
        public viewWorkOrderLite(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
