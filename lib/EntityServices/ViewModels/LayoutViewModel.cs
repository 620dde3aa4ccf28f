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
    public class LayoutViewModel : BaseViewModel
    {
        public string LayoutName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string LayoutEntity { get => Get<string>(); set => Set(value); }
        public bool IsUserLayout { get => Get<bool>(); set => Set(value); }
        public string ReportDisplayName { get => Get<string>(); set => Set(value); }
    }
}
