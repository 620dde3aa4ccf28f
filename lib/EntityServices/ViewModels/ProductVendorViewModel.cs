using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductVendorViewModel : BaseViewModel
    {
        public ProductVendorViewModel(viewProductVendorFullDetail viewProductVendorFullDetail)
        {
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
            SkuExtended = viewProductVendorFullDetail.ProductSkuExtended;
            Description = viewProductVendorFullDetail.ProductDescription;
            Cost = viewProductVendorFullDetail.ProductVendorCost;
            VendorItemNum = viewProductVendorFullDetail.ProductVendorVendorItemNum;
            Vendor = Utilities.EntityTools.GetVendorById(viewProductVendorFullDetail.PersistenceManager, IdeaBlade.Persistence.QueryStrategy.Normal, viewProductVendorFullDetail.VendorId, null, null);
        }
        public ProductVendorViewModel(ProductVendor productVendor, long invGroupId, string displayName)
        {
            ProductVendorId = productVendor.Id;
            SkuExtended = productVendor.ProductSkuExtended;
            Cost = productVendor.Cost;
            Vendor = productVendor.Vendor;
            VendorItemNum = productVendor.VendorItemNum;
            InvGroupId = invGroupId;
            DisplayName = displayName;
        }
        public ProductVendorViewModel(viewProductVendorFullDetail viewProductVendorFullDetail, long invGroupId, string displayName)
        {
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
            InvGroupId = invGroupId;
            DisplayName = displayName;
            SkuExtended = viewProductVendorFullDetail.ProductSkuExtended;
            Description = viewProductVendorFullDetail.ProductDescription;
            Cost = viewProductVendorFullDetail.ProductVendorCost;
            VendorItemNum = viewProductVendorFullDetail.ProductVendorVendorItemNum;
            Vendor = Utilities.EntityTools.GetVendorById(viewProductVendorFullDetail.PersistenceManager, IdeaBlade.Persistence.QueryStrategy.Normal, viewProductVendorFullDetail.VendorId, null, null);
        }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public long ProductVendorId { get => Get<long>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public Vendor Vendor { get => Get<Vendor>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
    }
}
