/*
 * Loads the company's security groups, with their permissions, into a bindable list sorted by
 * group name, and exposes the raw entity list for other code to use. The logger and logging level
 * passed to the constructor are used for the query and for exception logging. The timing trace
 * goes through the same logger but at the global logging level. LoadSecurityGroups removes cached
 * permissions before each reload, then fetches groups and their permissions in one spanned query.
 */
using EntityServices;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ManageSecurityGroupsViewModel : BaseViewModel
    {
        #region Fields
        private EntityList<SecurityGroup> _securityGroupEntities;
        private ObservableCollection<SecurityGroupViewModel> _securityGroups;
        private ILoggingService _logger;
        private string _loggingLevel;
        private SecurityGroupViewModel _selectedSecurityGroup;
        #endregion Fields

        #region constructor
        /// <summary>
        /// Starts with empty collections, so bindings and loops don't see null before
        /// LoadSecurityGroups runs.
        /// </summary>
        public ManageSecurityGroupsViewModel(ILoggingService logger, string loggingLevel)
        {
            SecurityGroups = new ObservableCollection<SecurityGroupViewModel>();
            _securityGroupEntities = new EntityList<SecurityGroup>();
            _logger = logger;
            _loggingLevel = loggingLevel;
            SecurityGroupEntities = new EntityList<SecurityGroup>();
        }
        #endregion constructor

        #region properties
        public ObservableCollection<SecurityGroupViewModel> SecurityGroups
        {
            get { return _securityGroups; }
            set
            {
                _securityGroups = value;
                NotifyPropertyChanged("SecurityGroups");
            }
        }

        public EntityList<SecurityGroup> SecurityGroupEntities 
        { 
            get { return _securityGroupEntities; }
            set
            {
                _securityGroupEntities = value;
                NotifyPropertyChanged("SecurityGroupEntities");
            }
        }

        public SecurityGroupViewModel SelectedSecurityGroup
        {
            get { return _selectedSecurityGroup; }
            set
            {
                _selectedSecurityGroup = value;
                NotifyPropertyChanged("SelectedSecurityGroup");
            }
        }
        #endregion properties

        #region methods
        public void LoadSecurityGroups()
        {
            // sw times the whole method, while swBuild runs only around sorting and wrapping. This
            // lets the trace separate query time from view-model building.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            string logLine = "LoadSecurityGroups Timing";
            Stopwatch swBuild = new Stopwatch();
            try
            {
                SecurityGroups.Clear();
                //MUST do this because we reload the list, otherwise resets all
                GlobalPM.Instance.PersistenceManager.RemoveEntities(GlobalPM.Instance.PersistenceManager.GetEntities<SecurityGroupPermission>(QueryStrategy.CacheOnly));
                List<SecurityGroup> sgList = new List<SecurityGroup>();
                using (SecurityGroupService svc = new SecurityGroupService())
                {
                    RdbQuery q = new RdbQuery(typeof(SecurityGroup));
                    q.AddClause(SecurityGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    // Spanning the permission relation brings each group's permissions back with
                    // the group in the same fetch.
                    q.AddSpan(EntityRelations.SecurityGroup_SecurityGroupPermission);
                    SecurityGroupEntities = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, q, GlobalPM.Instance.GetQueryStrategy(), _loggingLevel);
                }
                swBuild.Start();
                // Sorting by GroupName happens in memory; SecurityGroupEntities itself keeps the
                // query's order.
                sgList = SecurityGroupEntities.OrderBy(i => i.GroupName).ToList();
                foreach (var item in sgList)
                {
                    SecurityGroups.Add(new SecurityGroupViewModel(item));
                }
                swBuild.Stop();
            }
            catch (Exception ex)
            {
                _logger.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
            // The timing lines are built after the try block, so the trace is still logged when
            // loading fails. In that case swBuild shows only the time elapsed before the failure,
            // which is zero if the query itself threw.
            logLine += LogLineUtil.Timing(Environment.NewLine + "Build VMs", ref swBuild);
            logLine += LogLineUtil.Timing(Environment.NewLine + "Full Process", ref sw);
            _logger.LogTrace(logLine, GlobalPM.Instance.LoggingLevel);
        }
        #endregion methods
    }
}
