// Generated entity columns of procProductSalesByVendorInvGroupAndDate (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductSalesByVendorInvGroupAndDateDataRow : Entity
    {
        protected procProductSalesByVendorInvGroupAndDateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn procProductSalesByVendorInvGroupAndDateIdEntityColumn = new EntityColumn(typeof(procProductSalesByVendorInvGroupAndDate), "procProductSalesByVendorInvGroupAndDateId", typeof(long), true);
        public virtual long procProductSalesByVendorInvGroupAndDateId { get => GetColumnValue<long>(procProductSalesByVendorInvGroupAndDateIdEntityColumn); set => SetColumnValue(procProductSalesByVendorInvGroupAndDateIdEntityColumn, value); }
    }

    public partial class procProductSalesByVendorInvGroupAndDate : procProductSalesByVendorInvGroupAndDateDataRow
    {
        public procProductSalesByVendorInvGroupAndDate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
