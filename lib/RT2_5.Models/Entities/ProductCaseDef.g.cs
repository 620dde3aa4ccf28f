// Generated entity columns of ProductCaseDef (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductCaseDefDataRow : Entity
    {
        protected ProductCaseDefDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductCaseDef), "Id", typeof(long), true, true);
        public static readonly EntityColumn CaseQtyEntityColumn = new EntityColumn(typeof(ProductCaseDef), "CaseQty", typeof(decimal));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductCaseDef), "CompanyCode", typeof(long));
        public static readonly EntityColumn CaseProductIdEntityColumn = new EntityColumn(typeof(ProductCaseDef), "CaseProductId", typeof(long));
        public static readonly EntityColumn UnitProductIdEntityColumn = new EntityColumn(typeof(ProductCaseDef), "UnitProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual decimal CaseQty { get => GetColumnValue<decimal>(CaseQtyEntityColumn); set => SetColumnValue(CaseQtyEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CaseProductId { get => GetColumnValue<long>(CaseProductIdEntityColumn); set => SetColumnValue(CaseProductIdEntityColumn, value); }
        public virtual long UnitProductId { get => GetColumnValue<long>(UnitProductIdEntityColumn); set => SetColumnValue(UnitProductIdEntityColumn, value); }
    }

    public partial class ProductCaseDef : ProductCaseDefDataRow
    {
        public ProductCaseDef(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductCaseDef Create(PersistenceManager manager, long companyCode, long caseProductId, long unitProductId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductCaseDef>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.CaseProductId = caseProductId; e.UnitProductId = unitProductId; });
        }
    }
}
