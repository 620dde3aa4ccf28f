/*
 * Modal editor for one tender type view model. The constructor snapshots the model's name,
 * accepted flag and account-number flag, then binds the text box and the two check boxes to the
 * model, so edits go into it directly. Cancel writes the snapshot back and closes with
 * DialogResult.Cancel. Save copies the model onto a newly created entity when its Id is 0, or
 * otherwise onto the stored entity loaded by Id, saves it and closes with DialogResult.OK. A
 * thrown exception is logged and the window stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.ViewModels;

namespace HeadOffice2_5.Setup
{
    public partial class CustomTenderEdit : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Model shared with the caller; the bindings write the user's changes into it as they are
        /// made.
        /// </summary>
        private TenderTypeViewModel _tenderVM;
        /// <summary>
        /// These three values are used only by Cancel, to undo changes the bindings have already
        /// pushed into the model.
        /// </summary>
        private string _origTenderType;
        private bool _origAccepted;
        private bool _origUseCheckNumber;

        public CustomTenderEdit(TenderTypeViewModel tenderVM)
        {
            InitializeComponent();
            _tenderVM = tenderVM;
            _origTenderType = _tenderVM.TenderType;
            _origAccepted = _tenderVM.Accepted;
            _origUseCheckNumber = _tenderVM.UseCheckNumber;

            txtTenderType.DataBindings.Add(EntityServices.Utilities.EntityTools.NewDataBinding<EntityServices.ViewModels.TenderTypeViewModel, string>("Text", _tenderVM, c => c.TenderType));
            chkAccepted.DataBindings.Add(EntityServices.Utilities.EntityTools.NewDataBinding<EntityServices.ViewModels.TenderTypeViewModel, bool>("Checked", _tenderVM, c => c.Accepted));
            chkUseCheckNumber.DataBindings.Add(EntityServices.Utilities.EntityTools.NewDataBinding<EntityServices.ViewModels.TenderTypeViewModel, bool>("Checked", _tenderVM, c => c.UseCheckNumber));

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Restoring matters because the list form passes its own item; without this, a
            // cancelled edit would remain in the list's data, since the list reloads only on OK.
            _tenderVM.TenderType = _origTenderType;
            _tenderVM.Accepted = _origAccepted;
            _tenderVM.UseCheckNumber = _origUseCheckNumber;
            // Setting DialogResult on a modal form closes it and returns this value from
            // ShowDialog.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                //save the tender type and exit the window with DialogResult.Ok
                //if the save fails leave the edit window open so the user fix the problem or cancel.
                var tenderType = default(RT2_5.Models.TenderType);
                // An Id of 0 means the model has no stored entity, so one is created under the
                // current company code with the entered name; any other Id loads the stored entity
                // and renames it.
                if (_tenderVM.Id == 0)
                {
                    tenderType = RT2_5.Models.TenderType.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, _tenderVM.TenderType, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                }
                else
                {
                    using (var ts = new TenderTypeService())
                    {
                        tenderType = ts.GetById(GlobalPM.Instance.PersistenceManager, _tenderVM.Id, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                        tenderType.TenderType = _tenderVM.TenderType;
                    }

                }
                // Only a real entity is updated and saved; a null or null-entity result skips the
                // save and leaves the dialog open.
                if (tenderType != null && !tenderType.IsNullEntity)
                {

                    // IsCustomTender comes from the model, not from a control, because this form
                    // has no editor for it.
                    tenderType.IsCustomTender = _tenderVM.IsCustomTender;
                    tenderType.UseCheckNumber = _tenderVM.UseCheckNumber;
                    tenderType.Accepted = _tenderVM.Accepted;
                    var result = GlobalPM.Instance.SaveEntitesSafely(new IdeaBlade.Persistence.EntityList<IdeaBlade.Persistence.Entity>() { tenderType }, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
