using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class CreateNotificationViewModel : BaseViewModel
    {
        public CreateNotificationViewModel(EntityServices.Services.LoggingService loggingService, string loggingLevel)
        {
            LoggingService = loggingService;
        }
        public NotificationViewModel NotificationVM { get => Get<NotificationViewModel>(); set => Set(value); }
        public object InvGroups { get => Get<object>(); set => Set(value); }
        public object Workstations { get => Get<object>(); set => Set(value); }
        public object Employees { get => Get<object>(); set => Set(value); }
        public object Priorities { get => Get<object>(); set => Set(value); }
        public List<InvGroup> InvGroupEntities { get; set; } = new List<InvGroup>();
        public List<Workstation> WorkstationEntities { get; set; } = new List<Workstation>();
        public List<Employee> EmployeeEntities { get; set; } = new List<Employee>();
        public EntityServices.Services.LoggingService LoggingService { get => Get<EntityServices.Services.LoggingService>(); set => Set(value); }
    }
}
