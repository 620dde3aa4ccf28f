using DevExpress.XtraEditors;
using System.Drawing;

namespace HeadOffice2_5.Prompts
{
    // A captured picture, fitted to the window, with its name as the title.
    public partial class ShowImage : XtraForm
    {
        public ShowImage(Image image, string name)
        {
            InitializeComponent();
            Text = name;
            pictureImage.Image = image;
        }
    }
}
