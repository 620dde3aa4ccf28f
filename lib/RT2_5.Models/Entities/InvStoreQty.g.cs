// Generated entity columns of InvStoreQty (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class InvStoreQtyDataRow : Entity
    {
        protected InvStoreQtyDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(InvStoreQty), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "ProductId", typeof(long));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "InvGroupId", typeof(long));
        public static readonly EntityColumn SkuExtendedEntityColumn = new EntityColumn(typeof(InvStoreQty), "SkuExtended", typeof(string));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(InvStoreQty), "CompanyCode", typeof(long));
        public static readonly EntityColumn OnOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "OnOrderQty", typeof(int));
        public static readonly EntityColumn UOMOnOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMOnOrderQty", typeof(decimal));
        public static readonly EntityColumn StorePriceEntityColumn = new EntityColumn(typeof(InvStoreQty), "StorePrice", typeof(decimal));
        public static readonly EntityColumn UseStorePriceEntityColumn = new EntityColumn(typeof(InvStoreQty), "UseStorePrice", typeof(bool));
        public static readonly EntityColumn MinEntityColumn = new EntityColumn(typeof(InvStoreQty), "Min", typeof(decimal));
        public static readonly EntityColumn MaxEntityColumn = new EntityColumn(typeof(InvStoreQty), "Max", typeof(decimal));
        public static readonly EntityColumn UOMStoreQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMStoreQty", typeof(decimal));
        public static readonly EntityColumn StoreQuantityEntityColumn = new EntityColumn(typeof(InvStoreQty), "StoreQuantity", typeof(int));
        public static readonly EntityColumn BinInfoEntityColumn = new EntityColumn(typeof(InvStoreQty), "BinInfo", typeof(string));
        public static readonly EntityColumn UomBaseProductIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "UomBaseProductId", typeof(long));
        public static readonly EntityColumn UOMAllocatedForSOQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMAllocatedForSOQty", typeof(decimal));
        public static readonly EntityColumn UOMInboundTransitQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMInboundTransitQty", typeof(decimal));
        public static readonly EntityColumn AllocatedSalesOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "AllocatedSalesOrderQty", typeof(int));
        public static readonly EntityColumn InboundTransitQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "InboundTransitQty", typeof(int));
        public static readonly EntityColumn OutboundTransitQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "OutboundTransitQty", typeof(int));
        public static readonly EntityColumn UOMOutboundTransitQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMOutboundTransitQty", typeof(decimal));
        public static readonly EntityColumn UOMQtyRequestedEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMQtyRequested", typeof(decimal));
        public static readonly EntityColumn QtyRequestedEntityColumn = new EntityColumn(typeof(InvStoreQty), "QtyRequested", typeof(int));
        public static readonly EntityColumn IsOrderableEntityColumn = new EntityColumn(typeof(InvStoreQty), "IsOrderable", typeof(bool));
        public static readonly EntityColumn UOMDefectiveQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMDefectiveQty", typeof(decimal));
        public static readonly EntityColumn DeffectiveQuantityEntityColumn = new EntityColumn(typeof(InvStoreQty), "DeffectiveQuantity", typeof(int));
        public static readonly EntityColumn IsUOMEntityColumn = new EntityColumn(typeof(InvStoreQty), "IsUOM", typeof(bool));
        public static readonly EntityColumn PONumberEntityColumn = new EntityColumn(typeof(InvStoreQty), "PONumber", typeof(string));
        public static readonly EntityColumn AllocatedWebOrderQtyEntityColumn = new EntityColumn(typeof(InvStoreQty), "AllocatedWebOrderQty", typeof(int));
        public static readonly EntityColumn UOMAllocatedForWebOrderEntityColumn = new EntityColumn(typeof(InvStoreQty), "UOMAllocatedForWebOrder", typeof(int));
        public static readonly EntityColumn WebVariantIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "WebVariantId", typeof(string));
        public static readonly EntityColumn ModifyDateEntityColumn = new EntityColumn(typeof(InvStoreQty), "ModifyDate", typeof(DateTime?));
        public static readonly EntityColumn PODProductVendorIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "PODProductVendorId", typeof(long));
        public static readonly EntityColumn ProductVendorIdEntityColumn = new EntityColumn(typeof(InvStoreQty), "ProductVendorId", typeof(long));
        public static readonly EntityColumn EnforceSNEntityColumn = new EntityColumn(typeof(InvStoreQty), "EnforceSN", typeof(bool));
        public static readonly EntityColumn LastRcvdEntityColumn = new EntityColumn(typeof(InvStoreQty), "LastRcvd", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual string SkuExtended { get => GetColumnValue<string>(SkuExtendedEntityColumn); set => SetColumnValue(SkuExtendedEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual int OnOrderQty { get => GetColumnValue<int>(OnOrderQtyEntityColumn); set => SetColumnValue(OnOrderQtyEntityColumn, value); }
        public virtual decimal UOMOnOrderQty { get => GetColumnValue<decimal>(UOMOnOrderQtyEntityColumn); set => SetColumnValue(UOMOnOrderQtyEntityColumn, value); }
        public virtual decimal StorePrice { get => GetColumnValue<decimal>(StorePriceEntityColumn); set => SetColumnValue(StorePriceEntityColumn, value); }
        public virtual bool UseStorePrice { get => GetColumnValue<bool>(UseStorePriceEntityColumn); set => SetColumnValue(UseStorePriceEntityColumn, value); }
        public virtual decimal Min { get => GetColumnValue<decimal>(MinEntityColumn); set => SetColumnValue(MinEntityColumn, value); }
        public virtual decimal Max { get => GetColumnValue<decimal>(MaxEntityColumn); set => SetColumnValue(MaxEntityColumn, value); }
        public virtual decimal UOMStoreQty { get => GetColumnValue<decimal>(UOMStoreQtyEntityColumn); set => SetColumnValue(UOMStoreQtyEntityColumn, value); }
        public virtual int StoreQuantity { get => GetColumnValue<int>(StoreQuantityEntityColumn); set => SetColumnValue(StoreQuantityEntityColumn, value); }
        public virtual string BinInfo { get => GetColumnValue<string>(BinInfoEntityColumn); set => SetColumnValue(BinInfoEntityColumn, value); }
        public virtual long UomBaseProductId { get => GetColumnValue<long>(UomBaseProductIdEntityColumn); set => SetColumnValue(UomBaseProductIdEntityColumn, value); }
        public virtual decimal UOMAllocatedForSOQty { get => GetColumnValue<decimal>(UOMAllocatedForSOQtyEntityColumn); set => SetColumnValue(UOMAllocatedForSOQtyEntityColumn, value); }
        public virtual decimal UOMInboundTransitQty { get => GetColumnValue<decimal>(UOMInboundTransitQtyEntityColumn); set => SetColumnValue(UOMInboundTransitQtyEntityColumn, value); }
        public virtual int AllocatedSalesOrderQty { get => GetColumnValue<int>(AllocatedSalesOrderQtyEntityColumn); set => SetColumnValue(AllocatedSalesOrderQtyEntityColumn, value); }
        public virtual int InboundTransitQty { get => GetColumnValue<int>(InboundTransitQtyEntityColumn); set => SetColumnValue(InboundTransitQtyEntityColumn, value); }
        public virtual int OutboundTransitQty { get => GetColumnValue<int>(OutboundTransitQtyEntityColumn); set => SetColumnValue(OutboundTransitQtyEntityColumn, value); }
        public virtual decimal UOMOutboundTransitQty { get => GetColumnValue<decimal>(UOMOutboundTransitQtyEntityColumn); set => SetColumnValue(UOMOutboundTransitQtyEntityColumn, value); }
        public virtual decimal UOMQtyRequested { get => GetColumnValue<decimal>(UOMQtyRequestedEntityColumn); set => SetColumnValue(UOMQtyRequestedEntityColumn, value); }
        public virtual int QtyRequested { get => GetColumnValue<int>(QtyRequestedEntityColumn); set => SetColumnValue(QtyRequestedEntityColumn, value); }
        public virtual bool IsOrderable { get => GetColumnValue<bool>(IsOrderableEntityColumn); set => SetColumnValue(IsOrderableEntityColumn, value); }
        public virtual decimal UOMDefectiveQty { get => GetColumnValue<decimal>(UOMDefectiveQtyEntityColumn); set => SetColumnValue(UOMDefectiveQtyEntityColumn, value); }
        public virtual int DeffectiveQuantity { get => GetColumnValue<int>(DeffectiveQuantityEntityColumn); set => SetColumnValue(DeffectiveQuantityEntityColumn, value); }
        public virtual bool IsUOM { get => GetColumnValue<bool>(IsUOMEntityColumn); set => SetColumnValue(IsUOMEntityColumn, value); }
        public virtual string PONumber { get => GetColumnValue<string>(PONumberEntityColumn); set => SetColumnValue(PONumberEntityColumn, value); }
        public virtual int AllocatedWebOrderQty { get => GetColumnValue<int>(AllocatedWebOrderQtyEntityColumn); set => SetColumnValue(AllocatedWebOrderQtyEntityColumn, value); }
        public virtual int UOMAllocatedForWebOrder { get => GetColumnValue<int>(UOMAllocatedForWebOrderEntityColumn); set => SetColumnValue(UOMAllocatedForWebOrderEntityColumn, value); }
        public virtual string WebVariantId { get => GetColumnValue<string>(WebVariantIdEntityColumn); set => SetColumnValue(WebVariantIdEntityColumn, value); }
        public virtual DateTime? ModifyDate { get => GetColumnValue<DateTime?>(ModifyDateEntityColumn); set => SetColumnValue(ModifyDateEntityColumn, value); }
        public virtual long PODProductVendorId { get => GetColumnValue<long>(PODProductVendorIdEntityColumn); set => SetColumnValue(PODProductVendorIdEntityColumn, value); }
        public virtual long ProductVendorId { get => GetColumnValue<long>(ProductVendorIdEntityColumn); set => SetColumnValue(ProductVendorIdEntityColumn, value); }
        public virtual bool EnforceSN { get => GetColumnValue<bool>(EnforceSNEntityColumn); set => SetColumnValue(EnforceSNEntityColumn, value); }
        public virtual DateTime LastRcvd { get => GetColumnValue<DateTime>(LastRcvdEntityColumn); set => SetColumnValue(LastRcvdEntityColumn, value); }
        public Product Product { get => GetParent<Product>(EntityRelations.Product_InvStoreQty); set => SetColumnValue(ProductIdEntityColumn, value == null || value.IsNullEntity ? null : (object)value.Id); }
        public long InvStoreQtyId { get => Id; set => Id = value; }
    }

    public partial class InvStoreQty : InvStoreQtyDataRow
    {
        public InvStoreQty(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static InvStoreQty Create(PersistenceManager manager, long companyCode, long invGroupId, long productId, string skuExtended, decimal storeQuantity, decimal onOrderQty, decimal inboundTransitQty, decimal min, decimal max, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<InvStoreQty>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.InvGroupId = invGroupId; e.ProductId = productId; e.SkuExtended = skuExtended; e.StoreQuantity = (int)storeQuantity; e.OnOrderQty = (int)onOrderQty; e.InboundTransitQty = (int)inboundTransitQty; e.Min = min; e.Max = max; });
        }
    }
}
