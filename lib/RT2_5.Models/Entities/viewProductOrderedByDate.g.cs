// Generated entity columns of viewProductOrderedByDate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductOrderedByDateDataRow : Entity
    {
        protected viewProductOrderedByDateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "CompanyCode", typeof(long));
        public static readonly EntityColumn DateEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "Date", typeof(DateTime?));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewProductOrderedByDate), "OnOrderQty", typeof(int));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? Date { get => GetColumnValue<DateTime?>(DateEntityColumn); set => SetColumnValue(DateEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
    }

    public partial class viewProductOrderedByDate : viewProductOrderedByDateDataRow
    {
        public viewProductOrderedByDate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
