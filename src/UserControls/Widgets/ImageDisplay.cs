/*
 * Shows one product image with its caption and lets the user edit the caption, save it or delete
 * the image, reporting each to listeners through events. The caption box is bound to the entity's
 * Caption, and Edit Caption unlocks the box and the Save button. Save persists only this entity
 * and locks both again. Delete marks the entity deleted, raises the delete event with its id, then
 * saves and hides the control.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System;
using System.Windows.Forms;

namespace HeadOffice2_5.UserControls.Widgets
{
    public partial class ImageDisplay : XtraUserControl
    {
        private ProductImage _webImage;

        public long ProductImageId { get; set; }

        /// <summary>
        /// Both events start with an empty handler, so they have an invocation list even when
        /// nobody subscribes.
        /// </summary>
        public event ProductImageDeleteEvent DeleteImageFromProduct = ((a) => { });
        public event ProductImageSavedEvent ImageSaved = ((a) => { });

        public ImageDisplay(ProductImage webImage, bool isReadonly = false)
        {
            _webImage = webImage;
            // Reads the id before InitializeComponent, so a null webImage throws before any
            // controls exist.
            ProductImageId = _webImage.Id;
            InitializeComponent();
            txtCaption.DataBindings.Add(EntityServices.Utilities.EntityTools.NewDataBinding<ProductImage, string>("EditValue", _webImage, c => c.Caption));
            txtCaption.ReadOnly = true;
            // Save stays disabled until Edit Caption is clicked.
            btnSave.Enabled = false;
            pictureBox1.ImageLocation = webImage.ImageUrl;
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            btnDelete.Visible = !isReadonly;
            btnEditCaption.Visible = !isReadonly;
            btnSave.Visible = !isReadonly;
        }
        #region Controls
        private void btnEditCaption_Click(object sender, EventArgs e)
        {
            txtCaption.ReadOnly = false;
            btnSave.Enabled = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                var p = GlobalPM.Instance;
                var objectsToSave = new EntityList<Entity> { _webImage };
                var results = p.SaveEntitesSafely(objectsToSave, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                btnSave.Enabled = false;
                txtCaption.ReadOnly = true;
                ImageSaved?.Invoke(_webImage.ImageUrl);
            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, true);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                btnDelete.Enabled = false;
                // The id is captured before Delete so listeners still receive it afterwards.
                var id = _webImage.Id;
                _webImage.Delete();
                DeleteImageFromProduct?.Invoke(id);
                // Listeners run before SaveChanges; if it throws, they have already been told, and
                // the control stays visible with Delete disabled.
                GlobalPM.Instance.PersistenceManager.SaveChanges();
                Hide();

            }
            catch (Exception exception)
            {
                LoggingService.Instance.LogException(exception, GlobalPM.Instance.ExCoreInfo, false);
            }
        }

        #endregion
    }
}
