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
        public Api2Cart_VariantViewModel(Api2Cart_Variant api2CartVariant, long id, long webProductId, long companyCode)
        {
            Id = id;
            WebProductId = webProductId;
            CompanyCode = companyCode;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public long WebProductId { get => Get<long>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
    }
}
