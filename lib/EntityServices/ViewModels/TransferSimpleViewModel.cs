using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // A transfer as its read-only view shows it: its lines from the full-detail view.
    public class TransferSimpleViewModel : BaseViewModel
    {
        public TransferSimpleViewModel(List<viewTransferFullDetail> details)
        {
            Details = details;
        }
        public List<viewTransferFullDetail> Details { get => GetList<List<viewTransferFullDetail>>(); set => Set(value); }
    }
}
