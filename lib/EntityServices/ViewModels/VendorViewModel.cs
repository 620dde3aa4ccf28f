/*
 * Builds a vendor item from one of three sources, and each constructor fills a different subset of
 * the properties. Any property a constructor leaves unassigned keeps its type's default.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class VendorViewModel : BaseViewModel
    {
        public VendorViewModel(Vendor vendor)
        {
            AbvName = vendor.AbvName;
            Id = vendor.Id;
            Name = vendor.Name;
        }
        public VendorViewModel(procGetGeneralLookup procGetGeneralLookup)
        {
            // Convert.ToInt64 turns the lookup's key into a long, whatever numeric type it arrives
            // as.
            Id = Convert.ToInt64(procGetGeneralLookup.PkId);
            Name = procGetGeneralLookup.Display;
        }
        /// <summary>
        /// Fills only VName and VendorId, so Id, Name and AbvName stay unset.
        /// </summary>
        public VendorViewModel(string vName, long vendorId)
        {
            VName = vName;
            VendorId = vendorId;
        }
        public string AbvName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string VName { get => Get<string>(); set => Set(value); }
        public long VendorId { get => Get<long>(); set => Set(value); }
    }
}
