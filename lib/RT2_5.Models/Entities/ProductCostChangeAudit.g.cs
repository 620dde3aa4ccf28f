// Generated entity columns of ProductCostChangeAudit (DevForce Classic shape).
using System;
using RT2_5.Models.Interfaces;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class ProductCostChangeAuditDataRow : Entity
    {
        protected ProductCostChangeAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "ProductVendorId", typeof(long));
        public static readonly EntityColumn ReceivingDocIdEntityColumn = new EntityColumn(typeof(ProductCostChangeAudit), "ReceivingDocId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual long ReceivingDocId { get => GetColumnValue<long>(ReceivingDocIdEntityColumn); set => SetColumnValue(ReceivingDocIdEntityColumn, value); }
    }

    public partial class ProductCostChangeAudit : ProductCostChangeAuditDataRow
    {
        public ProductCostChangeAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
