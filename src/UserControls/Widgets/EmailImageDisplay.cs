using System;
using DevExpress.XtraEditors;
using EntityServices.Enums;
using EntityServices.ViewModels;

namespace HeadOffice2_5.UserControls.Widgets
{
    public delegate void EmailImageActionEvent(EmailImageActionEnum actionType, object payload = null);

    // One image of an e-mail template: its picture and caption, and a button that asks the template editor to put its tag in the body.
    public partial class EmailImageDisplay : XtraUserControl
    {
        private readonly EmailTemplateImageViewModel _image;

        public event ProductImageDeleteEvent DeleteImageFromProduct = (a) => { };
        public event EmailImageActionEvent EmailImageAction = (a, b) => { };

        public EmailImageDisplay(EmailTemplateImageViewModel image, bool isReadonly)
        {
            _image = image;
            InitializeComponent();
            pictureBox1.ImageLocation = image.ImageUrl;
            lblCaption.Text = image.Caption;
            btnInsert.Visible = !isReadonly;
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            EmailImageAction?.Invoke(EmailImageActionEnum.None, _image);
        }
    }
}
