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
    public class UpdateProductsInGridViewModel : BaseViewModel
    {
        public List<ProductViewModel> Products { get => GetList<List<ProductViewModel>>(); set => Set(value); }
        public object Logs { get => Get<object>(); set => Set(value); }
        public List<CategoryViewModel> Categories { get => GetList<List<CategoryViewModel>>(); set => Set(value); }
        public List<SubCategoryViewModel> SubCategories { get => GetList<List<SubCategoryViewModel>>(); set => Set(value); }
        public List<DepartmentViewModel> Departments { get => GetList<List<DepartmentViewModel>>(); set => Set(value); }
        public List<BrandViewModel> Brands { get => GetList<List<BrandViewModel>>(); set => Set(value); }
        public List<ProductStatusViewModel> ProductStatuses { get => GetList<List<ProductStatusViewModel>>(); set => Set(value); }
    }
}
