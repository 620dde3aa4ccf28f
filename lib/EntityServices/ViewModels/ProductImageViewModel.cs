using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ProductImageViewModel : BaseViewModel
    {
        public string FilePath { get => Get<string>(); set => Set(value); }
        public string ProductImage { get => Get<string>(); set => Set(value); }
        public string S3Key { get => Get<string>(); set => Set(value); }
        public string ImageUrl { get => Get<string>(); set => Set(value); }
    }
}
