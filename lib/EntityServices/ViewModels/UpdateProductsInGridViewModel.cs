using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class UpdateProductsInGridViewModel : BaseViewModel
    {
        public List<ProductViewModel> Products { get; set; } = new List<ProductViewModel>();
        public object Logs { get => Get<object>(); set => Set(value); }
        public List<CategoryViewModel> Categories { get; set; } = new List<CategoryViewModel>();
        public List<SubCategoryViewModel> SubCategories { get; set; } = new List<SubCategoryViewModel>();
        public List<DepartmentViewModel> Departments { get; set; } = new List<DepartmentViewModel>();
        public List<BrandViewModel> Brands { get; set; } = new List<BrandViewModel>();
        public List<ProductStatusViewModel> ProductStatuses { get; set; } = new List<ProductStatusViewModel>();
    }
}
