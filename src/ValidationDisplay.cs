using DevExpress.XtraEditors;

namespace HeadOffice2_5
{
    // Shown by MainView while the start-up validation asks the licence server.
    public partial class ValidationDisplay : XtraForm
    {
        public ValidationDisplay()
        {
            InitializeComponent();
        }
    }
}
