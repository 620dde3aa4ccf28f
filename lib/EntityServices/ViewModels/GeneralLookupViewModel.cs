using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class GeneralLookupViewModel : BaseViewModel
    {
        public GeneralLookupViewModel(int logEntries, string workOrderNum)
        {
            LogEntries = logEntries;
            WorkOrderNum = workOrderNum;
        }
        public GeneralLookupViewModel(long id, string display, bool expandAll)
        {
            Id = id;
            Display = display;
            ExpandAll = expandAll;
        }
        public string Display { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string IdString { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public int LogEntries { get => Get<int>(); set => Set(value); }
        public string WorkOrderNum { get => Get<string>(); set => Set(value); }
        public bool ExpandAll { get => Get<bool>(); set => Set(value); }
    }
}
