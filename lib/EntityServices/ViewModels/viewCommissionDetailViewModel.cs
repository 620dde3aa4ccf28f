using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewCommissionDetailViewModel : BaseViewModel
    {
        public viewCommissionDetailViewModel(viewCommissionDetail viewCommissionDetail)
        {
        }
    }
}
