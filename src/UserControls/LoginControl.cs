/*
 * Log-in screen that checks the typed user name and password against the company's Employee rows.
 * On a match the employee gets the current workstation, is stored in GlobalPM and saved, its
 * permissions are loaded and IsLoggedIn is set before SuccessfulLogin is raised. On a mismatch or
 * an exception the reason goes to lblMessage and false is returned.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class LoginControl : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        /// <summary>
        /// Parsed once from the constructor string, so a non-numeric code throws from the
        /// constructor before any log-in attempt.
        /// </summary>
        private readonly long _companyCode;

        public LoginControl(string companyCode)
        {
            InitializeComponent();
            _companyCode = long.Parse(companyCode);
            lblCompany.Text = GlobalPM.Instance.CompanyName;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login(txtUserName.Text, txtPassword.Text);
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Login(txtUserName.Text, txtPassword.Text);
            }
        }

        // The employee is found by company and user name; a wrong password or an unknown name
        // leaves no one logged in.
        internal bool Login(string userName, string password)
        {
            var g = GlobalPM.Instance;
            try
            {
                RdbQuery query = new RdbQuery(typeof(Employee));
                query.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, _companyCode);
                // Only the user name is trimmed, and a null name becomes empty; the password is
                // compared exactly as typed.
                query.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, (userName ?? string.Empty).Trim());
                // Joins the two clauses so that both must match.
                query.AddOperator(EntityBooleanOp.And);

                Employee employee;
                using (var service = new EmployeeService())
                {
                    // FirstOrDefault takes the first match, so duplicate user names within one
                    // company use whichever row comes back first.
                    employee = service.ToEntityList(g.PersistenceManager, LoggingService.Instance, query, g.GetQueryStrategy(), g.LoggingLevel).FirstOrDefault();
                }

                // The ordinal comparison is case-sensitive, so "Secret" does not match "secret".
                // An unknown name and a wrong password give the same message and both clear the
                // password box.
                if (employee == null || !string.Equals(employee.Password, password ?? string.Empty, StringComparison.Ordinal))
                {
                    lblMessage.Text = "Invalid user name or password.";
                    txtPassword.Text = string.Empty;
                    return false;
                }

                // With no workstation set, 0 is stored.
                employee.CurrentWorkstationId = g.Workstation?.WorkstationId ?? 0;
                g.Employee = employee;
                g.SaveEntitesSafely(new EntityList<Entity> { employee }, LoggingService.Instance, g.LoggingLevel);
                g.RetrieveEmployeePermissions();
                g.IsLoggedIn = true;
                lblMessage.Text = string.Empty;
                txtPassword.Text = string.Empty;
                SendMessage(ScreenChangeEnum.SuccessfulLogin, null);
                return true;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, g.ExCoreInfo);
                // The exception text is shown as is, and on this path the password box is not
                // cleared.
                lblMessage.Text = ex.Message;
                return false;
            }
        }
    }
}
