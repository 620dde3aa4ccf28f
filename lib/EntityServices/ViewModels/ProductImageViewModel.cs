/*
 * Holds one product image, built either from a stored image record, taking its URL and S3 key, or
 * from a bare file path.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductImageViewModel : BaseViewModel
    {
        public ProductImageViewModel(ProductImage productImage)
        {
            ImageUrl = productImage.ImageUrl;
            S3Key = productImage.S3Key;
        }
        /// <summary>
        /// Sets only FileNamePath; ImageUrl and S3Key stay unset. Neither constructor sets FilePath
        /// or ProductImage.
        /// </summary>
        public ProductImageViewModel(string fileNamePath)
        {
            FileNamePath = fileNamePath;
        }
        public string FileNamePath { get => Get<string>(); set => Set(value); }
        public string FilePath { get => Get<string>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
        public string ProductImage { get => Get<string>(); set => Set(value); }
        public string S3Key { get => Get<string>(); set => Set(value); }
    }
}
