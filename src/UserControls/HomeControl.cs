/*
 * Fills the labels once at construction from GlobalPM; the greeting falls back to the user name
 * when no employee is set or its first name is null.
 */
using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    public partial class HomeControl : XtraUserControl
    {
        public HomeControl()
        {
            InitializeComponent();
            var g = GlobalPM.Instance;
            lblWelcome.Text = $"Welcome, {g.Employee?.FirstName ?? g.Username}";
            lblCompany.Text = $"Company: {g.CompanyName}";
            lblStore.Text = $"Store: {g.InvGroupName}";
            lblWorkstation.Text = $"Workstation: {g.WorkstationName}";
        }
    }
}
