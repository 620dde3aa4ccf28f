// The program's one-transfer view model, kept here so that RT_CoreUi's transfer screens can take it: a transfer's full detail rows.
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace RT_CoreUi.ViewModels
{
    public class TransferSimpleViewModel : BaseViewModel
    {
        public TransferSimpleViewModel(List<viewTransferFullDetail> details)
        {
            Details = details ?? new List<viewTransferFullDetail>();
            TransferId = Details.Select(d => d.TransferId).FirstOrDefault();
        }
        public long TransferId { get => Get<long>(); set => Set(value); }
        public List<viewTransferFullDetail> Details { get => Get<List<viewTransferFullDetail>>(); set => Set(value); }
    }
}
