using DevExpress.XtraEditors;

namespace HeadOffice2_5
{
    public enum ButtonTypesEnum { QbConnect }

    public enum enumEmployeeRoleButton { PropertiesQbApiSyncForm }

    // User access control: whether the employee signed in holds the permission for a form's button.
    public static class UAC
    {
        // The permission is named "<form>_<button>"; with allowOverride a manager may grant it, with showMessage a refusal is told.
        public static bool CheckAccess(string formName, ButtonTypesEnum button, bool showMessage, bool allowOverride)
        {
            string permission = formName + "_" + button;
            bool granted = allowOverride ? GlobalPM.Instance.EmployeeHasPermissionWithOverride(permission) : GlobalPM.Instance.EmployeeHasPermission(permission);
            if (!granted && showMessage)
                XtraMessageBox.Show("You do not have access to " + button + ".");
            return granted;
        }

        public static bool CheckButtonAccess(enumEmployeeRoleButton button) => GlobalPM.Instance.EmployeeHasPermission(button.ToString());
    }
}
