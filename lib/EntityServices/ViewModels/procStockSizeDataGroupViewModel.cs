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
    public class procStockSizeDataGroupViewModel : BaseViewModel
    {
        public procStockSizeDataGroupViewModel(procStockSizeDataViewModel reportItem, List<procStockSizeDataViewModel> bandData)
        {
            ReportItem = reportItem;
            BandData = bandData;
        }
        public procStockSizeDataViewModel ReportItem { get => Get<procStockSizeDataViewModel>(); set => Set(value); }
        public List<procStockSizeDataViewModel> BandData { get; set; } = new List<procStockSizeDataViewModel>();
    }
}
