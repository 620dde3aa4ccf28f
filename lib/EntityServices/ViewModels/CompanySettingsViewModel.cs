/*
 * An empty view model type; it adds nothing to its base.
 */
namespace EntityServices.ViewModels
{
    public class CompanySettingsViewModel : BaseViewModel
    {

    }
}
