using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class InvGroupViewModel : BaseViewModel
    {
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string Address { get => Get<string>(); set => Set(value); }
        public string CityStateZip { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string AbbreviatedName { get => Get<string>(); set => Set(value); }
    }
}
