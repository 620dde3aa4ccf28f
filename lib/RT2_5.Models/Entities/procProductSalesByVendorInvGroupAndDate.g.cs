// Generated entity columns of procProductSalesByVendorInvGroupAndDate (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procProductSalesByVendorInvGroupAndDateDataRow : Entity
    {
        protected procProductSalesByVendorInvGroupAndDateDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procProductSalesByVendorInvGroupAndDate), "Id", typeof(long), true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(procProductSalesByVendorInvGroupAndDate), "ProductId", typeof(long));
        public static readonly EntityColumn QuantitySoldEntityColumn = new EntityColumn(typeof(procProductSalesByVendorInvGroupAndDate), "QuantitySold", typeof(decimal?));
        public static readonly EntityColumn UOMQtySoldEntityColumn = new EntityColumn(typeof(procProductSalesByVendorInvGroupAndDate), "UOMQtySold", typeof(decimal?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal? QuantitySold { get => GetColumnValue<decimal?>(QuantitySoldEntityColumn); set => SetColumnValue(QuantitySoldEntityColumn, value); }
        public virtual decimal? UOMQtySold { get => GetColumnValue<decimal?>(UOMQtySoldEntityColumn); set => SetColumnValue(UOMQtySoldEntityColumn, value); }
    }

    public partial class procProductSalesByVendorInvGroupAndDate : procProductSalesByVendorInvGroupAndDateDataRow
    {
        public procProductSalesByVendorInvGroupAndDate(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
