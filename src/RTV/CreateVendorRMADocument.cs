/*
 * Builds a vendor RMA from the defective rows of one vendor at the current location. The user
 * fills the grid, optionally appending rows picked in the defective-item dialog, and sets return
 * quantities. The create button then checks that something is to be returned, loads the vendor and
 * asks for a reference number and comment. It then starts a background worker. The worker stages
 * the RMA, its items, audit records, the reduced defective quantities and the linked defective
 * items, and saves them in one call. The completion handler reads the shared _srw and _reportList
 * fields, previews the RTV report and closes with OK, or re-enables the buttons on failure.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using HeadOffice2_5.Reports;
using HeadOffice2_5.Reports.Models;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace HeadOffice2_5.RTV
{
    public partial class CreateVendorRMADocument : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the rows bound to the grid through bsDefective, plus the reference number, comment
        /// and sequence number that CreateRTV reads and writes.
        /// </summary>
        CreateVendorRMADocumentViewModel _vm;

        /// <summary>
        /// Taken from the constructor argument; used to reload the vendor, to create the RMA and to
        /// filter the defective-item dialog.
        /// </summary>
        long _vendorId;

        /// <summary>
        /// Written by CreateRTV on the worker thread and read by bgwCreateRTV_RunWorkerCompleted to
        /// decide between report preview and error message.
        /// </summary>
        SaveResultWrapper _srw;

        /// <summary>
        /// One line per RMA item built in CreateRTV; becomes the data source of the RTV report on
        /// success.
        /// </summary>
        List<RTVLineItem> _reportList;

        /// <summary>
        /// Loaded on the UI thread in btnCreateDocument_Click before the worker starts, so
        /// CreateRTV can read its id and address fields without a query.
        /// </summary>
        Vendor _vendor;

        bool _exitWithError = false;

        /// <summary>
        /// Binds the grid to the view model's Defective list, which is built for this vendor and
        /// the current inventory group. It also fills both header labels, showing an empty location
        /// when the group has no display name.
        /// </summary>
        public CreateVendorRMADocument(EntityServices.ViewModels.VendorWithDefectiveViewModel vendor)
        {
            InitializeComponent();

            _vendorId = vendor.VendorId;

            _vm = new CreateVendorRMADocumentViewModel(vendor, GlobalPM.Instance.InvGroupId);

            this.bsDefective.DataSource = _vm.Defective;

            this.lblVendor.Text = "Vendor: " + _vm.VendorName;

            this.lblLocation.Text = GlobalPM.Instance.InvGroup.DisplayName ?? "";
        }

        /// <summary>
        /// Fills the view model's defective data; its completion handler rebinds the grid to the
        /// refreshed list.
        /// </summary>
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetDefectiveData();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Runs three checks in order, each of which re-enables all three buttons and returns on
        /// failure: a non-zero total ReturnQty, a vendor that can be loaded, and an OK from the
        /// reference-number dialog. Only then does it start the worker, leaving the buttons
        /// disabled until the completion handler runs.
        /// </summary>
        private void btnCreateDocument_Click(object sender, EventArgs e)
        {
            //lock buttons to prevent multiple clicks
            this.btnCancel.Enabled = false;
            this.btnCreateDocument.Enabled = false;
            this.btnSelectFromDefectiveList.Enabled = false;

            //Check to see if there are items selected
            if (_vm.Defective?.Sum(i => i.ReturnQty) == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("No items selected!");

                this.btnCancel.Enabled = true;
                this.btnCreateDocument.Enabled = true;
                this.btnSelectFromDefectiveList.Enabled = true;
                return;
            }

            //get vendor and start RTV
            _vendor = null;
            using (VendorService vSvc = new VendorService())
            {
                _vendor = vSvc.GetById(GlobalPM.Instance.PersistenceManager, _vendorId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }

            // The lookup is treated as failed both when it returns null and when it returns an
            // entity flagged IsNullEntity.
            if (_vendor == null || _vendor.IsNullEntity)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Could Not Get Vendor Information!");

                this.btnCancel.Enabled = true;
                this.btnCreateDocument.Enabled = true;
                this.btnSelectFromDefectiveList.Enabled = true;
                return;
            }

            using (RMARefNumEntry formRefNumEntry = new RMARefNumEntry())
            {
                if (formRefNumEntry.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    //collect reference number from dialog
                    _vm.RMARefNum = formRefNumEntry.RefNum;
                    _vm.Comment = formRefNumEntry.Comment;
                }
                else
                {
                    this.btnCancel.Enabled = true;
                    this.btnCreateDocument.Enabled = true;
                    this.btnSelectFromDefectiveList.Enabled = true;
                    return;
                }
            }

            // The buttons stay disabled here; bgwCreateRTV_RunWorkerCompleted re-enables them only
            // when the save did not succeed.
            bgwCreateRTV.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on the worker thread and touches no controls. Inside a persistence checkpoint it
        /// stages every new or changed entity in one list and saves them together at the end. On
        /// any exception it logs, rejects pending changes and leaves _srw unassigned.
        /// </summary>
        private void CreateRTV()
        {
            try
            {
                GlobalPM.Instance.PersistenceManager.BeginCheckpoint();

                EntityList<Entity> entities = new EntityList<Entity>();
                EntityList<Entity> entitiesForCache = new EntityList<Entity>();

                // Example: workstation "WS1" with next sequence 42 gives "RMA-WS1-42"; if no next
                // id comes back, the null concatenates as empty and gives "RMA-WS1-".
                _vm.RMASequenceNumber = "RMA-" + GlobalPM.Instance.Workstation.WorkstationName + "-" + GetRMASequenceNumber();

                RMA rma = RMA.Create(GlobalPM.Instance.PersistenceManager,
                    GlobalPM.Instance.CompanyCode,
                    GlobalPM.Instance.InvGroupId,
                    _vendorId,
                    "VENDOR",
                    _vm.RMASequenceNumber, _vm.RMARefNum,
                    GlobalPM.Instance.Employee.EmployeeId,
                    LoggingService.Instance,
                    GlobalPM.Instance.LoggingLevel);
                rma.Comment = _vm.Comment;
                // The RMA is staged first; its Id is used below as the parent of each RMA item,
                // and the whole set is saved in a single call.
                entities.Add(rma);

                _reportList = new List<RTVLineItem>();

                //group defective by productid
                var group = _vm.Defective?.GroupBy(g => g.ProductId).ToDictionary(i => i.Key, i => i.ToList());

                // The product ids let all store quantity rows for this location be fetched in one
                // query before the loop.
                List<long> productIdList = group.Select(s => s.Key).ToList();

                EntityList<InvStoreQty> invStoreQtys = new EntityList<InvStoreQty>();
                using (InvStoreQtyService iSvc = new InvStoreQtyService())
                {
                    //Don't want a transaction left open
                    invStoreQtys = iSvc.GetByProductIdListStore(GlobalPM.Instance.PersistenceManager, productIdList, GlobalPM.Instance.InvGroupId, LoggingService.Instance, QueryStrategy.DataSourceThenCache, GlobalPM.Instance.LoggingLevel);
                }

                // One pass per product; serial number audits are written per product, while RMA
                // items are written per distinct comment within it.
                foreach (KeyValuePair<long, List<SpecifyDefectiveQtyViewModel>> g in group)
                {
                    //get items with sn to change Defective Status
                    var groupByNote = g.Value.ToList().GroupBy(i => (i.Comment ?? string.Empty)).ToDictionary(i => i.Key, i => i.ToList());

                    //first perform RTV processing
                    var itemsWithSn = g.Value.ToList().Where(w => w.SerialNumberId > 0).ToList();
                    // Only rows with a positive SerialNumberId get here, so the ?? 0 fallback
                    // never applies to them.
                    List<long> serialNumberList = itemsWithSn != null ? itemsWithSn.Select(s => s.SerialNumberId ?? 0).ToList() : null;

                    using (SerialNumberService snSvc = new SerialNumberService())
                    {
                        // Each fetched serial number gets an "Added To RMA" audit record staged
                        // with the other entities.
                        var serialNumbers = snSvc.GetByIdList(GlobalPM.Instance.PersistenceManager, serialNumberList, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo);
                        foreach (var sn in serialNumbers)
                        {
                            SerialNumberAudit snAudit = EntityServices.Utilities.EntityTools.BuildSerialNumberAudit(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId, GlobalPM.Instance.Employee.EmployeeId, "Added To RMA", string.Empty, sn, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                            entities.Add(snAudit);
                        }
                    }

                    foreach (var note in groupByNote)
                    {
                        //Get first item so I get cost, product id
                        var item = note.Value.FirstOrDefault();
                        // Total return quantity of the comment group, e.g. rows with 2 and 3 give
                        // 5. It is the RMA item quantity, the audited quantity and the amount
                        // taken off the store's defective count.
                        var availableQty = note.Value.Sum(i => i.ReturnQty);

                        // The first ReturnQty defective items under every matching row are
                        // collected so they can be linked to this RMA item and their cost used in
                        // the audit; the rest stay unprocessed.
                        List<SpecifyDefectiveQtyViewModel> results = _vm.Defective.Where(i => i.ProductId.Equals(item.ProductId) && i.Comment.IsEqual(item.Comment)).ToList();
                        var defectiveItemViewModels = results?.SelectMany(i => i.DefectiveItems.Take(i.ReturnQty))?.ToList();
                        // Wraps the defective items actually taken so its Cost can be passed to
                        // the quantity audit below.
                        var rcvm = new SpecifyDefectiveQtyViewModel(defectiveItemViewModels);

                        RMAItem rmaItem
                            = RMAItem.Create(GlobalPM.Instance.PersistenceManager,
                            rma.Id,
                            item.ProductId,
                            availableQty,
                            item.Cost,
                            item.Comment,
                            LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);

                        entities.Add(rmaItem);

                        // Looks the product up in the store quantity rows fetched before the loop,
                        // limited to the current inventory group.
                        InvStoreQty invStoreQty
                            = invStoreQtys.FirstOrDefault(x => x.ProductId
                                .Equals(item.ProductId)
                            && x.InvGroupId.Equals(GlobalPM.Instance.InvGroupId));

                        // Without a store quantity row the rest of this group is skipped. The RMA
                        // item staged above is still saved, but this group gets no audit, quantity
                        // change, report line or defective-item link.
                        if (invStoreQty == null || invStoreQty.IsNullEntity)
                            continue;

                        ProductVendor pv = EntityServices.Utilities.EntityTools.GetProductVendorByProductIdAndVendorId(GlobalPM.Instance.PersistenceManager,
                            GlobalPM.Instance.GetQueryStrategy(),
                            item.ProductId,
                            _vendor.VendorId,
                            LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);

                        // Read before the decrement so the audit records the starting value.
                        // Example: 10 defective and 4 returned give an audit starting at 10 and a
                        // store count of 6.
                        int beginningDefectiveQuantity = invStoreQty.DeffectiveQuantity;
                        decimal price = invStoreQty.Product?.Price ?? 0;
                        InvStoreQtyAudit isqAudit = EntityServices.Utilities.EntityTools.CreateQuantityAuditRecord(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, GlobalPM.Instance.InvGroupId,
                            invStoreQty.Id,
                            item.ProductId,
                            GlobalPM.Instance.Workstation.WorkstationId,
                            GlobalPM.Instance.Employee.EmployeeId,
                            pv.Id,
                            availableQty,
                            beginningDefectiveQuantity,
                            false,
                            2,
                            19,
                            "Create Vendor RMA",
                            rcvm.Cost,
                            price,
                            LoggingService.Instance,
                            GlobalPM.Instance.LoggingLevel);
                        // The audit is staged before DeffectiveQuantity is reduced, so the
                        // beginning quantity passed in is the value from before this RMA.
                        entities.Add(isqAudit);

                        //set new defective quantiy in store QTY
                        invStoreQty.DeffectiveQuantity -= availableQty;

                        entities.Add(invStoreQty);

                        //build address for vendor
                        string vendorAddress = string.Empty;
                        if (!string.IsNullOrWhiteSpace(_vendor.Address1))
                        {
                            vendorAddress += _vendor.Address1 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(_vendor.Address2))
                        {
                            vendorAddress += _vendor.Address2 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(_vendor.City))
                        {
                            vendorAddress += _vendor.City + ",";
                        }
                        if (!string.IsNullOrWhiteSpace(_vendor.State))
                        {
                            vendorAddress += _vendor.State + " ";
                        }
                        if (!string.IsNullOrWhiteSpace(_vendor.Zip))
                        {
                            vendorAddress += _vendor.Zip;
                        }

                        //build address for intended send
                        string invGroupAddress = string.Empty;
                        var invGroup = GlobalPM.Instance.InvGroup;
                        if (!string.IsNullOrWhiteSpace(invGroup.Address1))
                        {
                            invGroupAddress += invGroup.Address1 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(invGroup.Address2))
                        {
                            invGroupAddress += invGroup.Address2 + Environment.NewLine;
                        }

                        if (!string.IsNullOrWhiteSpace(invGroup.City))
                        {
                            invGroupAddress += invGroup.City + ",";
                        }
                        if (!string.IsNullOrWhiteSpace(invGroup.State))
                        {
                            invGroupAddress += invGroup.State + " ";
                        }
                        if (!string.IsNullOrWhiteSpace(invGroup.Zip))
                        {
                            invGroupAddress += invGroup.Zip;
                        }

                        // One report line per RMA item, carrying both addresses, the reference and
                        // sequence numbers, the vendor name and the returned quantity.
                        RTVLineItem reportItem
                            = new RTVLineItem(
                                vendorAddress,
                                invGroupAddress,
                            _vm.RMARefNum,
                            _vm.RMASequenceNumber,
                            _vendor.Name,
                            item,
                            availableQty);
                        reportItem.RmaComment = _vm.Comment;
                        _reportList.Add(reportItem);

                        List<string> skuList = new List<string>();
                        // Each taken defective item is reloaded and marked processed with this RMA
                        // item's Id, so it is tied to the RMA when the batch saves.
                        foreach (var srItem in defectiveItemViewModels != null ? defectiveItemViewModels.ToList() : null)
                        {
                            DefectiveItem di
                                = EntityServices.Utilities.EntityTools
                                .GetDefectiveItemById(GlobalPM.Instance.PersistenceManager,
                                srItem.Id, LoggingService.Instance,
                                GlobalPM.Instance.GetQueryStrategy(),
                                GlobalPM.Instance.ExCoreInfo);

                            // Items that cannot be reloaded are skipped and stay unlinked.
                            if (di == null || di.IsNullEntity)
                                continue;

                            //link current record to RMA
                            di.Processed = true;
                            di.RMAItemsId = rmaItem.Id;
                            entities.Add(di);

                            // Serial text is read only when the item has a positive
                            // SerialNumberId; otherwise it stays empty and is not listed.
                            string sn = (di.SerialNumberId ?? 0) > 0 ? di.SerialNumber.SerialNumber : string.Empty;
                            if (!string.IsNullOrWhiteSpace(sn))
                            {
                                skuList.Add(sn);
                            }
                        }

                        if (skuList.Count > 0)
                        {
                            // Example: serials "A1" and "B2" give "SNs: A1, B2" on the report
                            // line.
                            reportItem.SerialNumbers = "SNs: " + string.Join(", ", skuList);
                        }
                    }
                }

                // Saves every staged entity in one call: the RMA, serial audits, RMA items,
                // quantity audits, store quantities and defective items. The result is kept for
                // the completion handler.
                _srw = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, true, "CreateRTV");
                GlobalPM.Instance.PersistenceManager.RejectChanges();
            }
        }

        /// <summary>
        /// Asks the sequence search service for the current workstation's next RMA number and
        /// returns the first result's NextId as text, or null when it has no value.
        /// </summary>
        private string GetRMASequenceNumber()
        {
            using (procNextRMASequenceService svc = new procNextRMASequenceService())
            {
                procNextRMASequenceSearchDTO dto = new procNextRMASequenceSearchDTO();
                dto.WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;

                var rslts = svc.SearchBy(GlobalPM.Instance.PersistenceManager,
                    dto,
                    LoggingService.Instance,
                    GlobalPM.Instance.GetQueryStrategy(),
                    GlobalPM.Instance.LoggingLevel);

                var rec = rslts?.FirstOrDefault();

                return rec.NextId.HasValue ? rec.NextId.ToString() : null;
            }
        }

        /// <summary>
        /// Copies each row's Quantity_int into ReturnQty, so every row returns its full quantity,
        /// then refreshes the grid to show the new values.
        /// </summary>
        private void btnSetReturnQtyToTotal_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < _vm.Defective.Count; i++)
            {
                _vm.Defective[i].ReturnQty = _vm.Defective[i].Quantity_int;
            }
            this.gvDefective.RefreshData();
        }

        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Rebinds after the load worker, because GetDefectiveData may have replaced the
            // Defective list.
            this.bsDefective.DataSource = _vm.Defective;

            this.gvDefective.RefreshData();
        }

        private void tablePanel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Stamps each row's SentBy with the current employee's first and last name, changing the
        /// view models themselves. It then previews the request report over those rows.
        /// </summary>
        private void btnPrintDefectiveList_Click(object sender, EventArgs e)
        {
            List<SpecifyDefectiveQtyViewModel> detectiveList = new List<SpecifyDefectiveQtyViewModel>();
            var defList = _vm.Defective?.ToList();
            foreach (var d in defList)
            {
                d.SentBy = GlobalPM.Instance.Employee.FirstName + " " + GlobalPM.Instance.Employee.LastName;
                detectiveList.Add(d);
            }
            RequestForRTV rep
                = new RequestForRTV
                {
                    DataSource = detectiveList
                };
            EntityServices.Utilities.PrinterTools.ShowPreviewDialog(rep, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        private void gvDefective_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        /// <summary>
        /// Rows chosen in the dialog are grouped by product and each group is appended as one new
        /// row; rows for products already in the grid are not merged. Exceptions are logged only,
        /// with no message to the user.
        /// </summary>
        private void btnSelectFromDefectiveList_Click(object sender, EventArgs e)
        {
            try
            {
                using (DefectiveProductDetails formDefective = new DefectiveProductDetails(_vendorId))
                {
                    if (formDefective.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        //add Item
                        List<EntityServices.ViewModels.DefectiveItemViewModel> results = formDefective.SelectedDeffective.ToList();

                        //group them by sku and total quantity, then add to view model
                        var groups = results.GroupBy(i => i.ProductId).ToDictionary(i => i.Key, i => i.ToList());

                        foreach (var g in groups)
                        {
                            SpecifyDefectiveQtyViewModel sDefQty = new SpecifyDefectiveQtyViewModel(g.Value);
                            _vm.Defective.Add(sDefQty);
                        }
                        gvDefective.RefreshData();
                        // Collapsing both views keeps the detail rows closed after the refresh.
                        gvDefective.CollapseAllDetails();
                        gvDetails.RefreshData();
                        gvDetails.CollapseAllDetails();
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void bgwCreateRTV_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread; CreateRTV reads only the view model and global state,
            // not any control.
            CreateRTV();
        }

        /// <summary>
        /// Raised back on the UI thread, so it may touch controls. The == true test treats a
        /// missing save result, or a missing result inside it, as failure.
        /// </summary>
        private void bgwCreateRTV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            //if successful, preview the report.
            if (_srw?.SaveResult?.Ok == true)
            {
                // Cached quantities are dropped because the save just changed the stored defective
                // quantities.
                GlobalPM.Instance.RemoveQuantitiesFromCache();

                RTVDocument rep
                    = new RTVDocument
                    {
                        DataSource = _reportList
                    };

                EntityServices.Utilities.PrinterTools.ShowPreviewDialog(rep, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

                //Close the window to reset everything.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                // Pending changes were rejected in CreateRTV when an exception occurred, so the
                // user can adjust the rows and try again with the buttons re-enabled.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error encountered; Nothing was saved.");

                this.btnCancel.Enabled = true;
                this.btnCreateDocument.Enabled = true;
                this.btnSelectFromDefectiveList.Enabled = true;
            }
        }
    }
}
