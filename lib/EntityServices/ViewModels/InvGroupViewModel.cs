/*
 * Wraps one inventory group as a view model whose properties are all read and written through
 * BaseViewModel's Get and Set. Each constructor fills it from a different source. The InvGroup
 * entity gives the full address. The general lookup row gives only the id and name, and the
 * viewInvGroupDetails row gives the id, name and zip.
 */
using System;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class InvGroupViewModel : BaseViewModel
    {
        public InvGroupViewModel(ILoggingService logger, string loggingLevel)
        {
        }
        /// <summary>
        /// Name comes from DisplayName, and no constructor here sets AbbreviatedName, Address or
        /// CityStateZip.
        /// </summary>
        public InvGroupViewModel(InvGroup invGroup, ILoggingService logger, string loggingLevel)
        {
            Address1 = invGroup.Address1;
            Address2 = invGroup.Address2;
            City = invGroup.City;
            InvGroupId = invGroup.InvGroupId;
            Name = invGroup.DisplayName;
            State = invGroup.State;
            Zip = invGroup.Zip;
        }
        public InvGroupViewModel(procGetGeneralLookup procGetGeneralLookup, EntityServices.Services.LoggingService logger, string loggingLevel)
        {
            // Convert.ToInt64 turns PkId into the long id, so a null PkId gives 0 and a value
            // outside the long range throws.
            InvGroupId = Convert.ToInt64(procGetGeneralLookup.PkId);
            Name = procGetGeneralLookup.Display;
        }
        public InvGroupViewModel(viewInvGroupDetails viewInvGroupDetails)
        {
            // Both viewInvGroupDetails constructors set the same three properties and take Name
            // from InvGroupName.
            InvGroupId = viewInvGroupDetails.InvGroupId;
            Name = viewInvGroupDetails.InvGroupName;
            Zip = viewInvGroupDetails.Zip;
        }
        public InvGroupViewModel(viewInvGroupDetails viewInvGroupDetails, EntityServices.Services.LoggingService logger, string loggingLevel)
        {
            InvGroupId = viewInvGroupDetails.InvGroupId;
            Name = viewInvGroupDetails.InvGroupName;
            Zip = viewInvGroupDetails.Zip;
        }
        public string AbbreviatedName { get => Get<string>(); set => Set(value); }
        public string Address { get => Get<string>(); set => Set(value); }
        public string Address1 { get => Get<string>(); set => Set(value); }
        public string Address2 { get => Get<string>(); set => Set(value); }
        public string City { get => Get<string>(); set => Set(value); }
        public string CityStateZip { get => Get<string>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// No constructor sets IsNew or Selected, so callers assign them.
        /// </summary>
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string State { get => Get<string>(); set => Set(value); }
        public string Zip { get => Get<string>(); set => Set(value); }
    }
}
