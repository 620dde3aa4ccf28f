using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CreateNotificationViewModel : BaseViewModel
    {
        public CreateNotificationViewModel(EntityServices.Services.LoggingService logger, string loggingLevel)
        {
        }
        public NotificationViewModel NotificationVM { get => Get<NotificationViewModel>(); set => Set(value); }
        public List<InvGroupViewModel> InvGroups { get => GetList<List<InvGroupViewModel>>(); set => Set(value); }
        public List<Workstation> Workstations { get => GetList<List<Workstation>>(); set => Set(value); }
        public List<EmployeeBaseViewModel> Employees { get => GetList<List<EmployeeBaseViewModel>>(); set => Set(value); }
        public List<PriorityViewModel> Priorities { get => GetList<List<PriorityViewModel>>(); set => Set(value); }
        public List<InvGroup> InvGroupEntities { get => GetList<List<InvGroup>>(); set => Set(value); }
        public List<Workstation> WorkstationEntities { get => GetList<List<Workstation>>(); set => Set(value); }
        public List<Employee> EmployeeEntities { get => GetList<List<Employee>>(); set => Set(value); }
    }
}
