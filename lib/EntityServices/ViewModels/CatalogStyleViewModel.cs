using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class CatalogStyleViewModel : BaseViewModel
    {
        public CatalogStyleViewModel(Product product)
        {
            Sku = product.Sku;
            PrimaryVendor = product.PrimaryVendor;
            SkuExtended = product.SkuExtended;
            CategoryCode = product.CategoryCode;
        }
        public bool HasChanges { get => Get<bool>(); set => Set(value); }
        public object[] Id { get => Get<object[]>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public bool SkuExtHasChanged { get => Get<bool>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public string CategoryCode { get => Get<string>(); set => Set(value); }
    }
}
