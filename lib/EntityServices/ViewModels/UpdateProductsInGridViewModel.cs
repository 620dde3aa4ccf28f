using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class UpdateProductsInGridViewModel : BaseViewModel
    {
        public object Products { get => Get<object>(); set => Set(value); }
        public object Logs { get => Get<object>(); set => Set(value); }
        public object Categories { get => Get<object>(); set => Set(value); }
        public object SubCategories { get => Get<object>(); set => Set(value); }
        public object Departments { get => Get<object>(); set => Set(value); }
        public object Brands { get => Get<object>(); set => Set(value); }
        public object ProductStatuses { get => Get<object>(); set => Set(value); }
    }
}
