/*
 * Lets the user pick a JPG, JPEG or PNG file and upload it to the S3 bucket named in the global
 * settings under a new unique key. It then saves a PoleDisplayInactiveImage record that holds the
 * returned URL and the key. Browse only fills the path box, and Save reads that box, so a typed
 * path works as well as a picked one. The dialog returns OK only after the record has been handed
 * to the save call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Amazon;
using Amazon.S3;
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT_CoreUi.AWS;

namespace HeadOffice2_5.PoleDisplayConfigurations
{
    public partial class AddOrUpdatePoleDisplayInactiveImage : XtraForm
    {
        public AddOrUpdatePoleDisplayInactiveImage()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Image files (*.jpg, *.jpeg, *.png) | *.jpg; *.jpeg; *.png" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    txtImageFile.Text = dialog.FileName;
            }
        }

        // The picked image goes to the company's S3 bucket; the pole display shows it from there while idle.
        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty or mistyped path fails this check, so nothing is uploaded.
                if (!File.Exists(txtImageFile.Text))
                {
                    XtraMessageBox.Show("Please select an image file.");
                    return;
                }
                // Disabled while the upload is awaited so that a second click cannot start a
                // second upload; every failure path turns it back on.
                btnSave.Enabled = false;
                var s3 = GlobalPM.Instance.BuildS3Settings();
                // With company code "C1" and file "logo.png", this gives "C1_PoleDisplayImage_"
                // plus 32 hex digits plus ".png", so every save makes a new S3 object.
                string key = string.Join("_", GlobalPM.Instance.CompanyCode, "PoleDisplayImage", Guid.NewGuid().ToString("N")) + Path.GetExtension(txtImageFile.Text);
                string url = await AWSImageTools.UploadImageOnly(txtImageFile.Text, key,
                    AWSImageTools.NewClient(s3.AccessKey, s3.SecretAccessKey), s3.S3BucketName, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
                // A blank URL counts as a failed upload: no record is created and the form stays
                // open.
                if (string.IsNullOrWhiteSpace(url))
                {
                    btnSave.Enabled = true;
                    return;
                }
                var image = GlobalPM.Instance.PersistenceManager.CreateEntity<PoleDisplayInactiveImage>();
                image.CompanyCode = GlobalPM.Instance.CompanyCode;
                image.ImageUrl = url;
                image.AWSS3Key = key;
                GlobalPM.Instance.PersistenceManager.AddEntity(image);
                GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { image }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // Setting DialogResult on a modal form closes it.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                btnSave.Enabled = true;
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
