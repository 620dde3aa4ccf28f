using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class InvGroupViewModel : BaseViewModel
    {
        public InvGroupViewModel(InvGroup invGroup)
        {
            InvGroupId = invGroup.InvGroupId;
        }
        public InvGroupViewModel(InvGroup invGroup, ILoggingService logger, string loggingLevel)
        {
            InvGroupId = invGroup.InvGroupId;
        }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string Address { get => Get<string>(); set => Set(value); }
        public string CityStateZip { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string AbbreviatedName { get => Get<string>(); set => Set(value); }
    }
}
