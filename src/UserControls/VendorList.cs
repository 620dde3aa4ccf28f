/*
 * Lists the current company's vendors in a read-only grid, fetched on construction and on each
 * Refresh click, and asks the host for the home screen through SendMessage.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using System;

namespace HeadOffice2_5.UserControls
{
    public partial class VendorList : XtraUserControl
    {
        /// <summary>
        /// Starts with an empty delegate so raising it with no subscriber does nothing.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public VendorList()
        {
            InitializeComponent();
            LoadVendors();
        }

        private void LoadVendors()
        {
            var g = GlobalPM.Instance;
            // A fresh service is made and disposed on every load, and its result goes straight to
            // the grid, so the control keeps no vendor list of its own.
            using (var service = new VendorService())
            {
                gridVendors.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        // Keeps the grid's layout for the employee, as MainView asks when the screen closes.
        public void SaveEmployeeLayout()
        {
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvVendors, gvVendors.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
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
