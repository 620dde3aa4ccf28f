/*
 * Adds no members; passes an optional permission, null by default, to the base.
 */
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateAppPermissionViewModel : AppPermissionViewModel
    {
        public AddOrUpdateAppPermissionViewModel(AppPermission permission = null) : base(permission)
        {
        }
    }
}
