using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class GeneralLookupViewModel : BaseViewModel
    {
        public GeneralLookupViewModel(long logEntries, string displayName)
        {
            LogEntries = logEntries;
            DisplayName = displayName;
        }
        public GeneralLookupViewModel(long id, string i, bool expandAll)
        {
            Id = id;
            I = i;
            ExpandAll = expandAll;
        }
        public GeneralLookupViewModel(string workOrderId, string workOrderNum)
        {
            WorkOrderId = workOrderId;
            WorkOrderNum = workOrderNum;
        }
        public GeneralLookupViewModel(string pkId, string display, bool expandAll)
        {
            PkId = pkId;
            Display = display;
            ExpandAll = expandAll;
        }
        public string Display { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string IdString { get => Get<string>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public long LogEntries { get => Get<long>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public string I { get => Get<string>(); set => Set(value); }
        public bool ExpandAll { get => Get<bool>(); set => Set(value); }
        public string WorkOrderId { get => Get<string>(); set => Set(value); }
        public string WorkOrderNum { get => Get<string>(); set => Set(value); }
        public string PkId { get => Get<string>(); set => Set(value); }
    }
}
