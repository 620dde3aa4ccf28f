using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SecurityGroupPermissionViewModel : BaseViewModel
    {
        public string Permission { get => Get<string>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public object Id { get => Get<object>(); set => Set(value); }
    }
}
