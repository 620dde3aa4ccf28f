/*
 * Lists every customer of the current company in a read-only grid and lets the user reload it, add
 * a customer or return to the home screen. LoadCustomers queries through a short-lived
 * CustomerService and replaces the grid's data source on each call. It runs in the constructor, on
 * Refresh, and after the add dialog closes with OK.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.CustomerForms
{
    public partial class CustomerList : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        public void SaveEmployeeLayout()
        {
            // Stores the grid view's layout, keyed by the view's name.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvCustomers, gvCustomers.Name,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        public CustomerList()
        {
            InitializeComponent();
            LoadCustomers();
        }

        private void LoadCustomers()
        {
            var g = GlobalPM.Instance;
            using (var service = new CustomerService())
            {
                gridCustomers.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadCustomers();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (var add = new AddOrUpdateCustomer())
            {
                // A dialog closed any other way leaves the list as it was and runs no query.
                if (add.ShowDialog() == DialogResult.OK)
                {
                    LoadCustomers();
                }
            }
        }
    }
}
