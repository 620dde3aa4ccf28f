// Generated entity columns of viewProductSizeColorCombination (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewProductSizeColorCombinationDataRow : Entity
    {
        protected viewProductSizeColorCombinationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "Id", typeof(long), true);
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "Size2", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "Size1", typeof(string));
        public static readonly EntityColumn PrimaryVendorItemNumEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "PrimaryVendorItemNum", typeof(string));
        public static readonly EntityColumn PrimaryVendorCostEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "PrimaryVendorCost", typeof(decimal?));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "Color", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewProductSizeColorCombination), "Sku", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string PrimaryVendorItemNum { get => GetColumnValue<string>(PrimaryVendorItemNumEntityColumn); set => SetColumnValue(PrimaryVendorItemNumEntityColumn, value); }
        public virtual decimal? PrimaryVendorCost { get => GetColumnValue<decimal?>(PrimaryVendorCostEntityColumn); set => SetColumnValue(PrimaryVendorCostEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
    }

    public partial class viewProductSizeColorCombination : viewProductSizeColorCombinationDataRow
    {
        public viewProductSizeColorCombination(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
