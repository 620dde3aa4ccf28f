// Generated entity columns of ProductCostChangeAudit (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class ProductCostChangeAuditDataRow : Entity
    {
        protected ProductCostChangeAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "ProductVendorId", typeof(long));
        public static readonly EntityColumn ReceivingDocIdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "ReceivingDocId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn NewCostEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "NewCost", typeof(decimal));
        public static readonly EntityColumn PreviousAverageCostEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "PreviousAverageCost", typeof(decimal));
        public static readonly EntityColumn NewAverageCostEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "NewAverageCost", typeof(decimal));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "CreatedBy", typeof(long));
        public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "Reason", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "ProductId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual long ReceivingDocId { get => GetColumnValue<long>(ReceivingDocIdEntityColumn); set => SetColumnValue(ReceivingDocIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual decimal NewCost { get => GetColumnValue<decimal>(NewCostEntityColumn); set => SetColumnValue(NewCostEntityColumn, value); }
        public virtual decimal PreviousAverageCost { get => GetColumnValue<decimal>(PreviousAverageCostEntityColumn); set => SetColumnValue(PreviousAverageCostEntityColumn, value); }
        public virtual decimal NewAverageCost { get => GetColumnValue<decimal>(NewAverageCostEntityColumn); set => SetColumnValue(NewAverageCostEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string Reason { get => GetColumnValue<string>(ReasonEntityColumn); set => SetColumnValue(ReasonEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
    }

    public partial class ProductCostChangeAudit : ProductCostChangeAuditDataRow
    {
        public ProductCostChangeAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static ProductCostChangeAudit Create(PersistenceManager manager, long companyCode, decimal newCost, decimal previousAverageCost, decimal newAverageCost, long employeeId, string reason, long productId, long productVendorId, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<ProductCostChangeAudit>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.NewCost = newCost; e.PreviousAverageCost = previousAverageCost; e.NewAverageCost = newAverageCost; e.CreatedBy = employeeId; e.Reason = reason; e.ProductId = productId; e.ProductVendorId = productVendorId; });
        }
    }
}
