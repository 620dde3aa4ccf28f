using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class VendorCostAdjustmentWizardViewModel : BaseViewModel
    {
        public object Vendors { get => Get<object>(); set => Set(value); }
        public string SelectedVendor { get => Get<string>(); set => Set(value); }
        public object ProductVendors { get => Get<object>(); set => Set(value); }
        public object ReviewChanges { get => Get<object>(); set => Set(value); }
        public decimal StartingCosts { get => Get<decimal>(); set => Set(value); }
    }
}
