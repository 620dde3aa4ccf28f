/*
 * A form for viewing and managing stored images and for pointing the company and receipt logo
 * settings at images fetched from URLs. The constructor loads active image entities into a list of
 * view models that feeds the lookup's binding source. Choosing an item in the lookup makes it the
 * current image and binds the name label and picture editor to it; replace and delete then act on
 * that current image. Adding, replacing and the logo buttons change the view models and company
 * settings held in memory. Save then gathers each view model's entity, plus the company settings
 * if modified, into one batch save. Delete goes straight through ImageUtils. Most failures are
 * logged and swallowed rather than shown.
 */
using DevExpress.XtraEditors;
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using QBDCls;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.Technician.TestForms
{
    public partial class RtImageTestForm : XtraForm
    {
        /// <summary>
        /// Backing list for bsRtImage, holding the loaded active images plus any added in this
        /// session. It is cleared and refilled rather than replaced, so the binding source and
        /// lookup keep pointing at the same instance.
        /// </summary>
        private List<RtImageViewModel> _rtImages;
        /// <summary>
        /// View model picked in the lookup. It is null until a selection is made and again after a
        /// successful delete; replace and delete do nothing while it is null.
        /// </summary>
        private RtImageViewModel _currentImage;

        /// <summary>
        /// LoadImageFromAWS matches these names against ImageName, so a second click on a logo
        /// button refreshes the existing entry instead of adding another.
        /// </summary>
        public const string CompanyLogoName = "Company Logo";
        public const string ReceiptLogoName = "Receipt Logo";

        /// <summary>
        /// The list must exist before LoadImages, which clears it first.
        /// </summary>
        public RtImageTestForm()
        {
            InitializeComponent();
            _rtImages = new List<RtImageViewModel>();
            LoadImages();
        }

        /// <summary>
        /// Clearing first means a repeat call does not duplicate entries; the search asks only for
        /// rows whose Inactive flag is false.
        /// </summary>
        private void LoadImages()
        {
            _rtImages.Clear();
            using (var svc = new RtImageService())
            {
                var ds = new RtImageSearchDTO() { Inactive = false };
                var entities = svc.SearchBy(GlobalPM.Instance.PersistenceManager, ds,
                    LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                foreach (var entity in entities)
                {
                    _rtImages.Add(new RtImageViewModel(entity));
                }
            }
            // Assigned after the list is filled so the lookup shows the loaded items.
            this.bsRtImage.DataSource = _rtImages;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it with Cancel.
            DialogResult = DialogResult.Cancel;
            return;
        }

        private void btnAddImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Show the Open File dialog. If the user clicks OK, load the picture into a new instance of an 'RtImage' Entity.
                // Then add it into the List so it's available for the user to manage via the UI.
                using (OpenFileDialog opf = new OpenFileDialog())
                {
                    opf.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";
                    opf.Title = "Please select an image file to upload.";
                    opf.InitialDirectory = @"C:\";
                    if (opf.ShowDialog() == DialogResult.OK)
                    {
                        string fileName = opf.FileName;
                        if (File.Exists(fileName))
                        {
                            // Image.FromFile raises OutOfMemoryException for files that are not a
                            // valid image format, and that exception's message contains "Out of
                            // memory"; that case aborts with a message. Any other failure is only
                            // logged, and execution continues with img still null.
                            Image img = null;
                            try
                            {
                                img = Image.FromFile(fileName);
                            }
                            catch (Exception ex)
                            {
                                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                                if (ex.Message.Contains("Out of memory"))
                                {
                                    XtraMessageBox.Show("Could not load image. Out of Memory Exception encounterd.");
                                    return;
                                }
                            }

                            // The new entity keeps the file name without its folder, so
                            // C:\pics\logo.png is listed as "logo.png".
                            RtImage i = RtImage.Create(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            FileInfo info = new FileInfo(fileName);
                            var newImage = new RtImageViewModel(i);
                            newImage.LoadImageData(img);
                            newImage.ImageName = info?.Name ?? string.Empty;
                            _rtImages.Add(newImage);
                            // ResetBindings(false) tells the binding source that the list contents
                            // changed, not its schema, so the lookup picks up the new item.
                            this.bsRtImage.ResetBindings(false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnReplaceImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Replace keeps the existing entity and name and swaps only the image data; if
                // loading fails, img stays null and the current image is left unchanged.
                if (_currentImage != null && _currentImage.EntityIsValid)
                {
                    using (OpenFileDialog opf = new OpenFileDialog())
                    {
                        opf.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";
                        opf.Title = "Please select an image file to upload.";
                        opf.InitialDirectory = @"C:\";
                        if (opf.ShowDialog() == DialogResult.OK)
                        {
                            string fileName = opf.FileName;
                            if (File.Exists(fileName))
                            {
                                Image img = null;
                                try
                                {
                                    img = Image.FromFile(fileName);
                                }
                                catch (Exception ex)
                                {
                                    LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                                    if (ex.Message.Contains("Out of memory"))
                                    {
                                        XtraMessageBox.Show("Could not load image. Out of Memory Exception encounterd.");
                                        return;
                                    }
                                }

                                if (img != null)
                                    _currentImage.LoadImageData(img);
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

        /// <summary>
        /// Old bindings are removed first so the label and picture stop tracking the previously
        /// selected view model.
        /// </summary>
        private void lookupRtImage_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            lblImageName.DataBindings.Clear();
            pictureImage.DataBindings.Clear();
            _currentImage = null;

            // Get the currently selected RtImage, and update 'CurrentImage'
            try
            {
                long imageId;
                // e.Value is the lookup's ValueMember, the Id. If it does not parse, for example
                // when it is null, the current image stays null and both controls stay unbound.
                if(long.TryParse(e.Value?.ToString(), out imageId))
                {
                    var img = _rtImages.FirstOrDefault(f => f.Id.Equals(imageId));
                    _currentImage = img as RtImageViewModel;

                    lblImageName.DataBindings.Add(EntityTools.NewDataBinding<RtImageViewModel, string>("Text", _currentImage, c => c.ImageName));
                    pictureImage.DataBindings.Add(EntityTools.NewDataBinding<RtImageViewModel, Image>("Image", _currentImage, c => c.Image));
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Starts true so that when nothing needs saving the form still closes with OK.
            var result = true;
            try
            {
                // Iterate over all Images, saving changes if needed
                var entities = new EntityList<Entity>();
                if (_rtImages?.Count > 0)
                {
                    foreach (var rtImage in _rtImages)
                    {
                        // SaveToEntity returns the entity to persist, or null; the Contains check
                        // keeps the same entity from being queued twice.
                        var image = rtImage.SaveToEntity();
                        if (image != null && !entities.Contains(image))
                            entities.Add(image);
                    }
                }
                // The logo buttons change ids on CompanySettings, so it is included in the same
                // batch once its row is modified.
                if (GlobalPM.Instance.CompanySettings.RowState == System.Data.DataRowState.Modified)
                {
                    entities.Add(GlobalPM.Instance.CompanySettings);
                }
                if (entities.Count > 0)
                {
                    // A null save response or a null SaveResult counts as failure, which leaves
                    // the form open; so does an exception, which is logged.
                    result = GlobalPM.Instance.SaveEntitesSafely(entities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel)?.SaveResult?.Ok == true;
                }
                if (result)
                {
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return;
        }

        private void btnDeleteImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletion happens at once through ImageUtils rather than waiting for Save.
                if (_currentImage != null && _currentImage?.EntityIsValid == true)
                {
                    var result = ImageUtils.Instance.DeleteRtImage(GlobalPM.Instance.PersistenceManager, _currentImage.Entity);
                    // Only on success are the view model removed from the list and the controls
                    // unbound; on failure the selection stays as it was.
                    if (result)
                    {
                        _rtImages.Remove(_currentImage);
                       
                        lblImageName.DataBindings.Clear();
                        pictureImage.DataBindings.Clear();
                        _currentImage = null;
                    }
                }
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            // Set the datasource property to the list again to force a refresh
            this.bsRtImage.DataSource = _rtImages;
            // The rebinding and refresh run whether or not the delete succeeded or threw.
            this.lookupRtImage.Refresh();
        }

        /// <summary>
        /// Fetches an image from a URL and attaches it to the view model whose ImageName equals
        /// imagename, creating a new entity and view model if none exists. The result is null when
        /// the URL is blank or whitespace, when the fetch yields no image, or when an exception is
        /// logged.
        /// </summary>
        private RtImageViewModel LoadImageFromAWS(string imageUrl, string imagename)
        {
            RtImageViewModel rtImage = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(imageUrl))
                {
                    var sw = System.Diagnostics.Stopwatch.StartNew();

                    var image = RT_CoreUi.AWS.AWSImageTools.GetImageFromUrl(imageUrl);

                    sw.Stop();

                    if (image != null)
                    {
                        rtImage = _rtImages.FirstOrDefault(f => f.ImageName.Equals(imagename));
                        if (rtImage == null)
                        {
                            var entity = RtImage.Create(GlobalPM.Instance.PersistenceManager,
                                LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            rtImage = new RtImageViewModel(entity);
                            rtImage.LoadImageData(image);
                            rtImage.ImageName = imagename;
                            _rtImages.Add(rtImage);
                        }
                        else
                        {
                            // An existing entry keeps its entity and only has its image data
                            // reloaded.
                            rtImage.LoadImageData(image);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
            return rtImage;
        }

        /// <summary>
        /// Points the company settings' logo id at the fetched image's entity. Nothing is persisted
        /// here; Save picks up the change when the settings row is modified.
        /// </summary>
        private void btnUseCompanyLogo_Click(object sender, EventArgs e)
        {
            try
            {
                var rtImage = LoadImageFromAWS(GlobalPM.Instance.CompanyInfo.CompanyLogoImageUrl, CompanyLogoName);
                if (rtImage?.EntityIsValid == true)
                {
                    GlobalPM.Instance.CompanySettings.CompanyLogoImageId = rtImage.Entity.Id;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnUseReceiptLogo_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the company logo button, but using the receipt logo URL, the
                // receipt logo name and the ReceiptLogoImageId setting.
                var rtImage = LoadImageFromAWS(GlobalPM.Instance.CompanyInfo.CompanyReceiptLogoUrl, ReceiptLogoName);
                if (rtImage?.EntityIsValid == true)
                {
                    GlobalPM.Instance.CompanySettings.ReceiptLogoImageId = rtImage.Entity.Id;
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
