using EntityServices.ViewModels;
using RT2_5.Models;
using RT_CoreUi.AWS;
using System.Drawing;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// One pole-display idle image: its row's Id and Inactive flag, and the picture read once from
    /// its URL when the grid first asks for it.
    /// </summary>
    public class PDInactiveImageViewModel : BaseViewModel
    {
        private Image _image;
        private bool _imageRead;

        public PDInactiveImageViewModel(PoleDisplayInactiveImage image)
        {
            Id = image.Id;
            Inactive = image.Inactive;
            ImageUrl = image.ImageUrl;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
        public Image Image
        {
            get
            {
                if (!_imageRead)
                {
                    _imageRead = true;
                    try { _image = AWSImageTools.GetImageFromUrl(ImageUrl); }
                    catch (System.Exception) { _image = null; }
                }
                return _image;
            }
        }
    }
}
