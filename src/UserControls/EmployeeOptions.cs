/*
 * Tile menu for employee screens: each tile click raises SendMessage with a screen value and a
 * null payload, leaving the actual screen change to whoever subscribes.
 */
using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    public partial class EmployeeOptions : XtraUserControl
    {
        /// <summary>
        /// Starts with an empty handler, so raising it never throws when nothing has subscribed.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public EmployeeOptions()
        {
            InitializeComponent();
            // Checked once at construction, so a later permission change does not show or hide the
            // tile.
            tileEmployees.Visible = GlobalPM.Instance.EmployeeHasPermission("CAN_ACCESS_HO_EMPLOYEE_LIST");
        }

        private void tileEmployees_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.Employees, null);
        }

        private void tileTimecards_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.Timecards, null);
        }

        private void tileSchedule_ItemClick(object sender, TileItemEventArgs e)
        {
            SendMessage(ScreenChangeEnum.ViewSchedule, null);
        }
    }
}
