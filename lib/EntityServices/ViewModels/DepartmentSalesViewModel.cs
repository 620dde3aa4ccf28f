/*
 * Holds one department's total quantity and extended price, taken either from a row of the
 * top-departments stored procedure or by summing transaction detail lines.
 */
using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DepartmentSalesViewModel : BaseViewModel
    {
        public DepartmentSalesViewModel(procTopDepartmentsBySales procTopDepartmentsBySales)
        {
            Department = procTopDepartmentsBySales.Department;
            Quantity = procTopDepartmentsBySales.Quantity;
            ExtPrice = procTopDepartmentsBySales.ExtPrice;
        }
        /// <summary>
        /// The group key becomes the department name and both totals are plain sums, so lines with
        /// quantities 2 and 3 and ext prices 10 and 15 give Quantity 5 and ExtPrice 25.
        /// </summary>
        public DepartmentSalesViewModel(IGrouping<string, viewTransactionFullDetail> departmentLines)
        {
            Department = departmentLines.Key;
            Quantity = departmentLines.Sum(l => l.Quantity);
            ExtPrice = departmentLines.Sum(l => l.ExtPrice);
        }
        public string Department { get => Get<string>(); set => Set(value); }
        public int Quantity { get => Get<int>(); set => Set(value); }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
    }
}
