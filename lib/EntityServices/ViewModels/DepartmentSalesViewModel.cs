using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DepartmentSalesViewModel : BaseViewModel
    {
        public DepartmentSalesViewModel(procTopDepartmentsBySales procTopDepartmentsBySales)
        {
        }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
    }
}
