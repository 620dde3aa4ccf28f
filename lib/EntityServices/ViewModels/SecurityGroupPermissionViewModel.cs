/*
 * Represents one permission in a security group's list, either as an existing group permission or
 * as a bare app permission offered for selection. Only the first form carries an Id, an Entity and
 * the IsNew flag. Both forms set DisplayName to the permission's display text.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SecurityGroupPermissionViewModel : BaseViewModel
    {
        public SecurityGroupPermissionViewModel(SecurityGroupPermission securityGroupPermission, bool isNew)
        {
            Id = securityGroupPermission.Id;
            IsNew = isNew;
            Entity = securityGroupPermission;
            // The linked app permission's id is used when present; otherwise the row's own
            // PermissionId is used.
            PermissionId = securityGroupPermission.AppPermissionId ?? securityGroupPermission.PermissionId;
            // With no linked AppPermission, Permission and DisplayName are null instead of
            // throwing.
            Permission = securityGroupPermission.AppPermission?.Display;
            DisplayName = Permission;
        }
        public SecurityGroupPermissionViewModel(AppPermission appPermission)
        {
            PermissionId = appPermission.Id;
            Permission = appPermission.Display;
            DisplayName = Permission;
        }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public SecurityGroupPermission Entity { get => Get<SecurityGroupPermission>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsNew { get => Get<bool>(); set => Set(value); }
        public string Permission { get => Get<string>(); set => Set(value); }
        public long PermissionId { get => Get<long>(); set => Set(value); }
        public bool Selected { get => Get<bool>(); set => Set(value); }
    }
}
