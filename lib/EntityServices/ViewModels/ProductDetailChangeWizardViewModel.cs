using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace EntityServices.ViewModels
{
    public class ProductDetailChangeWizardViewModel : BaseViewModel
    {
        public string SelectedDepartment { get => Get<string>(); set => Set(value); }
        public object Departments { get => Get<object>(); set => Set(value); }
        public List<Category> CategoryEntities { get; set; } = new List<Category>();
        public object Categories { get => Get<object>(); set => Set(value); }
        public CategoryViewModel SelectedCategory { get => Get<CategoryViewModel>(); set => Set(value); }
        public List<SubCategory> SubCategoryEntities { get; set; } = new List<SubCategory>();
        public object SubCategories { get => Get<object>(); set => Set(value); }
        public SubCategoryViewModel SelectedSubCategory { get => Get<SubCategoryViewModel>(); set => Set(value); }
        public object Products { get => Get<object>(); set => Set(value); }
        public object Brands { get => Get<object>(); set => Set(value); }
        public object ProductStatuses { get => Get<object>(); set => Set(value); }
        public object ProductTypes { get => Get<object>(); set => Set(value); }
        public List<ProductViewModel> SelectedProducts { get; set; } = new List<ProductViewModel>();
        public object ReviewProducts { get => Get<object>(); set => Set(value); }
        public ProductStatusViewModel SelectedProductStatus { get => Get<ProductStatusViewModel>(); set => Set(value); }
        public List<ProductStatus> ProductStatusEntities { get; set; } = new List<ProductStatus>();
    }
}
