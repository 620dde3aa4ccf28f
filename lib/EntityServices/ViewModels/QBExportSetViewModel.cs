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
    public class QBExportSetViewModel : BaseViewModel
    {
        public QBExportSetViewModel(viewQbExportSet viewQbExportSet)
        {
            Id = viewQbExportSet.Id;
        }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public int BatchCount { get => Get<int>(); set => Set(value); }
        public string ExportType { get => Get<string>(); set => Set(value); }
        public string LastRun { get => Get<string>(); set => Set(value); }
    }
}
