/*
 * Lists a product's stock at one store so a user can choose how much of it to transfer. The
 * constructor copies the stock view's row. The destination and selected quantities start
 * unassigned and are left for callers to fill.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SelectProductsToTransferViewModel : BaseViewModel
    {
        public SelectProductsToTransferViewModel(viewInvStoreQty viewInvStoreQty)
        {
            ProductId = viewInvStoreQty.ProductId;
            Sku = viewInvStoreQty.Sku;
            SkuExtended = viewInvStoreQty.SkuExtended;
            Description = viewInvStoreQty.Description;
            Size1 = viewInvStoreQty.Size1;
            Size2 = viewInvStoreQty.Size2;
            Color = viewInvStoreQty.Color;
            Brand = viewInvStoreQty.Brand;
            Department = viewInvStoreQty.Department;
            Category = viewInvStoreQty.Category;
            StoreName = viewInvStoreQty.StoreName;
            OnOrderQty = viewInvStoreQty.OnOrderQty;
            StoreQuantity = viewInvStoreQty.StoreQuantity;
            // For a product sold by unit of measure, the decimal quantity comes from UOMStoreQty.
            // Otherwise it is the whole-number StoreQuantity widened to decimal, so 7 becomes 7.0.
            // StoreQuantity itself keeps the whole-number figure either way.
            StoreQuantity_Decimal = viewInvStoreQty.IsUOM ? viewInvStoreQty.UOMStoreQty : viewInvStoreQty.StoreQuantity;
        }
        public string Brand { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public int DestinationQuantity { get => Get<int>(); set => Set(value); }
        public int OnOrderQty { get => Get<int>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Decimal, so it can hold a fractional amount such as 1.5, while DestinationQuantity is a
        /// whole number.
        /// </summary>
        public decimal SelectedQuantity { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public int StoreQuantity { get => Get<int>(); set => Set(value); }
        public decimal StoreQuantity_Decimal { get => Get<decimal>(); set => Set(value); }
    }
}
