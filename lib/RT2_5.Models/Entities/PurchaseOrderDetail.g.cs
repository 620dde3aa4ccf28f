// Generated entity columns of PurchaseOrderDetail (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class PurchaseOrderDetailDataRow : Entity
    {
        protected PurchaseOrderDetailDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "Id", typeof(long), true, true);
        public static readonly EntityColumn OrderQuantityEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "OrderQuantity", typeof(int));
        public static readonly EntityColumn UOMOrderQuantityEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "UOMOrderQuantity", typeof(decimal));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "ProductVendorId", typeof(long));
        public static readonly EntityColumn UnitCostEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "UnitCost", typeof(decimal));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "SkuExtended", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "Description", typeof(string));
        public static readonly EntityColumn TotalLineCostEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "TotalLineCost", typeof(decimal));
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "Notes2", typeof(string));
        public static readonly EntityColumn ItemNotesEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "ItemNotes", typeof(string));
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "PONumber", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "ProductId", typeof(long));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "QtyRequested", typeof(decimal));
        public static readonly EntityColumn QtyToOrderEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "QtyToOrder", typeof(decimal));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "VendorId", typeof(long));
        public static readonly EntityColumn ExtCostEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "ExtCost", typeof(decimal));
        public static readonly EntityColumn VendorNameEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "VendorName", typeof(string));
        public static readonly EntityColumn WorkstationIdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "WorkstationId", typeof(long));
        public static readonly EntityColumn QuantityReceivedEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "QuantityReceived", typeof(decimal));
        public static readonly EntityColumn UOMQtyReceivedEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "UOMQtyReceived", typeof(decimal));
        public static readonly EntityColumn PurchaseOrderIdEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "PurchaseOrderId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "CompanyCode", typeof(long));
        public static readonly EntityColumn CreatedByEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "CreatedBy", typeof(long));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(PurchaseOrderDetail), "VendorItemNum", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual int OrderQuantity { get => GetColumnValue<int>(OrderQuantityEntityColumn); set => SetColumnValue(OrderQuantityEntityColumn, value); }
        public virtual decimal UOMOrderQuantity { get => GetColumnValue<decimal>(UOMOrderQuantityEntityColumn); set => SetColumnValue(UOMOrderQuantityEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual decimal UnitCost { get => GetColumnValue<decimal>(UnitCostEntityColumn); set => SetColumnValue(UnitCostEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal TotalLineCost { get => GetColumnValue<decimal>(TotalLineCostEntityColumn); set => SetColumnValue(TotalLineCostEntityColumn, value); }
        public virtual string Notes1 { get => GetColumnValue<string>(Notes1EntityColumn); set => SetColumnValue(Notes1EntityColumn, value); }
        public virtual string Notes2 { get => GetColumnValue<string>(Notes2EntityColumn); set => SetColumnValue(Notes2EntityColumn, value); }
        public virtual string ItemNotes { get => GetColumnValue<string>(ItemNotesEntityColumn); set => SetColumnValue(ItemNotesEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual decimal QtyRequested { get => GetColumnValue<decimal>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual decimal QtyToOrder { get => GetColumnValue<decimal>(QtyToOrderEntityColumn); set => SetColumnValue(QtyToOrderEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual decimal ExtCost { get => GetColumnValue<decimal>(ExtCostEntityColumn); set => SetColumnValue(ExtCostEntityColumn, value); }
        public virtual string VendorName { get => GetColumnValue<string>(VendorNameEntityColumn); set => SetColumnValue(VendorNameEntityColumn, value); }
        public virtual long WorkstationId { get => GetColumnValue<long>(WorkstationIdEntityColumn); set => SetColumnValue(WorkstationIdEntityColumn, value); }
        public virtual decimal QuantityReceived { get => GetColumnValue<decimal>(QuantityReceivedEntityColumn); set => SetColumnValue(QuantityReceivedEntityColumn, value); }
        public virtual decimal UOMQtyReceived { get => GetColumnValue<decimal>(UOMQtyReceivedEntityColumn); set => SetColumnValue(UOMQtyReceivedEntityColumn, value); }
        public virtual long PurchaseOrderId { get => GetColumnValue<long>(PurchaseOrderIdEntityColumn); set => SetColumnValue(PurchaseOrderIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long CreatedBy { get => GetColumnValue<long>(CreatedByEntityColumn); set => SetColumnValue(CreatedByEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public EntityList<ReceivingDetail> ReceivingDetails => GetChildren<ReceivingDetail>(EntityRelations.PurchaseOrderDetail_ReceivingDetail);
        public ProductVendor ProductVendor { get => GetParent<ProductVendor>(EntityRelations.ProductVendor_PurchaseOrderDetail); set => SetColumnValue(ProductVendorIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public EntityList<FillRequestSo> FillRequestSos => GetChildren<FillRequestSo>(EntityRelations.PurchaseOrderDetail_FillRequestSo);
    }

    public partial class PurchaseOrderDetail : PurchaseOrderDetailDataRow
    {
        public PurchaseOrderDetail(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static PurchaseOrderDetail Create(PersistenceManager manager, long companyCode, long workstationId, long employeeId, long purchaseOrderId, string vendorItemNum, string description, int orderQuantity, decimal unitCost, long productVendorId, string skuExtended, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PurchaseOrderDetail>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.WorkstationId = workstationId; e.CreatedBy = employeeId; e.PurchaseOrderId = purchaseOrderId; e.VendorItemNum = vendorItemNum; e.Description = description; e.OrderQuantity = orderQuantity; e.UnitCost = unitCost; e.ProductVendorId = productVendorId; e.ProductId = e.ProductVendor.ProductId; e.SkuExtended = skuExtended; });
        }
    }
}
