using DevExpress.XtraEditors;
using EntityServices.Services;
using System;

namespace HeadOffice2_5.UserControls
{
    public partial class VendorList : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        public VendorList()
        {
            InitializeComponent();
            LoadVendors();
        }

        private void LoadVendors()
        {
            var g = GlobalPM.Instance;
            using (var service = new VendorService())
            {
                gridVendors.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadVendors();
        }
    }
}
