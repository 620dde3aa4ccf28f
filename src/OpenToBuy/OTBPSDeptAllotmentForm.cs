/*
 * Loads the company's active departments into the list, sorted by description. On OK it builds the
 * view model from the chosen department and the two amounts. When the total budget is zero or
 * less, neither value is derived and both are kept as typed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.OpenToBuy
{
    // A department of the company with its budget amount and percent of the month; one given alone
    // is worked out from the other against the plan's total budget. OK hands it back in ResultingOTBPSDA.
    public partial class OTBPSDeptAllotmentForm : XtraForm
    {
        private readonly decimal _totalBudget;

        public OTBPSDeptAllotmentForm(decimal totalBudget)
        {
            InitializeComponent();
            _totalBudget = totalBudget;
            var g = GlobalPM.Instance;
            listDepartments.DisplayMember = "Description";
            listDepartments.DataSource = EntityTools.Query<Department>(g.PersistenceManager, g.GetQueryStrategy(), ("CompanyCode", (object)g.CompanyCode))
                .Where(d => !d.Inactive).OrderBy(d => d.Description).ToList();
        }

        public OTBPSDeptAllotmentViewModel ResultingOTBPSDA { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without a selected department nothing is returned and the dialog stays open.
            if (!(listDepartments.SelectedItem is Department department))
            {
                XtraMessageBox.Show("Select a department.");
                return;
            }
            decimal amount = spinBudget.Value, percent = spinPercent.Value;
            // Amount is filled first: with a total of 10000 and 25 percent, an amount of 0 becomes
            // 2500.00.
            if (amount == 0 && _totalBudget > 0) amount = Math.Round(_totalBudget * percent / 100m, 2);
            // Percent then comes from the amount: an amount of 1500 with percent 0 gives 15.00,
            // and when both were 0 both stay 0.
            if (percent == 0 && _totalBudget > 0) percent = Math.Round(amount / _totalBudget * 100m, 2);
            ResultingOTBPSDA = new OTBPSDeptAllotmentViewModel
            {
                Department = department.Description,
                DepartmentCode = department.DepartmentCode.ToString(),
                BudgetAmount = amount,
                PercentOfPlanShard = percent
            };
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
