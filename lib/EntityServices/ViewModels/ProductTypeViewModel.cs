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
    public class ProductTypeViewModel : BaseViewModel
    {
        public ProductTypeViewModel(ProductType productType)
        {
            Id = productType.Id;
        }
        public ProductTypeViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
        }
        public string TypeName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
