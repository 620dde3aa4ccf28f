using DevExpress.XtraEditors;

namespace HeadOffice2_5.UserControls
{
    // The size and color template editors side by side in one window, opened from the product list.
    public partial class ManageSizeAndColorTemplates : XtraForm
    {
        public ManageSizeAndColorTemplates()
        {
            InitializeComponent();
        }
    }
}
