using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.Reports.Forms;
using RT2_5.Models;
using System;
using EntityServices.Services;
using EntityServices.Utilities;
// ReSharper disable ConditionIsAlwaysTrueOrFalse
// ReSharper disable CompareNonConstrainedGenericWithNull
// ReSharper disable NotAccessedField.Local
// ReSharper disable ArrangeDocCommentWhitespace

namespace HeadOffice2_5.SerialNumbers
{
    public partial class SerialNumberManager : XtraForm
    {
        private SerialNumberManagerViewModel _vm;
        #region Class Constructor
        public SerialNumberManager(string title = "Serial Numbers")
        {
            InitializeComponent();
            lblTitle.Text = title;
            _vm = new SerialNumberManagerViewModel();

            // ProductId starts at its view model default here, so this hides Add and Edit until a
            // single product is loaded.
            CheckAllowModify();
        }
        #endregion
        #region Methods

        public void CheckAllowModify()
        {
            // Add and Edit need a single product id; with no product, or with a product list, both
            // buttons stay hidden whatever the beta setting.
            if (_vm.ProductId <= 0)
            {
                btnAddSerialNumber.Visible = false;
                btnEditSerialNumber.Visible = false;
            }
            else
                {
                btnAddSerialNumber.Visible = PmUtilities.CheckIsBeta();
                btnEditSerialNumber.Visible = PmUtilities.CheckIsBeta();
            }
        }
        /// <summary>
        /// all active serial numbers with parameter data
        /// </summary>
        public void LoadAllSerialNumbers()
        {
            // Clearing first empties the bound list before the worker refills it; the other
            // loaders do not clear, so the view model decides whether old rows remain.
            _vm.SerialNumbers.Clear();
            _vm.GetByProductIdList = false;
            _vm.ProductIds = new List<long>();
            _vm.GetByProductId = false;
            _vm.ProductId = 0;
            RunBackgroundWorker();
        }
        /// <summary>
        /// run the background worker if not already busy
        /// </summary>
        private void RunBackgroundWorker()
        {
            // A second load request while a load is running is dropped, not queued, so the view
            // model criteria set by the caller may not match the rows that are shown.
            if (bgwLoadData.IsBusy) return;
            LockUI(true);
            progressPanel1.Show();
            bgwLoadData.RunWorkerAsync();
        }
        /// <summary>
        /// Toggles UI for no input during processing
        /// </summary>
        /// <param name="value"></param>
        private void LockUI(bool value)
        {
            // Add and Edit are disabled during loading even when hidden, and re-enabled on
            // completion.
            btnViewHistory.Enabled = !value;
            btnAddSerialNumber.Enabled = !value;
            btnEditSerialNumber.Enabled = !value;
        }

        /// <summary>
        /// Gets all active serialnumbers with parameter data for a productId
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="skuExtended"></param>
        /// <param name="description"></param>
        public void LoadByProductId(long productId, string skuExtended, string description)
        {
            _vm.GetByProductIdList = false;
            _vm.ProductIds = new List<long>();
            _vm.GetByProductId = true;
            _vm.ProductId = productId;
            _vm.SkuExtended = skuExtended;
            _vm.Description = description;
            // Called after ProductId is set so the Add and Edit buttons reflect this product.
            CheckAllowModify();
            RunBackgroundWorker();
        }
        /// <summary>
        /// all active serial numbers with parameter data for list of productId
        /// </summary>
        /// <param name="productIds"></param>
        public void LoadByProductIds(List<long> productIds)
        {
            _vm.GetByProductIdList = true;
            _vm.ProductIds = productIds;
            _vm.GetByProductId = false;
            _vm.ProductId = 0;
            RunBackgroundWorker();
        }

