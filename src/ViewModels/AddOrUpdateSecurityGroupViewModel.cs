/*
 * Builds the editable state behind a screen for adding or changing a security group. The
 * constructor first creates empty collections and loads every security group of the current
 * company into SecurityGroups. It then either copies the given group's fields into the view
 * model's properties or marks it as new with a default priority of 100. When asked, it also wraps
 * each of the group's permissions in a child view model and keeps the permission entities
 * themselves in a parallel entity list. Every property setter raises a change notification under
 * its own name, so bound views refresh.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class AddOrUpdateSecurityGroupViewModel : BaseViewModel
    {
        private long _id;
        private SecurityGroup _securityGroup;
        private bool _inactive;
        private decimal _maxDiscPerc;
        private string _groupName;
        private SecurityGroupPermissionViewModel _selectedGroupPermission;
        private EntityList<SecurityGroupPermission> _securityGroupPermissionEntities;
        private bool _isNew;
        private decimal _priority;
        private ObservableCollection<SecurityGroupPermissionViewModel> _securityGroupPermissions;
        private ObservableCollection<SecurityGroupViewModel> _securityGroups;
        private bool _salesAfterLogin;
        private decimal _maxReturnValue;
        private bool _piOnly;
        /// <summary>
        /// Passing null means a new group is being added, and loadChildren is then ignored. With an
        /// existing group, loadChildren false leaves both permission collections empty.
        /// </summary>
        public AddOrUpdateSecurityGroupViewModel(SecurityGroup securityGroup = null, bool loadChildren = false)
        {
            // The collections must exist before GetSecurityGroups runs, because it adds to
            // SecurityGroups rather than assigning it, and the permission loop below adds to the
            // other two.
            SecurityGroups = new ObservableCollection<SecurityGroupViewModel>();
            SecurityGroupPermissions = new ObservableCollection<SecurityGroupPermissionViewModel>();
            SecurityGroupPermissionEntities = new EntityList<SecurityGroupPermission>();
            GetSecurityGroups();
            // The fields are copied into this view model's own properties, so edits made on screen
            // are not written to the entity. The entity is only kept in _securityGroup.
            if (securityGroup != null)
            {
                _securityGroup = securityGroup;
                Id = securityGroup.Id;
                Inactive = securityGroup.Inactive;
                MaxDiscPerc = securityGroup.MaxDiscPerc;
                GroupName = securityGroup.GroupName;
                Priority = securityGroup.Priority;
                SalesAfterLogin = securityGroup.SalesAfterLogin;
                MaxReturnValue = securityGroup.MaxReturnValue;
                PiOnly = securityGroup.PiOnly;
                if (loadChildren)
                {
                    // Each permission entity is added to both lists in the same loop, so index i
                    // in SecurityGroupPermissions always wraps index i in
                    // SecurityGroupPermissionEntities at construction time.
                    var res = securityGroup.SecurityGroupPermissions?.ToList();
                    foreach (var item in res)
                    {
                        // IsNew is still false at this point, because only the null branch below
                        // sets it, so every child is built as an existing permission.
                        var vm = new SecurityGroupPermissionViewModel(item, IsNew);
                        SecurityGroupPermissions.Add(vm);
                        this.SecurityGroupPermissionEntities.Add(item);
                    }
                }
                
            }
            else
            {
                // A new group starts at priority 100. The other numeric and flag fields keep their
                // defaults of zero and false, and Id stays 0.
                IsNew = true;
                Priority = 100;
            }
        }
        public long Id
        {
            get { return _id; }
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }
        public bool Inactive
        {
            get { return _inactive; }
            set
            {
                _inactive = value;
                NotifyPropertyChanged("Inactive");
            }
        }
        public decimal MaxDiscPerc
        {
            get { return _maxDiscPerc; }
            set
            {
                _maxDiscPerc = value;
                NotifyPropertyChanged("MaxDiscPerc");
            }
        }
        public string GroupName
        {
            get { return _groupName; }
            set
            {
                _groupName = value;
                NotifyPropertyChanged("GroupName");
            }
        }
        public ObservableCollection<SecurityGroupViewModel> SecurityGroups
        {
            get { return _securityGroups; }
            set
            {
                _securityGroups = value;
                NotifyPropertyChanged("SecurityGroups");
            }
        }
        public ObservableCollection<SecurityGroupPermissionViewModel> SecurityGroupPermissions
        {
            get { return _securityGroupPermissions; }
            set
            {
                _securityGroupPermissions = value;
                NotifyPropertyChanged("SecurityGroupPermissions");
            }
        }
        public EntityList<SecurityGroupPermission> SecurityGroupPermissionEntities
        {
            get { return _securityGroupPermissionEntities; }
            set
            {
                _securityGroupPermissionEntities = value;
                NotifyPropertyChanged("SecurityGroupPermissionEntities");
            }
        }
        public bool IsNew
        {
            get { return _isNew; }
            set
            {
                _isNew = value;
                NotifyPropertyChanged("IsNew");
            }
        }
        public SecurityGroupPermissionViewModel SelectedGroupPermission
        {
            get { return _selectedGroupPermission; }
            set
            {
                _selectedGroupPermission = value;
                NotifyPropertyChanged("SelectedGroupPermission");
            }
        }
        public decimal Priority
        {
            get => _priority; set
            {
                _priority = value;
                NotifyPropertyChanged("Priority");
            }
        }

        public bool SalesAfterLogin {
            get => _salesAfterLogin;
            set
            {
                _salesAfterLogin = value;
                NotifyPropertyChanged("SalesAfterLogin");
            }
        }
        public decimal MaxReturnValue
        {
            get => _maxReturnValue;
            set
            {
                _maxReturnValue = value;
                NotifyPropertyChanged("MaxReturnValue");
            }
        }

        public bool PiOnly {
            get => _piOnly;
            set
            {
                _piOnly = value;
                NotifyPropertyChanged("PiOnly");
            }
        }

        /// <summary>
        /// Appends the company's security groups to SecurityGroups without clearing it first, so
        /// calling this again after construction adds the same groups a second time. The service is
        /// disposed when the using block ends.
        /// </summary>
        public void GetSecurityGroups()
        {
            using (var securityGroupService = new SecurityGroupService())
            {
                var query = new RdbQuery(typeof(SecurityGroup));
                // Only groups whose company code equals the global current company code are
                // returned. For example, with company code 5, groups of company 7 are left out of
                // the list.
                query.AddClause(SecurityGroup.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                var res = securityGroupService.ToEntityList(GlobalPM.Instance.PersistenceManager,
                                            (ILoggingService)LoggingService.Instance,
                                            query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                var securityGroupEnlist = res?.ToList();
                foreach (var securityGroup in securityGroupEnlist)
                {
                    // Each group is wrapped with false as the second argument, which is the same
                    // flag this class passes when it builds permission children for an existing
                    // group.
                    SecurityGroups.Add(new SecurityGroupViewModel(securityGroup, false));
                }
            }
        }
    }
}
