/*
 * A form for linking each QB customer record to an R Series customer. When it opens, a background
 * worker loads both customer lists. The QB rows are shown in a grid whose "Rt Customer" cell is a
 * searchable lookup over the R Series list. Picking, clearing or auto-matching a code calls
 * SetRtCustomerFields, which copies that customer's company, email, names and phone onto the row
 * from _rtCustomers, so the R Series list must be loaded before rows can be filled. Save pairs
 * each row with its QB_CustomerMaster entity by Id, writes changed codes and deletions through the
 * shared persistence manager, and rolls back if the save fails. Grid and popup layouts are
 * restored in the constructor and saved on closing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using EntityServices;
using EntityServices.Services;
using EntityServices.Utilities;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using RT_CoreUi.Utilities;

namespace HeadOffice2_5.QBDesktopClasses
{
    public class QBCustomerMappingForm : DevExpress.XtraEditors.XtraForm
    {
        #region Private Members//-----------------------------------------------------------------------------------
        /// <summary>
        /// View models bound to the grid through bsQbCustomers, so the data-source row index the
        /// grid reports is used directly as an index into this list by the handlers below.
        /// </summary>
        private List<QBCustomerMappingViewModel> _qbCustomers = new List<QBCustomerMappingViewModel>();
        private List<RtCustomerMappingViewModel> _rtCustomers = new List<RtCustomerMappingViewModel>();
        /// <summary>
        /// Entities behind the QB view models. At save each view model is matched to one of these
        /// by Id, and only the entity is changed and saved, never the view model.
        /// </summary>
        private EntityList<QB_CustomerMaster> _qbCustomersEntities = new EntityList<QB_CustomerMaster>();
        /// <summary>
        /// The worker fills these three temporaries off the UI thread, and RunWorkerCompleted swaps
        /// them into the bound fields above, so the lists the grid is bound to are never replaced
        /// while the worker runs.
        /// </summary>
        private List<RtCustomerMappingViewModel> _rtCustomerTemp;
        private List<QBCustomerMappingViewModel> _qbCustomerTemp;
        private EntityList<QB_CustomerMaster> _qbEntityTemp;
        #endregion Private Members//--------------------------------------------------------------------------------

        #region Constructor/Dispose//------------------------------------------------------------------------------
        /// <summary>
        /// Display form to Map QB customers to R series customers
        /// </summary>
        public QBCustomerMappingForm()
        {
            // Must come first: the layout calls below and the popup sizing use the grid view and
            // lookup that InitializeComponent creates.
            InitializeComponent();

            repoRtCustomers.PopupFormSize = RT_CoreUi.Utilities.PopupFormUtilities.GetPopupFormScreenSize(0.4m, 0.6m);

            // Restores saved layouts for the main grid and the lookup popup; FormClosing saves
            // both again under each view's Name, so renaming a view in the designer changes which
            // saved layout it picks up.
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, gvQbCustomers, true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.LoadCustomLayout(GlobalPM.Instance.PersistenceManager, repoRtCustomers.PopupView, true, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the binding sources, buttons and other designer components created with
                // this container.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Constructor/Dispose//---------------------------------------------------------------------------

        #region User Events   //-----------------------------------------------------------------------------------

        //Load
        private void QBCustomerMappingForm_Load(object sender, EventArgs e)
        {
            // Loading goes through the background worker; LoadData below does the same work on the
            // UI thread but is not called from here.
            LoadDataBGW();
        }

        //Loads the data synchronously
        private void LoadData()
        {
            // The R Series customers are loaded before the QB rows because SetRtCustomerFields
            // looks each QB row's code up in _rtCustomers. Each half has its own try, so a failed
            // R Series load still lets QB rows load, just with blank R Series fields.
            Stopwatch sw = Stopwatch.StartNew();
            GlobalPM globalPM = GlobalPM.Instance;

            #region load R Series customer data

            try
            {
                // Clears and refills the same list instance that bsRtCustomers is bound to.
                _rtCustomers.Clear();
                using (viewCustomerPrimaryDetailService service = new EntityServices.Services.viewCustomerPrimaryDetailService())
                {
                    var query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
                    var entities = service.ToEntityList(globalPM.PersistenceManager, LoggingService.Instance, query, globalPM.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (viewCustomerPrimaryDetail customer in entities)
                    {
                        _rtCustomers.Add(new RtCustomerMappingViewModel(customer));
                    }
                }
                bsRtCustomers.DataSource = _rtCustomers;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            // Timing is logged after each half whether or not that half threw.
            LoggingService.Instance.LogTrace("QbCustomerMapping", LogLineUtil.Timing("Load RtCustomers", ref sw, true), GlobalPM.Instance.LoggingLevel);
            #endregion load R Series customer data 

            #region load QB data 

            try
            {
                // As with the R Series list, the bound QB list is cleared and refilled, while
                // _qbCustomersEntities is replaced by the newly loaded entity list.
                _qbCustomers.Clear();

                using (QB_CustomerMasterService service = new QB_CustomerMasterService())
                {
                    var query = new RdbQuery(typeof(QB_CustomerMaster));
                    _qbCustomersEntities = service.ToEntityList(globalPM.PersistenceManager, LoggingService.Instance, query, globalPM.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (QB_CustomerMaster entity in _qbCustomersEntities)
                    {
                        QBCustomerMappingViewModel model = new QBCustomerMappingViewModel(entity);
                        SetRtCustomerFields(model);
                        _qbCustomers.Add(model);
                    }
                }
                bsQbCustomers.DataSource = _qbCustomers;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogTrace("QbCustomerMapping", LogLineUtil.Timing("Load QBCustomers", ref sw, false), GlobalPM.Instance.LoggingLevel);

            #endregion load QB data

        }

        //Called from Load event handler
        private void LoadDataBGW()
        {
            // The progress panel stays visible until bgwLoadData_RunWorkerCompleted hides it.
            progressPanel1.Show();
            bgwLoadData.RunWorkerAsync();
        }

        //Cell value changed
        private void gvQbCustomers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            try
            {
                // Index into the bound list, which is _qbCustomers; the range check rejects -1
                // when no row has focus and any index past the list's end.
                int index = gvQbCustomers.GetFocusedDataSourceRowIndex();
                if (index > -1 && index < _qbCustomers.Count)
                {
                    QBCustomerMappingViewModel? qbCustomer = this._qbCustomers[index];
                    if (qbCustomer is not null)
                    {
                        // Runs after any cell edit, not only the lookup; that is harmless because
                        // SetRtCustomerFields reads only RtCustomerCode.
                        SetRtCustomerFields(qbCustomer);
                    }
                }

                if (gvQbCustomers.FocusedRowHandle > -1)
                {
                    // The RT fields were changed on the view model outside the grid's own edit, so
                    // the row is repainted to show them.
                    gvQbCustomers.RefreshRow(gvQbCustomers.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //user changes the Rt customer id in the select box
        private void SetRtCustomerFields(QBCustomerMappingViewModel qbCustomer)
        {
            try
            {
                // With no match, which includes a null RtCustomerCode, r is null and all five
                // fields below become null. Example: code 42 present in the list copies that
                // customer's details; a cleared code blanks all five.
                RtCustomerMappingViewModel? r = _rtCustomers.FirstOrDefault(f => f.CustomerCode.Equals(qbCustomer.RtCustomerCode));
                qbCustomer.RtCustomerCompany = r?.CustomerCompany;
                qbCustomer.RtCustomerEmail = r?.Email;
                qbCustomer.RtCustomerFirstName = r?.FirstName;
                qbCustomer.RtCustomerLastName = r?.LastName;
                qbCustomer.RtCustomerPhone = r?.Phone;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //close
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown with ShowDialog closes it; FormClosing then
            // saves the layouts.
            this.DialogResult = DialogResult.Cancel;
        }

        //Load Background Worker
        private void bgwLoadData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fresh temporaries on each run, so nothing from an earlier load is kept. One try
            // covers both loads, so an R Series failure skips the QB load and Completed binds
            // whatever had been gathered.
            _rtCustomerTemp = new List<RtCustomerMappingViewModel>();
            _qbCustomerTemp = new List<QBCustomerMappingViewModel>();
            _qbEntityTemp = new EntityList<QB_CustomerMaster>();
            try
            {
                #region load R Series customer data
                using (viewCustomerPrimaryDetailService service = new viewCustomerPrimaryDetailService())
                {
                    RdbQuery query = new RdbQuery(typeof(viewCustomerPrimaryDetail));
                    var entities = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    foreach (viewCustomerPrimaryDetail customer in entities)
                    {
                        _rtCustomerTemp.Add(new RtCustomerMappingViewModel(customer));
                    }
                }
                #endregion load R Series customer data 

                #region load QB data
                using (QB_CustomerMasterService service = new QB_CustomerMasterService())
                {
                    RdbQuery query = new RdbQuery(typeof(QB_CustomerMaster));
                    _qbEntityTemp = service.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, query, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (QB_CustomerMaster entity in _qbEntityTemp)
                    {
                        QBCustomerMappingViewModel model = new QBCustomerMappingViewModel(entity);
                        // This lookup reads the current _rtCustomers, not _rtCustomerTemp;
                        // RunWorkerCompleted repeats it for every row after the swap, against the
                        // newly loaded R Series list.
                        SetRtCustomerFields(model);
                        _qbCustomerTemp.Add(model);
                    }
                }
                #endregion load QB data 
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //Load Complete
        private void bgwLoadData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Runs on the UI thread. The fields are swapped first so that SetRtCustomerFields
                // below and the DataSource assignments all see the new lists.
                _qbCustomersEntities = _qbEntityTemp;
                _qbCustomers = _qbCustomerTemp;
                _rtCustomers = _rtCustomerTemp;

                foreach (QBCustomerMappingViewModel? qb in _qbCustomers)
                {
                    SetRtCustomerFields(qb);
                }

                // Assigning DataSource rebinds the grid and the lookup to the new list instances.
                bsQbCustomers.DataSource = _qbCustomers;
                bsRtCustomers.DataSource = _rtCustomers;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Outside the try, so the panel is hidden even when binding throws.
            progressPanel1.Hide();
        }

        //Closing
        private void QBCustomerMappingForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both layouts are saved on every close, whether the dialog ended with OK or Cancel.
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, gvQbCustomers, gvQbCustomers.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            LayoutsManager.SaveCustomLayout(GlobalPM.Instance.PersistenceManager, repoRtCustomers.PopupView, repoRtCustomers.PopupView.Name, GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);        }

        //Somewhere in the R grid the clear button was pressed
        private void repoRtCustomers_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The designer gives the lookup Combo and Delete buttons, and only Delete is handled
            // here. It nulls the focused row's code and, through SetRtCustomerFields, blanks its
            // five R Series fields.
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                int index = gvQbCustomers.GetFocusedDataSourceRowIndex();
                if (index > -1 && index < _qbCustomers.Count)
                {
                    QBCustomerMappingViewModel? qbCustomer = this._qbCustomers[index];
                    if (qbCustomer is not null)
                    {
                        qbCustomer.RtCustomerCode = null; // this will cause the screen to better match what will show after clearing d he database and re-loading
                        SetRtCustomerFields(qbCustomer);
                    }
                }
                if (gvQbCustomers.FocusedRowHandle > -1)
                {
                    gvQbCustomers.RefreshRow(gvQbCustomers.FocusedRowHandle);
                }
            }
        }

        //Save changed back to database
        private void btnSaveChanges_Click(object sender, EventArgs e)
        {
            GlobalPM globalPM = GlobalPM.Instance;
            try
            {
                // This list and RemoveCount only decide whether a save happens: SaveChanges runs
                // when at least one entity was modified or deleted. Otherwise the handler does
                // nothing, with no message and the form left open.
                var entitiesToSave = new EntityList<Entity>();
                int RemoveCount = 0;

                //find updated & removed entities and add to list to be saved
                foreach (var qbCustomer in _qbCustomers)
                {
                    // Pairs each view model with its entity by Id. Rows whose entity cannot be
                    // found, or is a null entity, are skipped and never saved.
                    var qbEntity = _qbCustomersEntities.FirstOrDefault(f => f.Id == qbCustomer.Id);
                    if (qbEntity is not null && !qbEntity.IsNullEntity)
                    {
                        if (qbCustomer.MarkForDelete)
                        {
                            // Deletions are counted separately because a deleted entity's RowState
                            // is not Modified, so it would never reach entitiesToSave.
                            RemoveCount++;
                            qbEntity.Delete();
                        }
                        else
                        {
                            // Assigns only when the codes differ, so an unchanged entity is not
                            // written to and is normally left out of the save.
                            if (qbEntity.RtCustomerCode != qbCustomer.RtCustomerCode)
                            {
                                qbEntity.RtCustomerCode = qbCustomer.RtCustomerCode;
                            }
                            // save only if the Entity has been modified & if its not already in the list
                            if (qbEntity.RowState == DataRowState.Modified &&
                                !entitiesToSave.Contains(qbEntity))
                            {
                                entitiesToSave.Add(qbEntity);
                            }
                        }
                    }
                }

                // if no changes made, do nothing
                if (entitiesToSave.Count > 0|| RemoveCount > 0)
                {
                    //Save changes to the database
                    var sr = globalPM.SaveChanges(3);

                    // A null save result counts as a failure through the ?? false.
                    if (sr?.Ok ?? false)//save success
                    {
                        string message = "Save Success.";
                        LoggingService.Instance.LogWarning("QBCustomerMapping", message, GlobalPM.Instance.LoggingLevel);
                        XtraMessageBox.Show(message);
                        // OK closes the dialog, telling the caller the save succeeded.
                        this.DialogResult = DialogResult.OK;
                    }
                    else // save failed
                    {
                        string message = "Save Failed. Reverting Changes.";
                        LoggingService.Instance.LogWarning("QBCustomerMapping", message, GlobalPM.Instance.LoggingLevel);
                        XtraMessageBox.Show(message);
                        // The failure branch and the catch below both roll back, show the same
                        // message and close with Cancel.
                        globalPM.RollbackCheckpoint();
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                string message = "Save Failed. Reverting Changes.";
                XtraMessageBox.Show(message);
                globalPM.RollbackCheckpoint();
                this.DialogResult = DialogResult.Cancel;
            }
        }

        //Attempt to auto map a single QB customer.
        private long? AutoMatchRtCustomer(QBCustomerMappingViewModel qbCustomer)
        {
            // Tries each tier from strictest to loosest and returns at the first hit. A tier runs
            // only when every QB field it needs is non-blank, and FirstOrDefault means that among
            // several matches the earliest in _rtCustomers order wins. Example: blank Other, a
            // company and an email but no postal code skips the ID tier and the two postal-code
            // tiers, then tries company plus email.
            RtCustomerMappingViewModel? rtCustomer = null;

            try
            {

                string? id = qbCustomer.Other; // Our original QB Customer id, stored in the Other field
                string? compName = qbCustomer.CompanyName;
                string? disName = qbCustomer.DisplayName;
                // The QB phone keeps only what AlphaNumOnly returns, with spaces removed. If that
                // returns null, the ?. leaves phone null and every phone tier is skipped.
                string? phone = StringTools.AlphaNumOnly(qbCustomer.PrimaryPhone)?.Replace(" ", "");
                string? email = qbCustomer.PrimaryEmailAddr;
                string? postalCode = qbCustomer.PostalCode;

                // Check for exact match of the original QB Customer ID on the R Series customer id
                if (!string.IsNullOrWhiteSpace(id))
                {
                    // The ID tier compares Other with the R Series CustomerId, not with
                    // CustomerCode; the code of the matching customer is what gets returned.
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerId.IsEqual(id));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer company & primary phone & primary email & customer primary zip
                if (!string.IsNullOrWhiteSpace(compName) && !string.IsNullOrWhiteSpace(phone) && 
                    !string.IsNullOrWhiteSpace(email) && !string.IsNullOrWhiteSpace(postalCode))
                {
                    // The R Series phone is normalised the same way as the QB phone before
                    // comparing.
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerCompany.IsEqual(compName) && 
                        StringTools.AlphaNumOnly(f.Phone).Replace(" ", "").Equals(phone) && 
                        f.Email.IsEqual(email) && f.PrimaryZip.IsEqual(postalCode));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer company & primary email address & customer primary zip
                if (!string.IsNullOrWhiteSpace(compName)  && !string.IsNullOrWhiteSpace(email) && !string.IsNullOrWhiteSpace(postalCode))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerCompany.IsEqual(compName) && f.Email.IsEqual(email) && f.PrimaryZip.IsEqual(postalCode));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer company & primary email address
                if (!string.IsNullOrWhiteSpace(compName) && !string.IsNullOrWhiteSpace(email))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerCompany.IsEqual(compName) && f.Email.IsEqual(email));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer email
                if (!string.IsNullOrWhiteSpace(email))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.Email.IsEqual(email));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer company & primary phone & primary zip
                if (!string.IsNullOrWhiteSpace(compName) && !string.IsNullOrWhiteSpace(phone) && !string.IsNullOrWhiteSpace(postalCode))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerCompany.IsEqual(compName) &&
                        StringTools.AlphaNumOnly(f.Phone).Replace(" ", "").Equals(phone) && f.PrimaryZip.IsEqual(postalCode));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on display name & primary phone & primary zip
                if (!string.IsNullOrWhiteSpace(disName) && !string.IsNullOrWhiteSpace(phone) && !string.IsNullOrWhiteSpace(postalCode))
                {
                    // Needs a non-blank first or last name, with both names contained in the
                    // lower-cased display name. A blank name is contained in any string, so
                    // FirstName "" and LastName "Smith" match display name "John Smith". Here the
                    // R Series phone only goes through AlphaNumOnly, without the space removal.
                    rtCustomer = _rtCustomers.FirstOrDefault(f => (!string.IsNullOrWhiteSpace(f.FirstName.Trim().ToLower()) || !string.IsNullOrWhiteSpace(f.LastName.Trim().ToLower())) &&
                        (disName.Trim().ToLower().Contains(f.FirstName.Trim().ToLower()) && disName.Trim().ToLower().Contains(f.LastName.Trim().ToLower()) &&
                        StringTools.AlphaNumOnly(f.Phone).Equals(phone)) && f.PrimaryZip.IsEqual(postalCode));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;

                    // Same name and phone test as above with the postal-code check dropped, tried
                    // only after the stricter form fails.
                    rtCustomer = _rtCustomers.FirstOrDefault(f => (!string.IsNullOrWhiteSpace(f.FirstName.Trim().ToLower()) || !string.IsNullOrWhiteSpace(f.LastName.Trim().ToLower())) &&
                        (disName.Trim().ToLower().Contains(f.FirstName.Trim().ToLower()) && disName.Trim().ToLower().Contains(f.LastName.Trim().ToLower()) &&
                        StringTools.AlphaNumOnly(f.Phone).Equals(phone)));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on primary phone
                if (!string.IsNullOrWhiteSpace(phone))
                {
                    // Phone alone, using the same normalisation on both sides as the first phone
                    // tiers.
                    rtCustomer = _rtCustomers.FirstOrDefault(f => StringTools.AlphaNumOnly(f.Phone).Replace(" ", "").Equals(phone));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on QB Display name to R Series custom field Customer_QB_DisplayName
                if (!string.IsNullOrWhiteSpace(disName))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerQbDisplayName.IsEqual(disName));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }

                // match on customer company (this must come after Customer_QB_DisplayName)
                if (!string.IsNullOrWhiteSpace(compName))
                {
                    rtCustomer = _rtCustomers.FirstOrDefault(f => f.CustomerCompany.IsEqual(compName));
                    if (rtCustomer != null)
                        return rtCustomer.CustomerCode;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Reached when no tier matched or a comparison threw. Either way rtCustomer is null
            // here, because every non-null hit returned at once, so the callers get null and clear
            // the row's code.
            return rtCustomer != null ? rtCustomer.CustomerCode : default(long?);
        }


        //Auto match was pressed
        private void btnAutoMatchSingle_Click(object sender, EventArgs e)
        {
            try
            {
                int index = gvQbCustomers.GetFocusedDataSourceRowIndex();
                if (index > -1 && index < _qbCustomers.Count)
                {
                    QBCustomerMappingViewModel? qbCustomer = this._qbCustomers[index];
                    if (qbCustomer is not null)
                    {
                        // Overwrites any code already chosen, and sets it to null when nothing
                        // matches, which blanks the RT fields.
                        qbCustomer.RtCustomerCode = AutoMatchRtCustomer(qbCustomer);
                        SetRtCustomerFields(qbCustomer);
                    }
                }

                if (gvQbCustomers.FocusedRowHandle > -1)
                {
                    gvQbCustomers.RefreshRow(gvQbCustomers.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        //Auto match all was pressed
        private void btnAutoMatchAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Only rows with no code are tried, so codes the user already chose are kept.
                // ToList takes a snapshot before the loop changes RtCustomerCode.
                var qbCustomersNotSet = _qbCustomers.Where(w => !w.RtCustomerCode.HasValue).ToList();
                foreach (var qbCustomer in qbCustomersNotSet)
                {
                    qbCustomer.RtCustomerCode = AutoMatchRtCustomer(qbCustomer);
                    SetRtCustomerFields(qbCustomer);
                }

                // Many rows may change at once, so the whole view is refreshed instead of one row.
                gvQbCustomers.RefreshData();
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        #endregion User Events//------------------------------------------------------------------------------------

        #region Designer//------------------------------------------------------------------------------------------
        /// <summary>
        /// Container for the designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bsQbCustomers;
        private System.Windows.Forms.BindingSource bsRtCustomers;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Danger btnClose;
        private DevExpress.XtraGrid.GridControl gcQbCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView gvQbCustomers;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayName;
        private DevExpress.XtraGrid.Columns.GridColumn colFamilyName;
        private DevExpress.XtraGrid.Columns.GridColumn colGivenName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colPrimaryEmailAddr;
        private DevExpress.XtraGrid.Columns.GridColumn colPostalCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colRtCustomerCompany;
        /// <summary>
        /// Its DoWork and RunWorkerCompleted handlers are wired in InitializeComponent; DoWork runs
        /// off the UI thread, and Completed runs back on it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwLoadData;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit repoRtCustomers;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colMiddleInitial;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private RT_CoreUi.Controls.SimpleButton_Success btnSaveChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colMarkForDelete;
        private DevExpress.XtraEditors.GroupControl groupAutoMatch;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAutoMatchAll;
        private RT_CoreUi.Controls.SimpleButton_Primary btnAutoMatchSingle;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectId;

        /// <summary>
        /// Binds the grid to bsQbCustomers and the lookup to bsRtCustomers. The lookup shows
        /// CustomerId but stores CustomerCode into the row's RtCustomerCode, and shows its NullText
        /// when the code is null. All event handlers above are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bsQbCustomers = new System.Windows.Forms.BindingSource(this.components);
            this.bsRtCustomers = new System.Windows.Forms.BindingSource(this.components);
            this.stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            this.btnSaveChanges = new RT_CoreUi.Controls.SimpleButton_Success(this.components);
            this.btnClose = new RT_CoreUi.Controls.SimpleButton_Danger(this.components);
            this.groupAutoMatch = new DevExpress.XtraEditors.GroupControl();
            this.btnAutoMatchAll = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.btnAutoMatchSingle = new RT_CoreUi.Controls.SimpleButton_Primary(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gcQbCustomers = new DevExpress.XtraGrid.GridControl();
            this.gvQbCustomers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamilyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGivenName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrimaryEmailAddr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoRtCustomers = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiddleInitial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRtCustomerCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMarkForDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bgwLoadData = new System.ComponentModel.BackgroundWorker();
            this.colObjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsQbCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRtCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).BeginInit();
            this.stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoMatch)).BeginInit();
            this.groupAutoMatch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcQbCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQbCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRtCustomers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // bsQbCustomers
            // 
            this.bsQbCustomers.DataSource = typeof(HeadOffice2_5.ViewModels.QBCustomerMappingViewModel);
            // 
            // bsRtCustomers
            // 
            this.bsRtCustomers.DataSource = typeof(EntityServices.ViewModels.RtCustomerMappingViewModel);
            // 
            // stackPanel1
            // 
            this.stackPanel1.Controls.Add(this.btnSaveChanges);
            this.stackPanel1.Controls.Add(this.btnClose);
            this.stackPanel1.Controls.Add(this.groupAutoMatch);
            this.stackPanel1.Controls.Add(this.progressPanel1);
            this.stackPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stackPanel1.LayoutDirection = DevExpress.Utils.Layout.StackPanelLayoutDirection.TopDown;
            this.stackPanel1.Location = new System.Drawing.Point(1141, 0);
            this.stackPanel1.Name = "stackPanel1";
            this.stackPanel1.Size = new System.Drawing.Size(150, 544);
            this.stackPanel1.TabIndex = 0;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnSaveChanges.Appearance.Options.UseBackColor = true;
            this.btnSaveChanges.Location = new System.Drawing.Point(5, 3);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(140, 35);
            this.btnSaveChanges.TabIndex = 1;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // btnClose
            // 
            this.btnClose.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            this.btnClose.Appearance.Options.UseBackColor = true;
            this.btnClose.Location = new System.Drawing.Point(5, 44);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 35);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupAutoMatch
            // 
            this.groupAutoMatch.Controls.Add(this.btnAutoMatchAll);
            this.groupAutoMatch.Controls.Add(this.btnAutoMatchSingle);
            this.groupAutoMatch.Location = new System.Drawing.Point(2, 85);
            this.groupAutoMatch.Name = "groupAutoMatch";
            this.groupAutoMatch.Size = new System.Drawing.Size(145, 110);
            this.groupAutoMatch.TabIndex = 2;
            this.groupAutoMatch.Text = "Try Auto Match";
            // 
            // btnAutoMatchAll
            // 
            this.btnAutoMatchAll.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAutoMatchAll.Appearance.Options.UseBackColor = true;
            this.btnAutoMatchAll.Location = new System.Drawing.Point(2, 70);
            this.btnAutoMatchAll.Name = "btnAutoMatchAll";
            this.btnAutoMatchAll.Size = new System.Drawing.Size(140, 35);
            this.btnAutoMatchAll.TabIndex = 1;
            this.btnAutoMatchAll.Text = "All Unmatched";
            this.btnAutoMatchAll.Click += new System.EventHandler(this.btnAutoMatchAll_Click);
            // 
            // btnAutoMatchSingle
            // 
            this.btnAutoMatchSingle.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            this.btnAutoMatchSingle.Appearance.Options.UseBackColor = true;
            this.btnAutoMatchSingle.Location = new System.Drawing.Point(3, 29);
            this.btnAutoMatchSingle.Name = "btnAutoMatchSingle";
            this.btnAutoMatchSingle.Size = new System.Drawing.Size(140, 35);
            this.btnAutoMatchSingle.TabIndex = 0;
            this.btnAutoMatchSingle.Text = "Selected";
            this.btnAutoMatchSingle.Click += new System.EventHandler(this.btnAutoMatchSingle_Click);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(2, 201);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(145, 66);
            this.progressPanel1.TabIndex = 2;
            this.progressPanel1.Text = "progressPanel1";
            this.progressPanel1.Visible = false;
            // 
            // gcQbCustomers
            // 
            this.gcQbCustomers.DataSource = this.bsQbCustomers;
            this.gcQbCustomers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcQbCustomers.EmbeddedNavigator.ToolTip = "Mark for Delete from RT database. Does not affect QuickBooks";
            this.gcQbCustomers.Location = new System.Drawing.Point(0, 0);
            this.gcQbCustomers.MainView = this.gvQbCustomers;
            this.gcQbCustomers.Name = "gcQbCustomers";
            this.gcQbCustomers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoRtCustomers});
            this.gcQbCustomers.Size = new System.Drawing.Size(1141, 544);
            this.gcQbCustomers.TabIndex = 1;
            this.gcQbCustomers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvQbCustomers});
            // 
            // gvQbCustomers
            // 
            this.gvQbCustomers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDisplayName,
            this.colFamilyName,
            this.colGivenName,
            this.colCompanyName,
            this.colPrimaryPhone,
            this.colPrimaryEmailAddr,
            this.colPostalCode,
            this.colRtCustomerCode,
            this.colRtCustomerFirstName,
            this.colRtCustomerLastName,
            this.colRtCustomerFullName,
            this.colRtCustomerPhone,
            this.colRtCustomerEmail,
            this.colRtCustomerCompany,
            this.colMarkForDelete,
            this.colObjectId});
            this.gvQbCustomers.GridControl = this.gcQbCustomers;
            this.gvQbCustomers.Name = "gvQbCustomers";
            this.gvQbCustomers.Tag = "gvQbCustomers";
            this.gvQbCustomers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvQbCustomers_CellValueChanged);
            // 
            // colDisplayName
            // 
            this.colDisplayName.FieldName = "DisplayName";
            this.colDisplayName.Name = "colDisplayName";
            this.colDisplayName.OptionsColumn.AllowEdit = false;
            this.colDisplayName.Visible = true;
            this.colDisplayName.VisibleIndex = 1;
            // 
            // colFamilyName
            // 
            this.colFamilyName.FieldName = "FamilyName";
            this.colFamilyName.Name = "colFamilyName";
            this.colFamilyName.OptionsColumn.AllowEdit = false;
            this.colFamilyName.Visible = true;
            this.colFamilyName.VisibleIndex = 2;
            // 
            // colGivenName
            // 
            this.colGivenName.FieldName = "GivenName";
            this.colGivenName.Name = "colGivenName";
            this.colGivenName.OptionsColumn.AllowEdit = false;
            this.colGivenName.Visible = true;
            this.colGivenName.VisibleIndex = 3;
            // 
            // colCompanyName
            // 
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.Visible = true;
            this.colCompanyName.VisibleIndex = 4;
            // 
            // colPrimaryPhone
            // 
            this.colPrimaryPhone.FieldName = "PrimaryPhone";
            this.colPrimaryPhone.Name = "colPrimaryPhone";
            this.colPrimaryPhone.OptionsColumn.AllowEdit = false;
            this.colPrimaryPhone.Visible = true;
            this.colPrimaryPhone.VisibleIndex = 5;
            // 
            // colPrimaryEmailAddr
            // 
            this.colPrimaryEmailAddr.FieldName = "PrimaryEmailAddr";
            this.colPrimaryEmailAddr.Name = "colPrimaryEmailAddr";
            this.colPrimaryEmailAddr.OptionsColumn.AllowEdit = false;
            this.colPrimaryEmailAddr.Visible = true;
            this.colPrimaryEmailAddr.VisibleIndex = 6;
            // 
            // colPostalCode
            // 
            this.colPostalCode.FieldName = "PostalCode";
            this.colPostalCode.Name = "colPostalCode";
            this.colPostalCode.OptionsColumn.AllowEdit = false;
            this.colPostalCode.Visible = true;
            this.colPostalCode.VisibleIndex = 7;
            // 
            // colRtCustomerCode
            // 
            this.colRtCustomerCode.Caption = "Rt Customer";
            this.colRtCustomerCode.ColumnEdit = this.repoRtCustomers;
            this.colRtCustomerCode.FieldName = "RtCustomerCode";
            this.colRtCustomerCode.Name = "colRtCustomerCode";
            this.colRtCustomerCode.Visible = true;
            this.colRtCustomerCode.VisibleIndex = 0;
            // 
            // repoRtCustomers
            // 
            this.repoRtCustomers.AutoHeight = false;
            this.repoRtCustomers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repoRtCustomers.DataSource = this.bsRtCustomers;
            this.repoRtCustomers.DisplayMember = "CustomerId";
            this.repoRtCustomers.Name = "repoRtCustomers";
            this.repoRtCustomers.NullText = "[No RT Customer Set]";
            this.repoRtCustomers.PopupView = this.repositoryItemSearchLookUpEdit1View;
            this.repoRtCustomers.ValueMember = "CustomerCode";
            this.repoRtCustomers.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoRtCustomers_ButtonClick);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerId,
            this.colFirstName,
            this.colMiddleInitial,
            this.colLastName,
            this.colCustomerCompany,
            this.colPhone,
            this.colEmail});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.repositoryItemSearchLookUpEdit1View.Tag = "repoRtCustomers_QB";
            // 
            // colCustomerId
            // 
            this.colCustomerId.FieldName = "CustomerId";
            this.colCustomerId.Name = "colCustomerId";
            this.colCustomerId.OptionsColumn.AllowEdit = false;
            this.colCustomerId.Visible = true;
            this.colCustomerId.VisibleIndex = 0;
            // 
            // colFirstName
            // 
            this.colFirstName.FieldName = "FirstName";
            this.colFirstName.Name = "colFirstName";
            this.colFirstName.OptionsColumn.AllowEdit = false;
            this.colFirstName.Visible = true;
            this.colFirstName.VisibleIndex = 1;
            // 
            // colMiddleInitial
            // 
            this.colMiddleInitial.FieldName = "MiddleInitial";
            this.colMiddleInitial.Name = "colMiddleInitial";
            this.colMiddleInitial.OptionsColumn.AllowEdit = false;
            this.colMiddleInitial.Visible = true;
            this.colMiddleInitial.VisibleIndex = 2;
            // 
            // colLastName
            // 
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.OptionsColumn.AllowEdit = false;
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 3;
            // 
            // colCustomerCompany
            // 
            this.colCustomerCompany.Caption = "Company";
            this.colCustomerCompany.FieldName = "CustomerCompany";
            this.colCustomerCompany.Name = "colCustomerCompany";
            this.colCustomerCompany.OptionsColumn.AllowEdit = false;
            this.colCustomerCompany.Visible = true;
            this.colCustomerCompany.VisibleIndex = 4;
            // 
            // colPhone
            // 
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.Visible = true;
            this.colPhone.VisibleIndex = 5;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false;
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 6;
            // 
            // colRtCustomerFirstName
            // 
            this.colRtCustomerFirstName.FieldName = "RtCustomerFirstName";
            this.colRtCustomerFirstName.Name = "colRtCustomerFirstName";
            this.colRtCustomerFirstName.OptionsColumn.AllowEdit = false;
            // 
            // colRtCustomerLastName
            // 
            this.colRtCustomerLastName.FieldName = "RtCustomerLastName";
            this.colRtCustomerLastName.Name = "colRtCustomerLastName";
            this.colRtCustomerLastName.OptionsColumn.AllowEdit = false;
            // 
            // colRtCustomerFullName
            // 
            this.colRtCustomerFullName.FieldName = "RtCustomerFullName";
            this.colRtCustomerFullName.Name = "colRtCustomerFullName";
            this.colRtCustomerFullName.OptionsColumn.AllowEdit = false;
            // 
            // colRtCustomerPhone
            // 
            this.colRtCustomerPhone.FieldName = "RtCustomerPhone";
            this.colRtCustomerPhone.Name = "colRtCustomerPhone";
            this.colRtCustomerPhone.OptionsColumn.AllowEdit = false;
            // 
            // colRtCustomerEmail
            // 
            this.colRtCustomerEmail.FieldName = "RtCustomerEmail";
            this.colRtCustomerEmail.Name = "colRtCustomerEmail";
            this.colRtCustomerEmail.OptionsColumn.AllowEdit = false;
            // 
            // colRtCustomerCompany
            // 
            this.colRtCustomerCompany.FieldName = "RtCustomerCompany";
            this.colRtCustomerCompany.Name = "colRtCustomerCompany";
            this.colRtCustomerCompany.OptionsColumn.AllowEdit = false;
            // 
            // colMarkForDelete
            // 
            this.colMarkForDelete.FieldName = "MarkForDelete";
            this.colMarkForDelete.Name = "colMarkForDelete";
            this.colMarkForDelete.Visible = true;
            this.colMarkForDelete.VisibleIndex = 8;
            // 
            // bgwLoadData
            // 
            this.bgwLoadData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadData_DoWork);
            this.bgwLoadData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadData_RunWorkerCompleted);
            // 
            // colObjectId
            // 
            this.colObjectId.FieldName = "ObjectId";
            this.colObjectId.Name = "colObjectId";
            this.colObjectId.OptionsColumn.AllowEdit = false;
            this.colObjectId.Visible = true;
            this.colObjectId.VisibleIndex = 9;
            // 
            // QBCustomerMappingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1291, 544);
            this.Controls.Add(this.gcQbCustomers);
            this.Controls.Add(this.stackPanel1);
            this.Name = "QBCustomerMappingForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QBCustomerMappingForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QBCustomerMappingForm_FormClosing);
            this.Load += new System.EventHandler(this.QBCustomerMappingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bsQbCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsRtCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stackPanel1)).EndInit();
            this.stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupAutoMatch)).EndInit();
            this.groupAutoMatch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcQbCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvQbCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoRtCustomers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Designer//---------------------------------------------------------------------------------------
    }
}
