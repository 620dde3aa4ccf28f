/*
 * Lists the company's purchase orders in a grid. The grid loads when the control is built and
 * reloads on refresh or after an edit dialog closes with OK. The main-menu button asks the host to
 * show the home screen through SendMessage. SaveEmployeeLayout stores the grid view's layout
 * through LayoutsManager.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls
{
    public partial class PurchaseOrders : XtraUserControl
    {
        /// <summary>
        /// Starting with an empty delegate means raising the event never fails for lack of
        /// subscribers.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        public void SaveEmployeeLayout()
        {
            // The layout is saved under the grid view's own name.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvPurchaseOrders, gvPurchaseOrders.Name,
                GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        public PurchaseOrders()
        {
            InitializeComponent();
            // Loading in the constructor fills the grid before it is shown, so GlobalPM.Instance
            // must be ready by then.
            LoadPurchaseOrders();
        }

        private void LoadPurchaseOrders()
        {
            var g = GlobalPM.Instance;
            // The service is disposed as soon as the list for the current company code comes back.
            using (var service = new PurchaseOrderService())
            {
                gridPurchaseOrders.DataSource = service.GetByCompanyCode(g.PersistenceManager, g.CompanyCode, LoggingService.Instance, g.GetQueryStrategy(), g.LoggingLevel);
            }
        }

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            SendMessage(ScreenChangeEnum.Home, null);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadPurchaseOrders();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With no focused row, or a row that is not a PurchaseOrder, the click does nothing.
            if (gvPurchaseOrders.GetFocusedRow() is PurchaseOrder purchaseOrder)
            {
                using (var edit = new EditPurchaseOrder(purchaseOrder))
                {
                    // A cancelled dialog leaves the grid as it was.
                    if (edit.ShowDialog() == DialogResult.OK)
                    {
                        LoadPurchaseOrders();
                    }
                }
            }
        }
    }
}
