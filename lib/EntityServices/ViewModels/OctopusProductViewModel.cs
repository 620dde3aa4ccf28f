/*
 * Wraps one linked web product for display, copying its ids, names, description and its publish
 * and inactive flags from the entity. The constructor does not set Variants.
 * OctopusProductsViewModel.GetProducts fills it after construction with the variants whose
 * OctopusProductId matches this product's Id.
 */
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class OctopusProductViewModel : BaseViewModel
    {
        public OctopusProductViewModel(OctopusProduct product)
        {
            Id = product.Id;
            Sku = product.Sku;
            WebProductId = product.WebProductId;
            WebName = product.WebName;
            WebDescription = product.WebDescription;
            VendorId = product.VendorId;
            Published = product.Published;
            Inactive = product.Inactive;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public bool Published { get => Get<bool>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public long VendorId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Holds the OctopusVariant entities themselves rather than view models of them.
        /// </summary>
        public List<OctopusVariant> Variants { get => GetList<List<OctopusVariant>>(); set => Set(value); }
        public string WebDescription { get => Get<string>(); set => Set(value); }
        public string WebName { get => Get<string>(); set => Set(value); }
        public long WebProductId { get => Get<long>(); set => Set(value); }
    }
}
