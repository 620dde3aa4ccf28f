// Generated entity columns of viewDefectiveQtyByVendor (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewDefectiveQtyByVendorDataRow : Entity
    {
        protected viewDefectiveQtyByVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Id", typeof(long), true);
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
    }

    public partial class viewDefectiveQtyByVendor : viewDefectiveQtyByVendorDataRow
    {
        public viewDefectiveQtyByVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
