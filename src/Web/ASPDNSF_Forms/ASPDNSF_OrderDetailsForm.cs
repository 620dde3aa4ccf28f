/*
 * Shows one order read-only: the order fills a non-editable property grid, its item list feeds the
 * item grid through a binding source, and Close ends the dialog with OK.
 */
using System;
using System.Windows.Forms;

using EntityServices.ViewModels;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    public partial class ASPDNSF_OrderDetailsForm : DevExpress.XtraEditors.XtraForm
    {
        private ASPDNSF_OrderViewModel _orderVM;

        public ASPDNSF_OrderDetailsForm(EntityServices.ViewModels.ASPDNSF_OrderViewModel orderVM)
        {
            InitializeComponent();
            _orderVM = orderVM;
            propertyGridControl1.SelectedObject = _orderVM;
            bsOrderItems.DataSource = _orderVM.OrderItems;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // When the form is shown with ShowDialog, setting the result closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
