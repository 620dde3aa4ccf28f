// Generated entity columns of viewInvStoreQty (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewInvStoreQtyDataRow : Entity
    {
        protected viewInvStoreQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Id", typeof(long), true);
        public static readonly EntityColumn SkuEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Sku", typeof(string));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "CompanyCode", typeof(long));
        public static readonly EntityColumn SourceOnHandQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "SourceOnHandQty", typeof(int));
        public static readonly EntityColumn SourceInvGroupIdEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "SourceInvGroupId", typeof(long));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "QtyRequested", typeof(decimal));
        public static readonly EntityColumn QtyToTransferEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "QtyToTransfer", typeof(decimal));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "IsUOM", typeof(bool));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn UOMOutboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "UOMOutboundTransitQty", typeof(decimal));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "StoreQuantity", typeof(int));
        public static readonly EntityColumn OutboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "OutboundTransitQty", typeof(int));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "StoreName", typeof(string));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Min", typeof(int));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Max", typeof(int));
        public static readonly EntityColumn UseStorePriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "UseStorePrice", typeof(bool));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "SkuExtended", typeof(string));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "OnOrderQty", typeof(int));
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "StorePrice", typeof(decimal));
        public static readonly EntityColumn CatalogPriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "CatalogPrice", typeof(decimal));
        public static readonly EntityColumn LastCostEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "LastCost", typeof(decimal));
        public static readonly EntityColumn AverageCostEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AverageCost", typeof(decimal));
        public static readonly EntityColumn WholesalePriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "WholesalePrice", typeof(decimal));
        public static readonly EntityColumn MinAdvertisedPriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "MinAdvertisedPrice", typeof(decimal));
        public static readonly EntityColumn Size1EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Size1", typeof(string));
        public static readonly EntityColumn Size1DescriptionEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Size1Description", typeof(string));
        public static readonly EntityColumn Size2EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Size2", typeof(string));
        public static readonly EntityColumn Size2DescriptionEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Size2Description", typeof(string));
        public static readonly EntityColumn ColorEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Color", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Description", typeof(string));
        public static readonly EntityColumn Description2EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Description2", typeof(string));
        public static readonly EntityColumn Description3EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Description3", typeof(string));
        public static readonly EntityColumn Description4EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Description4", typeof(string));
        public static readonly EntityColumn Udf1EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf1", typeof(string));
        public static readonly EntityColumn Udf2EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf2", typeof(string));
        public static readonly EntityColumn Udf3EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf3", typeof(string));
        public static readonly EntityColumn Udf4EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf4", typeof(string));
        public static readonly EntityColumn Udf5EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf5", typeof(string));
        public static readonly EntityColumn Udf6EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf6", typeof(string));
        public static readonly EntityColumn Udf7EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf7", typeof(string));
        public static readonly EntityColumn Udf8EntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Udf8", typeof(string));
        public static readonly EntityColumn AllocatedTransferQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AllocatedTransferQty", typeof(int));
        public static readonly EntityColumn AllocatedSalesOrderQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AllocatedSalesOrderQty", typeof(int));
        public static readonly EntityColumn AllocatedLayawayQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AllocatedLayawayQty", typeof(int));
        public static readonly EntityColumn AllocatedWebOrderQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AllocatedWebOrderQty", typeof(int));
        public static readonly EntityColumn DeffectiveQuantityEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "DeffectiveQuantity", typeof(int));
        public static readonly EntityColumn UOMDefectiveQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "UOMDefectiveQty", typeof(decimal));
        public static readonly EntityColumn InboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "InboundTransitQty", typeof(int));
        public static readonly EntityColumn UOMInboundTransitQtyEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "UOMInboundTransitQty", typeof(decimal));
        public static readonly EntityColumn IsOrderableEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "IsOrderable", typeof(bool));
        public static readonly EntityColumn AllowOnTransferEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "AllowOnTransfer", typeof(bool));
        public static readonly EntityColumn PrimaryVendorEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "PrimaryVendor", typeof(string));
        public static readonly EntityColumn DepartmentEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Department", typeof(string));
        public static readonly EntityColumn CategoryEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Category", typeof(string));
        public static readonly EntityColumn BrandEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Brand", typeof(string));
        public static readonly EntityColumn MsrpEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "Msrp", typeof(decimal));
        public static readonly EntityColumn InitialPriceEntityColumn = new EntityColumn(typeof(viewInvStoreQty), "InitialPrice", typeof(decimal));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual string Sku { get => GetColumnValue<string>(SkuEntityColumn); set => SetColumnValue(SkuEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual int SourceOnHandQty { get => GetColumnValue<int>(SourceOnHandQtyEntityColumn); set => SetColumnValue(SourceOnHandQtyEntityColumn, value); }
        public virtual long SourceInvGroupId { get => GetColumnValue<long>(SourceInvGroupIdEntityColumn); set => SetColumnValue(SourceInvGroupIdEntityColumn, value); }
        public virtual decimal QtyRequested { get => GetColumnValue<decimal>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual decimal QtyToTransfer { get => GetColumnValue<decimal>(QtyToTransferEntityColumn); set => SetColumnValue(QtyToTransferEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual decimal UOMOutboundTransitQty { get => GetColumnValue<decimal>(UOMOutboundTransitQtyEntityColumn); set => SetColumnValue(UOMOutboundTransitQtyEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual int OutboundTransitQty { get => GetColumnValue<int>(OutboundTransitQtyEntityColumn); set => SetColumnValue(OutboundTransitQtyEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual int Min { get => GetColumnValue<int>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual int Max { get => GetColumnValue<int>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual bool UseStorePrice { get => GetColumnValue<bool>(UseStorePriceEntityColumn); set => SetColumnValue(UseStorePriceEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal StorePrice { get => GetColumnValue<decimal>(StorePriceEntityColumn); set => SetColumnValue(StorePriceEntityColumn, value); }
        public virtual decimal CatalogPrice { get => GetColumnValue<decimal>(CatalogPriceEntityColumn); set => SetColumnValue(CatalogPriceEntityColumn, value); }
        public virtual decimal LastCost { get => GetColumnValue<decimal>(LastCostEntityColumn); set => SetColumnValue(LastCostEntityColumn, value); }
        public virtual decimal AverageCost { get => GetColumnValue<decimal>(AverageCostEntityColumn); set => SetColumnValue(AverageCostEntityColumn, value); }
        public virtual decimal WholesalePrice { get => GetColumnValue<decimal>(WholesalePriceEntityColumn); set => SetColumnValue(WholesalePriceEntityColumn, value); }
        public virtual decimal MinAdvertisedPrice { get => GetColumnValue<decimal>(MinAdvertisedPriceEntityColumn); set => SetColumnValue(MinAdvertisedPriceEntityColumn, value); }
        public virtual string Size1 { get => GetColumnValue<string>(Size1EntityColumn); set => SetColumnValue(Size1EntityColumn, value); }
        public virtual string Size1Description { get => GetColumnValue<string>(Size1DescriptionEntityColumn); set => SetColumnValue(Size1DescriptionEntityColumn, value); }
        public virtual string Size2 { get => GetColumnValue<string>(Size2EntityColumn); set => SetColumnValue(Size2EntityColumn, value); }
        public virtual string Size2Description { get => GetColumnValue<string>(Size2DescriptionEntityColumn); set => SetColumnValue(Size2DescriptionEntityColumn, value); }
        public virtual string Color { get => GetColumnValue<string>(ColorEntityColumn); set => SetColumnValue(ColorEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual string Description2 { get => GetColumnValue<string>(Description2EntityColumn); set => SetColumnValue(Description2EntityColumn, value); }
        public virtual string Description3 { get => GetColumnValue<string>(Description3EntityColumn); set => SetColumnValue(Description3EntityColumn, value); }
        public virtual string Description4 { get => GetColumnValue<string>(Description4EntityColumn); set => SetColumnValue(Description4EntityColumn, value); }
        public virtual string Udf1 { get => GetColumnValue<string>(Udf1EntityColumn); set => SetColumnValue(Udf1EntityColumn, value); }
        public virtual string Udf2 { get => GetColumnValue<string>(Udf2EntityColumn); set => SetColumnValue(Udf2EntityColumn, value); }
        public virtual string Udf3 { get => GetColumnValue<string>(Udf3EntityColumn); set => SetColumnValue(Udf3EntityColumn, value); }
        public virtual string Udf4 { get => GetColumnValue<string>(Udf4EntityColumn); set => SetColumnValue(Udf4EntityColumn, value); }
        public virtual string Udf5 { get => GetColumnValue<string>(Udf5EntityColumn); set => SetColumnValue(Udf5EntityColumn, value); }
        public virtual string Udf6 { get => GetColumnValue<string>(Udf6EntityColumn); set => SetColumnValue(Udf6EntityColumn, value); }
        public virtual string Udf7 { get => GetColumnValue<string>(Udf7EntityColumn); set => SetColumnValue(Udf7EntityColumn, value); }
        public virtual string Udf8 { get => GetColumnValue<string>(Udf8EntityColumn); set => SetColumnValue(Udf8EntityColumn, value); }
        public virtual int AllocatedTransferQty { get => GetColumnValue<int>(AllocatedTransferQtyEntityColumn); set => SetColumnValue(AllocatedTransferQtyEntityColumn, value); }
        public virtual int AllocatedSalesOrderQty { get => GetColumnValue<int>(AllocatedSalesOrderQtyEntityColumn); set => SetColumnValue(AllocatedSalesOrderQtyEntityColumn, value); }
        public virtual int AllocatedLayawayQty { get => GetColumnValue<int>(AllocatedLayawayQtyEntityColumn); set => SetColumnValue(AllocatedLayawayQtyEntityColumn, value); }
        public virtual int AllocatedWebOrderQty { get => GetColumnValue<int>(AllocatedWebOrderQtyEntityColumn); set => SetColumnValue(AllocatedWebOrderQtyEntityColumn, value); }
        public virtual int DeffectiveQuantity { get => GetColumnValue<int>(DeffectiveQuantityEntityColumn); set => SetColumnValue(DeffectiveQuantityEntityColumn, value); }
        public virtual decimal UOMDefectiveQty { get => GetColumnValue<decimal>(UOMDefectiveQtyEntityColumn); set => SetColumnValue(UOMDefectiveQtyEntityColumn, value); }
        public virtual int InboundTransitQty { get => GetColumnValue<int>(InboundTransitQtyEntityColumn); set => SetColumnValue(InboundTransitQtyEntityColumn, value); }
        public virtual decimal UOMInboundTransitQty { get => GetColumnValue<decimal>(UOMInboundTransitQtyEntityColumn); set => SetColumnValue(UOMInboundTransitQtyEntityColumn, value); }
        public virtual bool IsOrderable { get => GetColumnValue<bool>(IsOrderableEntityColumn); set => SetColumnValue(IsOrderableEntityColumn, value); }
        public virtual bool AllowOnTransfer { get => GetColumnValue<bool>(AllowOnTransferEntityColumn); set => SetColumnValue(AllowOnTransferEntityColumn, value); }
        public virtual string PrimaryVendor { get => GetColumnValue<string>(PrimaryVendorEntityColumn); set => SetColumnValue(PrimaryVendorEntityColumn, value); }
        public virtual string Department { get => GetColumnValue<string>(DepartmentEntityColumn); set => SetColumnValue(DepartmentEntityColumn, value); }
        public virtual string Category { get => GetColumnValue<string>(CategoryEntityColumn); set => SetColumnValue(CategoryEntityColumn, value); }
        public virtual string Brand { get => GetColumnValue<string>(BrandEntityColumn); set => SetColumnValue(BrandEntityColumn, value); }
        public virtual decimal Msrp { get => GetColumnValue<decimal>(MsrpEntityColumn); set => SetColumnValue(MsrpEntityColumn, value); }
        public virtual decimal InitialPrice { get => GetColumnValue<decimal>(InitialPriceEntityColumn); set => SetColumnValue(InitialPriceEntityColumn, value); }
    }

    public partial class viewInvStoreQty : viewInvStoreQtyDataRow
    {
        public viewInvStoreQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
