// RT_CoreUi's security prompts: a manager's override (user name and password of an employee who holds the permission) and an employee's new password.
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT_CoreUi.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public class SecurityOverridePrompt : RtDialogForm
    {
        readonly TextEdit userName = new TextEdit { Dock = DockStyle.Top };
        readonly TextBox password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        readonly Label message = new Label { Dock = DockStyle.Top, Height = 20, ForeColor = System.Drawing.Color.Firebrick };

        // closeOnFailure: a wrong user name, password or missing permission ends the prompt (Cancel) instead of letting the user try again.
        public SecurityOverridePrompt(PersistenceManager pm, long companyCode, long invGroupId, string permission, bool closeOnFailure, LoggingService logger, string loggingLevel)
        {
            Text = "Manager Override: " + permission;
            Size = new Size(340, 210);
            Controls.Add(message);
            Controls.Add(password);
            Controls.Add(new Label { Text = "Password", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(userName);
            Controls.Add(new Label { Text = "User name", Dock = DockStyle.Top, Height = 16 });
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                try
                {
                    var query = new RdbQuery(typeof(Employee));
                    query.AddClause(EmployeeDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
                    // The user name is trimmed before matching, but the password is compared
                    // exactly as typed.
                    query.AddClause(EmployeeDataRow.UserNameEntityColumn, EntityQueryOp.EQ, userName.Text.Trim());
                    // DataSourceThenCache reads from the data source before the cache, so the
                    // employee's current password and permissions are checked.
                    var employee = pm.GetEntities<Employee>(query, QueryStrategy.DataSourceThenCache).FirstOrDefault();
                    // All three must hold: an employee of this company with that user name, a
                    // password equal character for character including case, and a permission
                    // whose Display text equals the trimmed permission name.
                    if (employee != null && string.Equals(employee.Password, password.Text, StringComparison.Ordinal)
                        && EntityTools.GetEmployeePerms(pm, QueryStrategy.DataSourceThenCache, employee.EmployeeId).Any(p => p.Display == permission.Trim()))
                    {
                        // ApprovedById stays zero unless this path runs, so callers get the
                        // approving employee's id only with OK.
                        ApprovedById = employee.EmployeeId;
                        DialogResult = DialogResult.OK;
                        return;
                    }
                    // A missing employee or a mismatched password gives one message; a correct
                    // login without the permission gives the other.
                    message.Text = employee == null || employee.Password != password.Text ? "Wrong user name or password." : "That employee lacks the permission.";
                }
                catch (Exception ex)
                {
                    logger?.LogException(ex, loggingLevel);
                    message.Text = "The override could not be checked.";
                }
                // Every failure clears the password box; with closeOnFailure the prompt then ends
                // with Cancel after a single try.
                password.Text = "";
                if (closeOnFailure) DialogResult = DialogResult.Cancel;
            };
        }

        public long ApprovedById { get; private set; }
    }
}

namespace RT_CoreUi
{
    public class ChangePasswordPrompt : RtDialogForm
    {
        readonly TextBox first = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        readonly TextBox again = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };

        public ChangePasswordPrompt(PersistenceManager pm, Employee employee, LoggingService logger, string loggingLevel)
        {
            Text = "Change Password: " + employee.UserName;
            Size = new Size(340, 190);
            Controls.Add(again);
            Controls.Add(new Label { Text = "New password again", Dock = DockStyle.Top, Height = 16 });
            Controls.Add(first);
            Controls.Add(new Label { Text = "New password", Dock = DockStyle.Top, Height = 16 });
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) =>
            {
                // An empty entry, or two entries that differ, keeps the dialog open with a message
                // before the employee is changed.
                if (first.Text.Length == 0 || first.Text != again.Text) { XtraMessageBox.Show("Type the same new password twice."); return; }
                try
                {
                    employee.Password = first.Text;
                    // Only this employee entity is saved; other pending changes in the manager are
                    // left unsaved.
                    pm.SaveChanges(new Entity[] { employee });
                    // OK is set only after the save returns; a failed save shows the error and
                    // leaves the dialog open for another try.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    logger?.LogException(ex, loggingLevel);
                    XtraMessageBox.Show("The password was not saved: " + ex.Message);
                }
            };
        }
    }
}
