using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class procGiftCardHistoryViewModel : BaseViewModel
    {
        public procGiftCardHistoryViewModel()
        {
        }
        public procGiftCardHistoryViewModel(procGiftCardHistory row)
        {
        }
    }
}
