using IdeaBlade.Persistence;
using RT2_5.Models;
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
  #region EmployeeAssignStoreViewModel

  /// <summary>
  /// View model for an Entity.
  /// Encapsulates and abstracts business logic and state for its associated Entity.
  /// Exposes services for use by applications.
  /// </summary>
  public class EmployeeAssignStoreViewModel : EmployeeAssignStoreBaseViewModel
  {

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="employeeAssignStore">Entity upon which this view model is based.</param>
    public EmployeeAssignStoreViewModel(EmployeeAssignStore employeeAssignStore)
        : base(employeeAssignStore)
    {
    }
  }

  #endregion EmployeeAssignStoreViewModel
}
