// Generated entity columns of viewPurchaseOrdersFullDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewPurchaseOrdersFullDetailDataRow : Entity
    {
        protected viewPurchaseOrdersFullDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn POOrderStatusEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POOrderStatus", typeof(int));
        public static readonly EntityColumn PODestInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODestInvGroupId", typeof(long));
        public static readonly EntityColumn POCreatingInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POCreatingInvGroupId", typeof(long));
        public static readonly EntityColumn POBillToInvGroupIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POBillToInvGroupId", typeof(long));
        public static readonly EntityColumn POCreatingWorkstationIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POCreatingWorkstationId", typeof(long));
        public static readonly EntityColumn PODIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODId", typeof(long));
        public static readonly EntityColumn ProductSkuExtendedEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "ProductSkuExtended", typeof(string));
        public static readonly EntityColumn PODQtyReceiviedEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PODQtyReceivied", typeof(int));
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "PONumber", typeof(string));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(viewPurchaseOrdersFullDetail), "POId", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual int POOrderStatus { get => GetColumnValue<int>(POOrderStatusEntityColumn); set => SetColumnValue(POOrderStatusEntityColumn, value); }
        public virtual long PODestInvGroupId { get => GetColumnValue<long>(PODestInvGroupIdEntityColumn); set => SetColumnValue(PODestInvGroupIdEntityColumn, value); }
        public virtual long POCreatingInvGroupId { get => GetColumnValue<long>(POCreatingInvGroupIdEntityColumn); set => SetColumnValue(POCreatingInvGroupIdEntityColumn, value); }
        public virtual long POBillToInvGroupId { get => GetColumnValue<long>(POBillToInvGroupIdEntityColumn); set => SetColumnValue(POBillToInvGroupIdEntityColumn, value); }
        public virtual long POCreatingWorkstationId { get => GetColumnValue<long>(POCreatingWorkstationIdEntityColumn); set => SetColumnValue(POCreatingWorkstationIdEntityColumn, value); }
        public virtual long PODId { get => GetColumnValue<long>(PODIdEntityColumn); set => SetColumnValue(PODIdEntityColumn, value); }
        public virtual string ProductSkuExtended { get => GetColumnValue<string>(ProductSkuExtendedEntityColumn); set => SetColumnValue(ProductSkuExtendedEntityColumn, value); }
        public virtual int PODQtyReceivied { get => GetColumnValue<int>(PODQtyReceiviedEntityColumn); set => SetColumnValue(PODQtyReceiviedEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
    }

    public partial class viewPurchaseOrdersFullDetail : viewPurchaseOrdersFullDetailDataRow
    {
        public viewPurchaseOrdersFullDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
