using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class Api2Cart_VariantViewModel : BaseViewModel
    {
        public Api2Cart_VariantViewModel(Product product, long id, string webProductId, long companyCode)
        {
            Id = id;
            WebProductId = webProductId;
            CompanyCode = companyCode;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string WebProductId { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
    }
}
