/*
 * Tests whether a category's department code matches the department currently selected in the
 * wizard's view model.
 */
using System;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.Wizards
{
    public partial class ProductDetailChangeWizard : DevExpress.XtraEditors.XtraForm
    {
        bool BelongsToSelectedDepartment(RT2_5.Models.Category i)
        {
            // With no department selected, the ?. operator yields null, so Equals compares the
            // category's code against null.
            return i.DepartmentCode.Equals(_vm.SelectedDepartment?.DepartmentCode);
        }
    }
}
