using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class CreateNotificationViewModel : BaseViewModel
    {
        public CreateNotificationViewModel(EntityServices.Services.LoggingService loggingService, string loggingLevel)
        {
            LoggingService = loggingService;
        }
        public NotificationViewModel NotificationVM { get => Get<NotificationViewModel>(); set => Set(value); }
        public List<InvGroupViewModel> InvGroups { get; set; } = new List<InvGroupViewModel>();
        public List<Workstation> Workstations { get; set; } = new List<Workstation>();
        public List<EmployeeBaseViewModel> Employees { get; set; } = new List<EmployeeBaseViewModel>();
        public List<PriorityViewModel> Priorities { get; set; } = new List<PriorityViewModel>();
        public List<InvGroup> InvGroupEntities { get; set; } = new List<InvGroup>();
        public List<Workstation> WorkstationEntities { get; set; } = new List<Workstation>();
        public List<Employee> EmployeeEntities { get; set; } = new List<Employee>();
        public EntityServices.Services.LoggingService LoggingService { get => Get<EntityServices.Services.LoggingService>(); set => Set(value); }
    }
}
