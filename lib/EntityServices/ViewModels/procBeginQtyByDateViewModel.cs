using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procBeginQtyByDateViewModel : BaseViewModel
    {
        public procBeginQtyByDateViewModel(procBeginQtyByDate procBeginQtyByDate)
        {
            QtyStart = procBeginQtyByDate.QtyStart;
        }
        public decimal QtyStart { get => Get<decimal>(); set => Set(value); }
    }
}
