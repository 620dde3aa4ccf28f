using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class viewSerialNumberAuditViewModel : BaseViewModel
    {
        public viewSerialNumberAuditViewModel()
        {
        }
        public viewSerialNumberAuditViewModel(viewSerialNumberAudit row)
        {
        }
    }
}
