/*
 * Shows the current company's custom tender types in a read-only grid and opens the editor to add
 * or change one. LoadData searches for tenders flagged as custom, wraps each entity in a view
 * model and rebinds the grid through the binding source. It runs on Load and again after the
 * editor closes with OK. Add and Edit require the same employee permission. Edit hands the editor
 * the list's own view model for the focused row, so a cancelled edit depends on the editor
 * restoring the old values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;

namespace HeadOffice2_5.Setup
{
    public partial class CustomTenderList : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Backing list for the grid, rebuilt on every load; grid data source indexes map straight
        /// into it.
        /// </summary>
        private List<TenderTypeViewModel> _customTenders;
        public CustomTenderList()
        {
            InitializeComponent();

        }

        private void CustomTenderList_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            _customTenders = new List<TenderTypeViewModel>();

            using (var ts = new TenderTypeService())
            {
                var tenderDTO = new EntityServices.DTO.TenderTypeSearchDTO(GlobalPM.Instance.CompanyCode);
                // Restricts the search to tenders flagged as custom.
                tenderDTO.IsCustomTender = true;
                
                var entityList = ts.SearchBy(GlobalPM.Instance.PersistenceManager, tenderDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                foreach (var tt in entityList)
                {
                    _customTenders.Add(new TenderTypeViewModel(tt));
                }
            }

            // Assigning the new list replaces all rows shown in the grid.
            this.bsCustomTenders.DataSource = _customTenders;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnAddTender_Click(object sender, EventArgs e)
        {
            try
            {
                // Without the permission the click does nothing and shows no message.
                if (GlobalPM.Instance.EmployeeHasPermission("ADD_BARCODE_TO_PRODUCT"))
                {
                    // The editor creates a new entity when this model's Id is 0.
                    var tenderVM = new TenderTypeViewModel(GlobalPM.Instance.CompanyCode);
                    using (var editWindow = new CustomTenderEdit(tenderVM))
                    {
                        // The list reloads only after a successful save; a cancel leaves the grid
                        // as it was.
                        if (editWindow.ShowDialog() == DialogResult.OK)
                        {
                            LoadData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnEditTender_Click(object sender, EventArgs e)
        {
            try
            {
                if (GlobalPM.Instance.EmployeeHasPermission("ADD_BARCODE_TO_PRODUCT"))
                {

                    //get the currently focused row and try to find it in the _customTenders list.
                    //if case it find the vm we'll use it to edit.
                    int listIndex = -1;
                    // A negative handle means no data row is focused, for example -1 in an empty
                    // grid. A valid handle is converted to a data source index because sorting or
                    // filtering can make the two differ.
                    int rowHandle = gvCustomTenders.FocusedRowHandle;
                    if (rowHandle > -1)
                    {
                        listIndex = gvCustomTenders.GetDataSourceRowIndex(rowHandle);
                    }
                    // Bounds check against the list; for example, a listIndex of -1 or one equal
                    // to Count opens no editor.
                    bool wasFound = listIndex > -1 && listIndex < _customTenders.Count;
                    if (wasFound)
                    {
                        var tenderVM = _customTenders[listIndex];
                        // Passes the list's item itself, not a copy, so edits show in the grid
                        // even before the reload.
                        using (var editWindow = new CustomTenderEdit(tenderVM))
                        {
                            if (editWindow.ShowDialog() == DialogResult.OK)
                            {
                                LoadData();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
