// Generated entity columns of ProductAttributeCombination (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductAttributeCombinationDataRow : Entity
    {
        protected ProductAttributeCombinationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn ProductAttributeCombinationIdEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "ProductAttributeCombinationId", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "CompanyCode", typeof(string));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "Sku", typeof(string));
        public virtual long ProductAttributeCombinationId { get => GetColumnValue<long>(ProductAttributeCombinationIdEntityColumn); set => SetColumnValue(ProductAttributeCombinationIdEntityColumn, value); }
        public virtual string CompanyCode { get => GetColumnValue<string>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
    }

    public partial class ProductAttributeCombination : ProductAttributeCombinationDataRow
    {
        public ProductAttributeCombination(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
