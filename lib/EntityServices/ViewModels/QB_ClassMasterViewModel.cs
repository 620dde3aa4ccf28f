using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QB_ClassMasterViewModel : BaseViewModel
    {
        public string QuickBookId { get => Get<string>(); set => Set(value); }
    }
}
