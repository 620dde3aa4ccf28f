using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ProductAddToVendorViewModel : BaseViewModel
    {
        public ProductAddToVendorViewModel(SelectProductCatalogViewModel selectProductCatalogViewModel)
        {
            SkuExtended = selectProductCatalogViewModel.SkuExtended;
        }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string VendorItemNum { get => Get<string>(); set => Set(value); }
        public decimal Cost { get => Get<decimal>(); set => Set(value); }
    }
}