        /// <summary>
        /// called by the backgroundworker to do database calls (thread issues)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwLoadData_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            _vm.GetSerialNumbersByCriteria();
        }
        /// <summary>
        /// runs when the backgroundworker is completed, database calls are done
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgwLoadData_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Rebinding here, on the UI thread, picks up the list filled by the worker; binding
            // must not happen inside DoWork, which runs off the UI thread.
            bsSerialNumbers.DataSource = _vm.SerialNumbers;
            LockUI(false);
            progressPanel1.Hide();
        }
        /// <summary>
        /// Opens form for theserial number to be added allocated to a store. Only available for products (valid productId) Will add the serial number to the view model after a form close with OK result
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddSerialNumber_Click(object sender, System.EventArgs e)
        {

            long productId = _vm.ProductId;
            // When the form was loaded for all products or for a product list, GetProductId
            // returns 0, which falls through to the message below.
            if (!_vm.GetByProductId)
            {
                productId = GetProductId();
            }
            if (productId > 0)
            {
                using (var frm = new AddSerialNumber(_vm.SkuExtended, _vm.Description, productId,_vm.StoreNames.ToList()))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    var sn = frm.ResultingSerialNumber;
                    if (sn == null || sn.IsNullEntity) return;
                    //get the store name for the invgroup id
                    string storeName = _vm.StoreNames.FirstOrDefault(f => f.InvGroupId.Equals(sn.InvGroupId))?.Name ?? string.Empty;

                    // The new row is only appended locally with its store name looked up from
                    // StoreNames; no reload happens, so the other columns show whatever the
                    // wrapper takes from the returned entity.
                    _vm.SerialNumbers.Add(new SerialNumberViewModel(sn, false) { StoreName = storeName });
                    gvSerialNumbers.RefreshData();
                }
            }
            else XtraMessageBox.Show("**Under Construction**\r\n to add a serial number to a product use the Product Edit Screen to start this form");
        }

        private long GetProductId()
        {
            if (_vm.GetByProductId)
            {
                return _vm.ProductId;
            }
            return 0;
        }
        private void btnUpdateSN_Click(object sender, System.EventArgs e)
        {
            XtraMessageBox.Show("**UNDER CONSTRUCTION**\r\nThis will launch a ui for updating a serial number");
        }

        /// <summary>
        /// opens the report form for the serial number history for a serial number
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnViewHistory_Click(object sender, System.EventArgs e)
        {
            // The focused data-source row index is used directly as an index into
            // _vm.SerialNumbers, so this relies on the grid being bound to that same list; a
            // negative value means no row is focused.
            int rowIndex = gvSerialNumbers.GetFocusedDataSourceRowIndex();
            if (rowIndex < 0) return;	//no rows

            var snvm = _vm.SerialNumbers[rowIndex];

            using (var frm = new SerialNumberReportsForm("rpt_SerialNumberAudits", 1))
            {
                frm.SetFilter_ProductIdSingle(snvm.ProductId);
                frm.SetFilter_SerialNumber(snvm.SerialNumber);
                // The report covers from the day the serial number was created through today, so
                // its whole history is included.
                frm.SetDates(snvm.CreateDate.Date, DateTime.Today);
                frm.ShowDialog();
            }

        }
        private void btnDeleteSN_Click(object sender, System.EventArgs e)
        {
            XtraMessageBox.Show("**UNDER CONSTRUCTION**\r\nThis will delete the selected Serial Number if allowed");
        }

        private void btnEditSerialNumber_Click(object sender, System.EventArgs e)
        {
            try
            {
                var pm = GlobalPM.Instance;
                int rowIndex = gvSerialNumbers.GetFocusedDataSourceRowIndex();
                // A negative index means no focused row.
                if (rowIndex <= -1) return;	//no rows
                //current view
                var snvm = _vm.SerialNumbers[rowIndex];
                if (snvm == null) return;
                using (var service = new SerialNumberService())
                {
                    // get the serial number to edit
                    var sn = service.GetById(pm.PersistenceManager, snvm.Id, LoggingService.Instance, pm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (sn == null || sn.IsNullEntity) return;
                    //get the store name for the invgroup id
                    string storeName = _vm.StoreNames.FirstOrDefault(f => f.InvGroupId.Equals(sn.InvGroupId))?.Name ?? string.Empty;
                    // pass the copy of the serial number
                    using (var frm = new EditSerialNumber(_vm.SkuExtended, _vm.Description, sn.ProductId, sn, storeName))
                    {
                        if (frm.ShowDialog() != DialogResult.OK) return;
                        // take the saved serial number and update the view model
                        snvm.SerialNumber = frm.ResultingSerialNumber.SerialNumber;
                        gvSerialNumbers.RefreshData();
                    }
                }

            }
            catch (Exception exception)
            {
                // Errors are logged only; the user sees no message and the grid is left unchanged.
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo);
            }
        }
        #endregion
    }
}
