/*
 * Edits the web name, description and published flag of one linked web product and saves only that
 * record. The fields are bound to the entity when the form opens, and Save only persists what the
 * bindings have already written into it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Web.Octopus_Forms
{
    /// <summary>
    /// A linked web product's name, description and published flag, saved on its local record.
    /// </summary>
    public partial class UpdateWebProduct : XtraForm
    {
        private OctopusProduct _product;

        public UpdateWebProduct(OctopusProduct product)
        {
            InitializeComponent();
            _product = product;
            Text = $"Web Product {product.Sku}";
            // OnPropertyChanged pushes each edit into the entity as it happens, so closing with
            // Cancel leaves the changes in memory, unsaved.
            txtWebName.DataBindings.Add("EditValue", _product, "WebName", true, DataSourceUpdateMode.OnPropertyChanged);
            txtWebDescription.DataBindings.Add("EditValue", _product, "WebDescription", true, DataSourceUpdateMode.OnPropertyChanged);
            chkPublished.DataBindings.Add("EditValue", _product, "Published", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _product }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (save?.SaveResult != null && save.SaveResult.Ok)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("The web product could not be saved. Please check the log file for details.");
                }
            }
            catch (Exception ex)
            {
                // On an exception the error is only logged; the form stays open and shows no
                // message.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
