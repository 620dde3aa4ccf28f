using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class procStockSizeDataGroupViewModel : BaseViewModel
    {
        public procStockSizeDataGroupViewModel(procStockSizeDataViewModel procStockSizeDataViewModel, List<procStockSizeDataViewModel> bandData)
        {
            BandData = bandData;
        }
        public List<procStockSizeDataViewModel> BandData { get => GetList<List<procStockSizeDataViewModel>>(); set => Set(value); }
    }
}
