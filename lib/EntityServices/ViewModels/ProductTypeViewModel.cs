/*
 * Gives a product type's id and name, taken from either the type record or a general lookup row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductTypeViewModel : BaseViewModel
    {
        public ProductTypeViewModel(ProductType productType)
        {
            Id = productType.Id;
            TypeName = productType.TypeName;
        }
        public ProductTypeViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            // Only the id is taken, through Convert.ToInt64; TypeName stays null.
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string TypeName { get => Get<string>(); set => Set(value); }
    }
}
