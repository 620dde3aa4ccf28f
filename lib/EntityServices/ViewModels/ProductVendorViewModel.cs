using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductVendorViewModel : BaseViewModel
    {
        public ProductVendorViewModel(viewProductVendorFullDetail viewProductVendorFullDetail)
        {
            ProductVendorId = viewProductVendorFullDetail.ProductVendorId;
        }
        public object ProductVendorId { get => Get<object>(); set => Set(value); }
        public string Vendor { get => Get<string>(); set => Set(value); }
    }
}
