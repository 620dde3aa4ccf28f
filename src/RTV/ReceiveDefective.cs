/*
 * The constructor wraps the transfer in a view model, shows the sender's name and phone, and binds
 * the view model's defective items to the grid; Accept delegates receiving to the view model and
 * closes the form only when it reports success.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using HeadOffice2_5.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.RTV
{
    /// <summary>
    /// Shows a defective transfer sent from another store and receives its items into this
    /// store's defective stock.
    /// </summary>
    public partial class ReceiveDefective : XtraForm
    {
        private readonly ReceiveDefectiveViewModel _vm;

        public ReceiveDefective(TransferDefective transfer)
        {
            InitializeComponent();
            _vm = new ReceiveDefectiveViewModel(transfer);
            lblFrom.Text = $"From: {_vm.OriginatingInvGroupName}  {_vm.OriginatingInvGroupPhone}";
            bindingSource1.DataSource = _vm.DefectiveItems;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // On failure DialogResult stays unset, so the form stays open after the message and
            // the user can retry.
            if (_vm.AcceptTransfer())
            {
                DialogResult = DialogResult.OK;
                return;
            }
            XtraMessageBox.Show("Issue receiving the defective transfer.");
        }
    }
}
