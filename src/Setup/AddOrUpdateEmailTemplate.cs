/*
 * Edits one email template through a view model that the constructor binds to the name, order
 * type, subject, body, enabled and inactive controls. Clicking a keyword inserts it into whichever
 * of the subject or body was entered last, and images uploaded to S3 are listed beside the body,
 * where they can insert an image tag into it. Saving copies the view model onto a new or loaded
 * template entity, builds entities for images not yet stored, and saves them all in one batch. The
 * form closes with OK only when that save succeeds.
 */
#region Using Directives

using DevExpress.Utils;
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.AWS;
using RT_CoreUi.Widgets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HeadOffice2_5.UserControls;
using HeadOffice2_5.UserControls.Widgets;

#endregion Using Directives

namespace HeadOffice2_5.Setup
{
    public partial class AddOrUpdateEmailTemplate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// View model that every bound control reads and writes; save, keyword insertion and image
        /// handling all go through it.
        /// </summary>
        private EmailTemplateViewModel _templateVm;
        /// <summary>
        /// Choices shown by the order type lookup; the lookup's ValueMember is Id, so the chosen Id
        /// is what lands in TypeEnum.
        /// </summary>
        private List<GeneralLookupViewModel> _orderTypes;
        /// <summary>
        /// Chooses where a keyword goes. It stays false until the subject is entered, so the body
        /// is the default target; the keyword list has no Enter handler, so clicking it does not
        /// change the flag.
        /// </summary>
        private bool _cursorInSubject;
        /// <summary>
        /// Template being saved, set just before AddImageEntities runs so that method can read its
        /// Id.
        /// </summary>
        private EmailTemplate _emailTemplate;

        /// <summary>
        /// The binding and keyword setup must follow InitializeComponent, because the controls do
        /// not exist until it runs.
        /// </summary>
        public AddOrUpdateEmailTemplate(string title, EmailTemplateViewModel templateVm)
        {
            this.InitializeComponent();

            this.Text = title;
            this._templateVm = templateVm;
            this._orderTypes = new List<GeneralLookupViewModel>();
            this._orderTypes.Add(new GeneralLookupViewModel(1, EmailTypeEnum.Order.ToString()));
            this._orderTypes.Add(new GeneralLookupViewModel(8, EmailTypeEnum.OrderCommitted.ToString()));
            this._orderTypes.Add(new GeneralLookupViewModel(6, EmailTypeEnum.PurchaseOrder.ToString()));
            this._orderTypes.Add(new GeneralLookupViewModel(7, EmailTypeEnum.RefundReceipt.ToString()));
            this._orderTypes.Add(new GeneralLookupViewModel(9, EmailTypeEnum.Notification.ToString()));

            // Replaces the design-time type source with the real list, so the lookup has rows to
            // show.
            this.bsOrderType.DataSource = this._orderTypes;

            // Each binding ties a control property, named as a string, to a view model member, so
            // the controls and the view model stay in step without copying code.
            this.lookupOrderType.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, int>
                                              ("EditValue", this._templateVm, c => c.TypeEnum));

