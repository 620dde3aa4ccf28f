using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class ProductImageViewModel : BaseViewModel
    {
        public ProductImageViewModel(ProductImage productImage)
        {
            S3Key = productImage.S3Key;
            ImageUrl = productImage.ImageUrl;
        }
        public ProductImageViewModel(string fileNamePath)
        {
            FileNamePath = fileNamePath;
        }
        public string FilePath { get => Get<string>(); set => Set(value); }
        public string ProductImage { get => Get<string>(); set => Set(value); }
        public string S3Key { get => Get<string>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
        public string FileNamePath { get => Get<string>(); set => Set(value); }
    }
}
