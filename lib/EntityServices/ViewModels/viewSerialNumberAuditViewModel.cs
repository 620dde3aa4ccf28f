namespace EntityServices.ViewModels
{
    public class viewSerialNumberAuditViewModel : BaseViewModel
    {

    }
}
