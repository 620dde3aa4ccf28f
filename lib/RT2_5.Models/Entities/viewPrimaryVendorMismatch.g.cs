// Generated entity columns of viewPrimaryVendorMismatch (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPrimaryVendorMismatchDataRow : Entity
    {
        protected viewPrimaryVendorMismatchDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "Id", typeof(long), true);
        public static readonly EntityColumn IsPrimaryVendorEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "IsPrimaryVendor", typeof(bool));
        public static readonly EntityColumn PrimaryVendorMismatchEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "PrimaryVendorMismatch", typeof(bool));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "ProductId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "VendorId", typeof(long));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "VendorName", typeof(string));
        public static readonly EntityColumn VendorStyleGroupEntityColumn = new EntityColumn(typeof(viewPrimaryVendorMismatch), "VendorStyleGroup", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual bool IsPrimaryVendor { get => GetColumnValue<bool>(IsPrimaryVendorEntityColumn); set => SetColumnValue(IsPrimaryVendorEntityColumn, value); }
        public virtual bool PrimaryVendorMismatch { get => GetColumnValue<bool>(PrimaryVendorMismatchEntityColumn); set => SetColumnValue(PrimaryVendorMismatchEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual string VendorStyleGroup { get => GetColumnValue<string>(VendorStyleGroupEntityColumn); set => SetColumnValue(VendorStyleGroupEntityColumn, value); }
    }

    public partial class viewPrimaryVendorMismatch : viewPrimaryVendorMismatchDataRow
    {
        public viewPrimaryVendorMismatch(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