            this.memoSubject.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, string>
                                              ("Text", this._templateVm, c => c.Subject));

            this.memoBody.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, string>
                                              ("HtmlText", this._templateVm, c => c.Body));

            // Binding Enabled to AllowEditBody lets the view model lock the body editor.
            this.memoBody.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, bool>
                                              ("Enabled", this._templateVm, c => c.AllowEditBody));

            this.chkInactive.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, bool>
                                              ("Checked", this._templateVm, c => c.Inactive));

            this.txtTemplateName.DataBindings.Add(EntityTools.NewDataBinding<EmailTemplateViewModel, string>
                                             ("Text", this._templateVm, c => c.TemplateName));

            // Each bracketed keyword is inserted into the subject or body as literal text when it
            // is double-clicked.
            this.listBoxKeywords.Items.Add("[CompanyName]");
            this.listBoxKeywords.Items.Add("[StoreName]");
            this.listBoxKeywords.Items.Add("[StoreAddress1]");
            this.listBoxKeywords.Items.Add("[StoreAddress2]");
            this.listBoxKeywords.Items.Add("[StoreCity]");
            this.listBoxKeywords.Items.Add("[StoreState]");
            this.listBoxKeywords.Items.Add("[StoreZip]");
            this.listBoxKeywords.Items.Add("[StorePhone]");
            this.listBoxKeywords.Items.Add("[OrderNum]");
            this.listBoxKeywords.Items.Add("[CustFirstName]");
            this.listBoxKeywords.Items.Add("[CustLastName]");
            this.listBoxKeywords.Items.Add("[CustFullName]");
            this.listBoxKeywords.Items.Add("[CustStoreCredit]");
            this.listBoxKeywords.Items.Add("[CustUdf1]");
            this.listBoxKeywords.Items.Add("[CustUdf2]");
            this.listBoxKeywords.Items.Add("[CustUdf3]");
            this.listBoxKeywords.Items.Add("[CustUdf4]");
            this.listBoxKeywords.Items.Add("[CustUdf5]");
            this.listBoxKeywords.Items.Add("[CustUdf6]");
            this.listBoxKeywords.Items.Add("[CustUdf7]");
            this.listBoxKeywords.Items.Add("[CustUdf8]");
            this.listBoxKeywords.Items.Add("[VendorName]");
            this.listBoxKeywords.Items.Add("[PurchaseOrderNumber]");
            this.listBoxKeywords.Items.Add("[ReferenceNumber]");

            // Runs last so the image panels are built from the images the view model already
            // holds.
            this.LoadExistingImages();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it and returns Cancel to the
            // caller.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A TypeEnum of 0 or less means no order type row was chosen; the lookup shows its
                // null text in that case.
                if (this._templateVm.TypeEnum <= 0)
                {
                    XtraMessageBox.Show("You must set the Order Type.");
                    return;
                }

                if (string.IsNullOrWhiteSpace(this._templateVm.Subject))
                {
                    XtraMessageBox.Show("The Subject cannot be blank.");
                    return;
                }

                var result = new EntityList<Entity>();
                EmailTemplate emailTemplate = null;

                // An Id of 0 or less marks a new template, so a fresh entity is created; otherwise
                // the stored one is fetched by Id.
                if (this._templateVm.Id <= 0)
                {
                    emailTemplate = EmailTemplate.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode,
                                            EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
                else
                {
                    using (var service = new EmailTemplateService())
                    {
                        emailTemplate = service.GetById(GlobalPM.Instance.PersistenceManager, this._templateVm.Id,
                                                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    }
                }

                // A missing or null-entity result skips the save entirely, and the form stays open
                // with no message.
                if (emailTemplate != null && !emailTemplate.IsNullEntity)
                {
                    emailTemplate.TypeEnum = this._templateVm.TypeEnum;
                    // Null text fields are stored as empty strings.
                    emailTemplate.Subject = this._templateVm.Subject ?? string.Empty;
                    emailTemplate.Body = this._templateVm.Body ?? string.Empty;
                    emailTemplate.Inactive = this._templateVm.Inactive;
                    emailTemplate.TemplateName = this._templateVm.TemplateName ?? string.Empty;

                    result.Add(emailTemplate);

                    // Counts images added in this session, which carry Id 0 until they are saved.
                    var total = this._templateVm.EmailTemplateImages.Count(c => c.Id.Equals(0));
                    if (total > 0)
                    {
                        // Runs before the image entities are built, since each one copies the
                        // template's Id when it is created.
                        GlobalPM.Instance.PersistenceManager.ForceIdFixup();
                    
                        this._emailTemplate = emailTemplate;
                        var addImgResult = this.AddImageEntities();
                        if (addImgResult?.ResultList?.Count > 0)
                        {
                            result.AddRange(addImgResult.ResultList);
                        }
                    }
                    
                    // The template and its new images go into one list and are saved together.
                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(result, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    // Only a save result that is present and reports Ok closes the form; any other
                    // outcome leaves it open.
                    if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                    {
                        XtraMessageBox.Show("Template Saved.");
                        this.DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and the form stays open with the user's edits intact.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void listBoxKeywords_DoubleClick(object sender, EventArgs e)
        {
            // The new text goes into the view model, not straight into the control, so the bound
            // property holds the result.
            if (this._cursorInSubject)
            {
                string keywordAdded = this.AddKeyword(this.memoSubject);
                this._templateVm.Subject = keywordAdded;
            }
            else
            {
                string keywordAdded = this.AddKeyword(this.memoBody);
                this._templateVm.Body = keywordAdded;
            }
        }

        /// <summary>
        /// Inserts the selected keyword at the caret. For example, text "Hi " with the caret at 3
        /// and "[CustFirstName]" selected gives "Hi [CustFirstName]". If nothing is selected,
        /// SelectedItem is null, the exception is logged, and the text is returned unchanged.
        /// </summary>
        private string AddKeyword(MemoEdit memoEdit)
        {
            string result = memoEdit.Text;

            try
            {
                int selectionStart = memoEdit.SelectionStart;
                var keyword = this.listBoxKeywords.SelectedItem.ToString();
                string fixedString = memoEdit.Text;
                fixedString = fixedString.Insert(selectionStart, keyword);
                result = fixedString;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return result;
        }

        /// <summary>
        /// Inserts the selected keyword at the rich editor's caret and returns the resulting HTML.
        /// On any exception it logs and returns the HTML it read first.
        /// </summary>
        private string AddKeyword(RtRichTextEdit memoEdit)
        {
            string result = memoEdit.HtmlText;

            try
            {
                var keyword = this.listBoxKeywords.SelectedItem.ToString();
                memoEdit.InsertText(keyword);
                result = memoEdit.HtmlText;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return result;
        }

        /// <summary>
        /// Inserts a tag built from the image caption at the body caret; for caption "logo" the tag
        /// is "[IMG:logo]". HtmlText is assigned again at the end either way, so a failure puts
        /// back the HTML read before the insert.
        /// </summary>
        private void AddImageToBody(EmailTemplateImageViewModel imageVM)
        {
            string result = this.memoBody.HtmlText;

            try
            {
                var keyword = "[IMG:" + imageVM.Caption + "]";
                this.memoBody.InsertText(keyword);
                result = this.memoBody.HtmlText;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            this.memoBody.HtmlText = result;
        }

        private void memoBody_Enter(object sender, EventArgs e)
        {
            this._cursorInSubject = false;
        }

        private void memoSubject_Enter(object sender, EventArgs e)
        {
            this._cursorInSubject = true;
        }

        /// <summary>
        /// Builds one image entity for each view-model image whose Id is 0 or less. Each entity is
        /// keyed to the Id of the template entity being saved when this runs.
        /// </summary>
        private MethodResult<Entity> AddImageEntities()
        {
            // Makes sure ResultList exists before items are added, whatever the MethodResult
            // constructor sets.
            MethodResult<Entity> result = new MethodResult<Entity>();
            if (result.ResultList == null)
            {
                result.ResultList = new List<Entity>();
            }

            foreach (var item in this._templateVm.EmailTemplateImages)
            {
                // Images loaded from storage have positive Ids and are skipped, so only new images
                // get entities.
                if (item.Id <= 0)
                {
                    var emailImage = EmailTemplateImage.Create
                                                (
                                                    GlobalPM.Instance.PersistenceManager,
                                                    item.CompanyCode,
                                                    this._emailTemplate.Id,
                                                    item.ImageUrl,
                                                    item.Name,
                                                    item.Caption,
                                                    item.S3Key,
                                                    item.Tag
                                                );

                    result.ResultList.Add(emailImage);
                }
            }

            return result;
        }

        /// <summary>
        /// Asks for an image file and passes it to SendNewImage. If the dialog is cancelled, the
        /// file name stays empty and an empty result is returned.
        /// </summary>
        private MethodResult<Entity> AddNewImage()
        {
            MethodResult<Entity> result = new MethodResult<Entity>();

            try
            {
                string imageFile = string.Empty;
                using (OpenFileDialog dlgOpenFile = new OpenFileDialog())
                {
                    dlgOpenFile.Filter = "Image files (*.jpg, *.jpeg, *.jpe, *.jfif, *.png, *.bmp, *.gif) | *.jpg; *.jpeg; *.jpe; *.jfif; *.png; *.bmp; *.gif";

                    dlgOpenFile.Title = "Please select an image file to upload.";
                    dlgOpenFile.InitialDirectory = @"C:\";
                    if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                    {
                        imageFile = dlgOpenFile.FileName;
                    }
                }

                if (string.IsNullOrWhiteSpace(imageFile))
                    return result;

                result = this.SendNewImage(imageFile);
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return result;
        }

        /// <summary>
        /// Uploads the image to S3, adds a view model for it with Id 0, and shows it in the image
        /// panel. Nothing is saved to the database here; that happens in btnSave_Click.
        /// </summary>
        private MethodResult<Entity> SendNewImage(string imagePath)
        {
            MethodResult<Entity> result = new MethodResult<Entity>();

            if (!string.IsNullOrWhiteSpace(imagePath))
            {
                var newFileName = string.Join("_", "ETI", Path.GetFileNameWithoutExtension(imagePath), DateTime.Now.ToFileTimeUtc(), Path.GetExtension(imagePath));

                if (File.Exists(imagePath))
                {
                    // The company code prefix keeps each company's keys apart in the shared
                    // bucket.
                    var s3Key = string.Join("_", GlobalPM.Instance.CompanyCode, newFileName);
                    var awsS3 = GlobalPM.Instance.BuildS3Settings();
                    try
                    {
                        string url = AWSImageTools.UploadImage_Unsafe
                        (
                            imagePath,
                            s3Key,
                            AWSImageTools.NewClient(awsS3.AccessKey, awsS3.SecretAccessKey),
                            awsS3.S3BucketName,
                            LoggingService.Instance,
                            GlobalPM.Instance.ExCoreInfo
                        );

                        // Id 0 marks the image as unsaved, which the save count and
                        // AddImageEntities both rely on.
                        var templateImageVm = new EmailTemplateImageViewModel(GlobalPM.Instance.CompanyCode, 0, url);
                        templateImageVm.S3Key = s3Key;
                        templateImageVm.Tag = Path.GetFileNameWithoutExtension(imagePath);
                        templateImageVm.Name = Path.GetFileNameWithoutExtension(imagePath);
                        templateImageVm.Caption = Path.GetFileNameWithoutExtension(imagePath);
                        
                        this._templateVm.EmailTemplateImages.Add(templateImageVm);

                        var imageDisplay = new EmailImageDisplay(templateImageVm, false);
                        // For images added in this session, deleting removes the view model entry
                        // as well as hiding the panel, so no entity is built for it on save.
                        imageDisplay.DeleteImageFromProduct += deletedId =>
                        {
                            this._templateVm.EmailTemplateImages.Remove(templateImageVm);
                            imageDisplay.Hide();
                        };
                        imageDisplay.EmailImageAction += this.Uc_EmailImageAction;
                        this.stackImages.Controls.Add(imageDisplay);
                    }
                    catch (Exception exAws)
                    {
                        LoggingService.Instance.LogException(exAws, GlobalPM.Instance.ExCoreInfo);
                        // An upload failure is logged and noted in the result's Log; the image is
                        // not added to the view model or the panel.
                        result.Log = result.Log + "AWSS3 Related Exception: " + exAws.Message + ". Continuing.";
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Only the None action with a payload of exactly EmailTemplateImageViewModel inserts an
        /// image tag; a derived type fails the GetType check, and every other action does nothing.
        /// </summary>
        private void Uc_EmailImageAction(EmailImageActionEnum actionType, object payload = null)
        {
            switch(actionType)
            {
                case EmailImageActionEnum.None:
                    if (payload != null && payload.GetType() == typeof(EmailTemplateImageViewModel))
                    {
                        this.AddImageToBody(payload as EmailTemplateImageViewModel);
                    }
                    break;
                default:
                    break;
            }
        }

        private void LoadExistingImages()
        {
            // Works on a copy of the list, so changes to the view model collection do not affect
            // this loop.
            var imagesVm = this._templateVm.EmailTemplateImages.ToList();

            foreach (var image in imagesVm)
            {
                var imageDisplay = new EmailImageDisplay(image, false);
                // Existing images use Uc_DeleteImageFromProduct, which only hides panels; their
                // view model entries are not removed.
                imageDisplay.DeleteImageFromProduct += this.Uc_DeleteImageFromProduct;
                imageDisplay.EmailImageAction += this.Uc_EmailImageAction;
                this.stackImages.Controls.Add(imageDisplay);
            }
        }

        /// <summary>
        /// Hides every panel whose ProductImageId equals the id passed in; each control in the
        /// panel is cast to ImageDisplay.
        /// </summary>
        private void Uc_DeleteImageFromProduct(long id)
        {
            foreach (ImageDisplay ctrl in this.stackImages.Controls)
            {
                if (ctrl.ProductImageId.Equals(id))
                {
                    ctrl.Hide();
                }
            }
        }

        private void Ctrl_SendImageUrl(string imageUrl, string s3Key, string sku)
        {
            
        }

        private void bgwLoadExistingImages_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void bgwLoadExistingImages_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Whatever AddNewImage returns, including its Log, is not shown to the user; any exception
        /// is logged.
        /// </summary>
        private void btnAddImageNew_Click(object sender, EventArgs e)
        {
            try
            {
                var result = this.AddNewImage();
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        private void btnAddImageExisting_Click(object sender, EventArgs e)
        {
        }
    }
}
