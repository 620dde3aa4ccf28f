/*
 * Edits the web settings of one product. The constructor loads the product by id through
 * ProductService and binds three editors to its Description, IsWebPublished and IsWebFeatured
 * properties. The bindings write each change straight onto that entity, and Save sends the same
 * entity to the shared persistence manager. Only a successful save closes the form with OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace HeadOffice2_5.Web.ASPDNSF_Forms
{
    /// <summary>
    /// The web settings of one catalogue item: its description and whether the store publishes and
    /// features it. Saved through the shared persistence manager.
    /// </summary>
    public partial class ASPDNSF_ProductEdit : XtraForm
    {
        private Product _product;

        public ASPDNSF_ProductEdit(long productId)
        {
            InitializeComponent();
            using (var service = new ProductService())
            {
                _product = service.GetById(GlobalPM.Instance.PersistenceManager, productId, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            }
            Text = $"Web Item {_product.SkuExtended}";
            // OnPropertyChanged pushes each keystroke or tick into the entity at once, rather than
            // waiting for the editor to lose focus.
            txtDescription.DataBindings.Add("EditValue", _product, "Description", true, DataSourceUpdateMode.OnPropertyChanged);
            chkWebPublished.DataBindings.Add("EditValue", _product, "IsWebPublished", true, DataSourceUpdateMode.OnPropertyChanged);
            chkWebFeatured.DataBindings.Add("EditValue", _product, "IsWebFeatured", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Saves only this one entity, in its own batch.
                var save = GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { _product }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                if (save?.SaveResult != null && save.SaveResult.Ok)
                {
                    // Setting DialogResult closes a modally shown form and reports OK to its
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    XtraMessageBox.Show("The web item could not be saved. Please check the log file for details.");
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged. The form stays open, and no message tells the user
                // the save failed.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
