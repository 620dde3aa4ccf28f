using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    // MainView keeps a reference to this screen and disposes it on log out; the reports open from
    // ReportingBaseUserControl.
    public class ReportOptions : XtraUserControl
    {
    }
}
