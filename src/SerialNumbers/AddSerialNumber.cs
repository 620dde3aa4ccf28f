/*
 * Checks the typed serial number and the store picked from the lookup, which starts on the current
 * inventory group, then looks up the number among the product's existing serial numbers. A new
 * serial number and an "Added" audit row are created and saved in one call; the audit names the
 * store and the current employee. On success the dialog closes with OK. On any exception, pending
 * changes are rejected, the error is logged and shown, and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.SerialNumbers
{
    /// <summary>
    /// Adds a serial number of one product at a chosen store, when the number is not in use yet;
    /// the saved entity comes back as ResultingSerialNumber.
    /// </summary>
    public partial class AddSerialNumber : XtraForm
    {
        private readonly long _productId;

        public AddSerialNumber(string skuExtended, string description, long productId, List<InvGroupViewModel> storeNames)
        {
            InitializeComponent();
            _productId = productId;
            lblSKUExtended.Text = skuExtended;
            lblDescription.Text = description;
            lookUpStore.Properties.DataSource = storeNames;
            lookUpStore.EditValue = GlobalPM.Instance.InvGroupId;
        }

        public SerialNumber ResultingSerialNumber { get; private set; }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var serialNumber = txtSerialNumber.Text?.Trim();
            // Blank or whitespace-only text fails this check. So does a store value that is not a
            // positive long, for example an empty lookup.
            if (string.IsNullOrEmpty(serialNumber) || !(lookUpStore.EditValue is long invGroupId) || invGroupId <= 0)
            {
                XtraMessageBox.Show("Please enter a serial number and choose a store.");
                return;
            }
            var pm = GlobalPM.Instance;
            var existing = EntityTools.GetSerialNumber(pm.PersistenceManager, pm.GetQueryStrategy(), serialNumber, _productId, LoggingService.Instance, pm.ExCoreInfo);
            // A returned null entity means no match, so only a real existing entity blocks the
            // save.
            if (existing != null && !existing.IsNullEntity)
            {
                XtraMessageBox.Show("Serial Number is already in use!");
                return;
            }
            try
            {
                var sn = SerialNumber.Create(pm.PersistenceManager, pm.CompanyCode, _productId, invGroupId, serialNumber, LoggingService.Instance, pm.LoggingLevel);
                var audit = SerialNumberAudit.Create(pm.PersistenceManager, sn, pm.CompanyCode, LoggingService.Instance, pm.LoggingLevel);
                audit.InvGroupId = invGroupId;
                audit.EmployeeId = pm.Employee.EmployeeId;
                audit.ActionType = "Added";
                // The serial number and its audit row go into the same SaveChanges call.
                pm.PersistenceManager.SaveChanges(new List<Entity> { sn, audit });
                ResultingSerialNumber = sn;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                pm.PersistenceManager.RejectChanges();
                LoggingService.Instance.LogException(ex, pm.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
