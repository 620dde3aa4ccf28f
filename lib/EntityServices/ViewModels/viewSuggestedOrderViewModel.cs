using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewSuggestedOrderViewModel : BaseViewModel
    {
        public viewSuggestedOrderViewModel()
        {
        }
        public viewSuggestedOrderViewModel(viewSuggestedOrder row)
        {
        }
    }
}
