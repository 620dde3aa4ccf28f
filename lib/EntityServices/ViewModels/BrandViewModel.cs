/*
 * Holds a brand's display name and code, taken from a Brand entity, which leaves BrandCode null,
 * or from a general lookup row.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class BrandViewModel : BaseViewModel
    {
        public BrandViewModel()
        {
        }
        public BrandViewModel(Brand brand)
        {
            DisplayName = brand.DisplayName;
        }
        public BrandViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            // Convert.ToInt64 turns a null PkId into 0, not null, and throws on text that is not a
            // number.
            BrandCode = Convert.ToInt64(procGetGeneralLookup.PkId);
            DisplayName = procGetGeneralLookup.Display;
        }
        public long? BrandCode { get => Get<long?>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
    }
}
