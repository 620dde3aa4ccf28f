using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewReceivingFullDetailViewModel : BaseViewModel
    {
        public viewReceivingFullDetailViewModel(viewReceivingFullDetail viewReceivingFullDetail)
        {
        }
    }
}
