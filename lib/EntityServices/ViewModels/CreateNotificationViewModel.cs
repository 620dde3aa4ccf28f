using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class CreateNotificationViewModel : BaseViewModel
    {
        public CreateNotificationViewModel(ILoggingService logger, string loggingLevel)
        {
        }
        public List<Employee> EmployeeEntities { get => GetList<List<Employee>>(); set => Set(value); }
        public List<GeneralLookupViewModel> Employees { get => GetList<List<GeneralLookupViewModel>>(); set => Set(value); }
        public List<InvGroup> InvGroupEntities { get => GetList<List<InvGroup>>(); set => Set(value); }
        public List<GeneralLookupViewModel> InvGroups { get => GetList<List<GeneralLookupViewModel>>(); set => Set(value); }
        public NotificationViewModel NotificationVM { get => Get<NotificationViewModel>(); set => Set(value); }
        public List<PriorityViewModel> Priorities { get => GetList<List<PriorityViewModel>>(); set => Set(value); }
        public List<Workstation> WorkstationEntities { get => GetList<List<Workstation>>(); set => Set(value); }
        public List<GeneralLookupViewModel> Workstations { get => GetList<List<GeneralLookupViewModel>>(); set => Set(value); }
        private static PersistenceManager Manager => PersistenceManager.DefaultManager;

        public void GetStores()
        {
            InvGroupEntities = Manager.GetEntities<InvGroup>(QueryStrategy.Normal).OrderBy(i => i.DisplayName).ToList();
            InvGroups = InvGroupEntities.Select(i => new GeneralLookupViewModel(i.InvGroupId, i.DisplayName)).ToList();
        }

        public void GetWorkstations()
        {
            WorkstationEntities = Manager.GetEntities<Workstation>(QueryStrategy.Normal).OrderBy(w => w.WorkstationName).ToList();
            FilterWorkstations(0);
        }

        public void GetEmployees()
        {
            EmployeeEntities = Manager.GetEntities<Employee>(QueryStrategy.Normal).OrderBy(e => e.UserName).ToList();
            FilterEmployees(0);
        }

        public void FilterWorkstations(long invGroupId)
        {
            Workstations = WorkstationEntities.Where(w => invGroupId == 0 || w.InvGroupId == invGroupId)
                .Select(w => new GeneralLookupViewModel(w.WorkstationId, w.WorkstationName)).ToList();
        }

        public void FilterEmployees(long invGroupId)
        {
            var assigned = invGroupId == 0 ? null : new HashSet<long>(Manager.GetEntities<EmployeeAssignStore>(QueryStrategy.Normal)
                .Where(a => a.InvGroupId == invGroupId).Select(a => a.EmployeeId));
            Employees = EmployeeEntities.Where(e => assigned == null || assigned.Contains(e.EmployeeId))
                .Select(e => new GeneralLookupViewModel(e.EmployeeId, e.UserName)).ToList();
        }
    }
}
