// Generated entity columns of ProductAttributeCombination (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductAttributeCombinationDataRow : Entity
    {
        protected ProductAttributeCombinationDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "CompanyCode", typeof(long));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "Sku", typeof(string));
        public static readonly EntityColumn AttributeIdEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "AttributeId", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ProductAttributeCombination), "CreatedBy", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual long AttributeId { get => GetColumnValue<long>(AttributeIdEntityColumn); set => SetColumnValue(AttributeIdEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
    }

    public partial class ProductAttributeCombination : ProductAttributeCombinationDataRow
    {
        public ProductAttributeCombination(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductAttributeCombination Create(PersistenceManager manager, long companyCode, string sku, long attributeId, long employeeId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductAttributeCombination>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.Sku = sku; e.AttributeId = attributeId; e.CreatedBy = employeeId; });
        }
    }
}
