using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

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
            Id = procGetGeneralLookup.Id;
        }
        public string TypeName { get => Get<string>(); set => Set(value); }
        public object Id { get => Get<object>(); set => Set(value); }
    }
}
