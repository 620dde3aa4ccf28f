/*
 * Lists the company's employees in a read-only grid. The list is loaded at construction and again
 * on Refresh, each time through a new EmployeeService that is disposed after the query. Main Menu
 * asks the host for the home screen.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using System;

namespace HeadOffice2_5.UserControls
{
    public partial class EmployeeList : XtraUserControl
    {
        public event MainMessagePumpEvent SendMessage = delegate { };

        public EmployeeList()
        {
            InitializeComponent();
            LoadEmployees();
        }

        private void LoadEmployees()
        {
            var g = GlobalPM.Instance;
            // The service lives only for this query; the grid keeps the returned result as its
            // data source after the service is disposed.
            using (var service = new EmployeeService())
            {
                gridEmployees.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        // Keeps the grid's layout for the employee, as MainView asks when the screen closes.
        public void SaveEmployeeLayout()
        {
            // The view's Name is the layout's name, so renaming gvEmployees changes which saved
            // layout it matches.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvEmployees, gvEmployees.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadEmployees();
        }
    }
}
