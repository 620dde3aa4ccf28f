/*
 * Backs a form for sending a notification to a store, a workstation or a user. The Get methods
 * load stores, workstations and employees from the default persistence manager, both as entity
 * lists and as lookup rows for pickers. The Filter methods narrow the workstation and employee
 * rows to one store. GetWorkstations and GetEmployees must run before their Filter methods,
 * because those read the loaded entity lists. CreateNotification copies NotificationVM into a new
 * Notification entity and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CreateNotificationViewModel : BaseViewModel
    {
        private readonly ILoggingService _logger;
        private readonly string _loggingLevel;
        private readonly ExCoreInfo _sender;

        /// <summary>
        /// The sender is optional; without one, the sending fields of each notification stay null.
        /// The form starts at priority 1, with priorities 1, 2 and 3 to choose from.
        /// </summary>
        public CreateNotificationViewModel(ILoggingService logger, string loggingLevel, ExCoreInfo sender = null)
        {
            _logger = logger;
            _loggingLevel = loggingLevel;
            _sender = sender;
            NotificationVM = new NotificationViewModel { Priority = 1 };
            Priorities = new[] { 1, 2, 3 }.Select(p => new PriorityViewModel { Priority = p }).ToList();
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
            // Zero means no store filter, so right after loading every workstation is offered.
            FilterWorkstations(0);
        }

        public void GetEmployees()
        {
            EmployeeEntities = Manager.GetEntities<Employee>(QueryStrategy.Normal).OrderBy(e => e.UserName).ToList();
            FilterEmployees(0);
        }

        public void FilterWorkstations(long invGroupId)
        {
            // For example, invGroupId 3 keeps only the workstations whose InvGroupId is 3. If this
            // is called before GetWorkstations, WorkstationEntities is null and Where throws
            // ArgumentNullException.
            Workstations = WorkstationEntities.Where(w => invGroupId == 0 || w.InvGroupId == invGroupId)
                .Select(w => new GeneralLookupViewModel(w.WorkstationId, w.WorkstationName)).ToList();
        }

        // The notification saved for its store, workstation or user (whichever it is for), from the sender's employee, workstation and store, its text cut to 500 characters; false when the save fails.
        public bool CreateNotification()
        {
            var vm = NotificationVM;
            // A null body becomes empty so that the length check below works.
            var body = vm.NotificationBody ?? string.Empty;
            var notification = Notification.CreateMinimalistic(Manager);
            notification.NotificationTitle = vm.NotificationTitle;
            // A 620-character body is stored as its first 500 characters; shorter bodies are
            // stored unchanged.
            notification.NotificationBody = body.Length > 500 ? body.Substring(0, 500) : body;
            notification.Priority = vm.Priority;
            notification.ForSpecificStore = vm.ForSpecificStore;
            notification.ForSpecificWorkstation = vm.ForSpecificWorkstation;
            notification.ForSpecificUser = vm.ForSpecificUser;
            // Each receiving id is kept only when its matching For flag is set. This stops an id
            // left over from an earlier choice in the form from being saved.
            notification.ReceivingInvGroupId = vm.ForSpecificStore ? vm.ReceivingInvGroupId : (long?)null;
            notification.ReceivingWorkstationId = vm.ForSpecificWorkstation ? vm.ReceivingWorkstationId : null;
            notification.ReceivingUserId = vm.ForSpecificUser ? vm.ReceivingUserId : null;
            notification.ModifyDate = DateTime.Now;
            notification.SendingEmployeeId = _sender?.Employee?.EmployeeId;
            notification.SendingWorkstationId = _sender?.Workstation?.WorkstationId;
            notification.SendingInvGroupName = _sender?.InvGroup?.DisplayName;
            try
            {
                // Only an Ok result counts as success. A result that is not Ok falls through to
                // the cleanup below without being logged.
                if (Manager.SaveChanges(new[] { notification }).Ok) return true;
            }
            catch (Exception ex)
            {
                _logger?.LogException(ex, _loggingLevel);
            }
            // Reached on a failed save or an exception: the unsaved notification is deleted again
            // before false is returned.
            notification.Delete();
            return false;
        }

        public void FilterEmployees(long invGroupId)
        {
            // Zero means all employees. Otherwise the ids of employees assigned to that store are
            // read from EmployeeAssignStore on every call and kept in a HashSet for membership
            // checks.
            var assigned = invGroupId == 0 ? null : new HashSet<long>(Manager.GetEntities<EmployeeAssignStore>(QueryStrategy.Normal)
                .Where(a => a.InvGroupId == invGroupId).Select(a => a.EmployeeId));
            Employees = EmployeeEntities.Where(e => assigned == null || assigned.Contains(e.EmployeeId))
                .Select(e => new GeneralLookupViewModel(e.EmployeeId, e.UserName)).ToList();
        }
    }
}
