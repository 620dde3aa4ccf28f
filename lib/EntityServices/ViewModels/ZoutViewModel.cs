using System;
using System.Collections.Generic;

namespace EntityServices.ViewModels
{
    public class ZoutViewModel : BaseViewModel
    {
        public List<DepartmentSalesViewModel> DepartmentSales { get => GetList<List<DepartmentSalesViewModel>>(); set => Set(value); }
        public string EmployeeUsername { get => Get<string>(); set => Set(value); }
        public DateTime? EndTime { get => Get<DateTime?>(); set => Set(value); }
        public List<HourlySalesViewModel> HourlySales { get => GetList<List<HourlySalesViewModel>>(); set => Set(value); }
        public DateTime? StartTime { get => Get<DateTime?>(); set => Set(value); }
        public bool UseCashAdvantage { get => Get<bool>(); set => Set(value); }
        public long? WorkstationId { get => Get<long?>(); set => Set(value); }
    }
}
