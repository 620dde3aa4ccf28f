// Generated entity columns of viewDefectiveQtyByVendor (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewDefectiveQtyByVendorDataRow : Entity
    {
        protected viewDefectiveQtyByVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn viewDefectiveQtyByVendorIdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "viewDefectiveQtyByVendorId", typeof(long), true);
        public virtual long viewDefectiveQtyByVendorId { get => GetColumnValue<long>(viewDefectiveQtyByVendorIdEntityColumn); set => SetColumnValue(viewDefectiveQtyByVendorIdEntityColumn, value); }
    }

    public partial class viewDefectiveQtyByVendor : viewDefectiveQtyByVendorDataRow
    {
        public viewDefectiveQtyByVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
