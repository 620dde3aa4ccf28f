// Generated entity columns of viewDefectiveQtyByVendor (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewDefectiveQtyByVendorDataRow : Entity
    {
        protected viewDefectiveQtyByVendorDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "Id", typeof(long), true);
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorId", typeof(long));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewDefectiveQtyByVendor), "VendorName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
    }

    public partial class viewDefectiveQtyByVendor : viewDefectiveQtyByVendorDataRow
    {
        public viewDefectiveQtyByVendor(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
