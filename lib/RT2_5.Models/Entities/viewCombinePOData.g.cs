// Generated entity columns of viewCombinePOData (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewCombinePODataDataRow : Entity
    {
        protected viewCombinePODataDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Id", typeof(long), true);
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(viewCombinePOData), "PONumber", typeof(string));
        public static readonly EntityColumn POIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POId", typeof(long));
        public static readonly EntityColumn POCommentEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POComment", typeof(string));
        public static readonly EntityColumn POInternalNotesEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POInternalNotes", typeof(string));
        public static readonly EntityColumn DestinationInvGroupIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "DestinationInvGroupId", typeof(long));
        public static readonly EntityColumn VendorIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "VendorId", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewCombinePOData), "ProductId", typeof(long));
        public static readonly EntityColumn Notes1EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Notes1", typeof(string));
        public static readonly EntityColumn Notes2EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Notes2", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Description", typeof(string));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsUOM", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewCombinePOData), "SkuExtended", typeof(string));
        public static readonly EntityColumn VendorItemNumEntityColumn = new EntityColumn(typeof(viewCombinePOData), "VendorItemNum", typeof(string));
        public static readonly EntityColumn QuantityEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Quantity", typeof(decimal));
        public static readonly EntityColumn IsAutoPOEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsAutoPO", typeof(bool));
        public static readonly EntityColumn IsFromSOEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsFromSO", typeof(bool));
        public static readonly EntityColumn IsManualCreationEntityColumn = new EntityColumn(typeof(viewCombinePOData), "IsManualCreation", typeof(bool));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewCombinePOData), "StoreName", typeof(string));
        public static readonly EntityColumn OrderStatusEntityColumn = new EntityColumn(typeof(viewCombinePOData), "OrderStatus", typeof(string));
        public static readonly EntityColumn OrderTypeEntityColumn = new EntityColumn(typeof(viewCombinePOData), "OrderType", typeof(string));
        public static readonly EntityColumn ShipByDateEntityColumn = new EntityColumn(typeof(viewCombinePOData), "ShipByDate", typeof(DateTime?));
        public static readonly EntityColumn POCreateDateEntityColumn = new EntityColumn(typeof(viewCombinePOData), "POCreateDate", typeof(DateTime?));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(viewCombinePOData), "ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn OrderTotalEntityColumn = new EntityColumn(typeof(viewCombinePOData), "OrderTotal", typeof(decimal));
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Sku", typeof(string));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Size1", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewCombinePOData), "Size2", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Color", typeof(string));
        public static readonly EntityColumn VendorUPCEntityColumn = new EntityColumn(typeof(viewCombinePOData), "VendorUPC", typeof(string));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewCombinePOData), "AverageCost", typeof(decimal));
        public static readonly EntityColumn CostEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Cost", typeof(decimal));
        public static readonly EntityColumn TotalLineItemCostEntityColumn = new EntityColumn(typeof(viewCombinePOData), "TotalLineItemCost", typeof(decimal));
        public static readonly EntityColumn MfgPartNumEntityColumn = new EntityColumn(typeof(viewCombinePOData), "MfgPartNum", typeof(string));
        public static readonly EntityColumn PriceEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Price", typeof(decimal));
        public static readonly EntityColumn InactiveEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Inactive", typeof(bool));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewCombinePOData), "Brand", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual long POId { get => GetColumnValue<long>(POIdEntityColumn); set => SetColumnValue(POIdEntityColumn, value); }
        public virtual string POComment { get => GetColumnValue<string>(POCommentEntityColumn); set => SetColumnValue(POCommentEntityColumn, value); }
        public virtual string POInternalNotes { get => GetColumnValue<string>(POInternalNotesEntityColumn); set => SetColumnValue(POInternalNotesEntityColumn, value); }
        public virtual long DestinationInvGroupId { get => GetColumnValue<long>(DestinationInvGroupIdEntityColumn); set => SetColumnValue(DestinationInvGroupIdEntityColumn, value); }
        public virtual long VendorId { get => GetColumnValue<long>(VendorIdEntityColumn); set => SetColumnValue(VendorIdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string Notes1 { get => GetColumnValue<string>(Notes1EntityColumn); set => SetColumnValue(Notes1EntityColumn, value); }
        public virtual string Notes2 { get => GetColumnValue<string>(Notes2EntityColumn); set => SetColumnValue(Notes2EntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual string VendorItemNum { get => GetColumnValue<string>(VendorItemNumEntityColumn); set => SetColumnValue(VendorItemNumEntityColumn, value); }
        public virtual decimal Quantity { get => GetColumnValue<decimal>(QuantityEntityColumn); set => SetColumnValue(QuantityEntityColumn, value); }
        public virtual bool IsAutoPO { get => GetColumnValue<bool>(IsAutoPOEntityColumn); set => SetColumnValue(IsAutoPOEntityColumn, value); }
        public virtual bool IsFromSO { get => GetColumnValue<bool>(IsFromSOEntityColumn); set => SetColumnValue(IsFromSOEntityColumn, value); }
        public virtual bool IsManualCreation { get => GetColumnValue<bool>(IsManualCreationEntityColumn); set => SetColumnValue(IsManualCreationEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string OrderStatus { get => GetColumnValue<string>(OrderStatusEntityColumn); set => SetColumnValue(OrderStatusEntityColumn, value); }
        public virtual string OrderType { get => GetColumnValue<string>(OrderTypeEntityColumn); set => SetColumnValue(OrderTypeEntityColumn, value); }
        public virtual DateTime? ShipByDate { get => GetColumnValue<DateTime?>(ShipByDateEntityColumn); set => SetColumnValue(ShipByDateEntityColumn, value); }
        public virtual DateTime? POCreateDate { get => GetColumnValue<DateTime?>(POCreateDateEntityColumn); set => SetColumnValue(POCreateDateEntityColumn, value); }
        public virtual DateTime? ModifyDate { get => GetColumnValue<DateTime?>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual decimal OrderTotal { get => GetColumnValue<decimal>(OrderTotalEntityColumn); set => SetColumnValue(OrderTotalEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string VendorUPC { get => GetColumnValue<string>(VendorUPCEntityColumn); set => SetColumnValue(VendorUPCEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal Cost { get => GetColumnValue<decimal>(CostEntityColumn); set => SetColumnValue(CostEntityColumn, value); }
        public virtual decimal TotalLineItemCost { get => GetColumnValue<decimal>(TotalLineItemCostEntityColumn); set => SetColumnValue(TotalLineItemCostEntityColumn, value); }
        public virtual string MfgPartNum { get => GetColumnValue<string>(MfgPartNumEntityColumn); set => SetColumnValue(MfgPartNumEntityColumn, value); }
        public virtual decimal Price { get => GetColumnValue<decimal>(PriceEntityColumn); set => SetColumnValue(PriceEntityColumn, value); }
        public virtual bool Inactive { get => GetColumnValue<bool>(InactiveEntityColumn); set => SetColumnValue(InactiveEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
    }

    public partial class viewCombinePOData : viewCombinePODataDataRow
    {
        public viewCombinePOData(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
