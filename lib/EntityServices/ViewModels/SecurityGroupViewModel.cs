/*
 * Carries a security group's name and id for lists and pickers; both constructors copy the same
 * two fields from the group, and a null group throws.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class SecurityGroupViewModel : BaseViewModel
    {
        public SecurityGroupViewModel(SecurityGroup securityGroup)
        {
            GroupName = securityGroup.GroupName;
            Id = securityGroup.Id;
        }
        public SecurityGroupViewModel(SecurityGroup securityGroup, bool selected)
        {
            GroupName = securityGroup.GroupName;
            Id = securityGroup.Id;
        }
        public string GroupName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
    }
}
