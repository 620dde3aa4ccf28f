/*
 * Loads the current company's brands and keeps two parallel lists: the brand entities and the
 * bindable Brands view models built from them. GetBrands fills both, filtered by the global
 * company code, and then caches product reference counts for each brand. The add, remove and
 * lookup methods read those caches, so GetBrands must run first. Lookups return null before
 * loading or when no row matches. Load errors are logged rather than thrown.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ManageBrandsViewModel : BaseViewModel
    {
        #region Fields
        private ObservableCollection<BrandViewModel> _brands;
        private EntityList<Brand> _brandEntities;
        private EntityList<viewBrandProductRefCount> _countList;
        #endregion Fields

        #region constructor
        public ManageBrandsViewModel()
        {
            Brands = new ObservableCollection<BrandViewModel>();
        }
        #endregion constructor

        #region properties

        
        public ObservableCollection<BrandViewModel> Brands
        {
            get { return _brands; }
            set 
            { 
                _brands = value;
                NotifyPropertyChanged("Brands");
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Rebuilds both lists from scratch. The entity list is replaced before the query runs, so
        /// if the query throws, the entity list is left empty and Brands stays cleared. The product
        /// reference counts are refreshed only when the brand load succeeds.
        /// </summary>
        public void GetBrands()
        {
            _brandEntities = new EntityList<Brand>();
            Brands.Clear();
            try
            {
                using (BrandService svc = new BrandService())
                {
                    RdbQuery q = new RdbQuery(typeof(Brand));
                    q.AddClause(BrandDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);
                    _brandEntities = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    var list = _brandEntities?.ToList();
                    foreach (var item in list)
                    {
                        Brands.Add(new BrandViewModel(item));
                    }
                }

                _countList = GlobalPM.Instance.PersistenceManager.GetEntities<viewBrandProductRefCount>(GlobalPM.Instance.GetQueryStrategy());

            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }
        }

        /// <summary>
        /// Keeps the entity list and the bound list in step. Needs GetBrands to have run, since the
        /// entity list is null until then.
        /// </summary>
        internal void AddNewBrand(Brand brand)
        {
            _brandEntities.Add(brand);
            Brands.Add(new BrandViewModel(brand));
        }

        /// <summary>
        /// Matches the entity Id against the view model's BrandCode, so both must hold the same
        /// key.
        /// </summary>
        internal Brand GetEntity(BrandViewModel selected)
        {
            return _brandEntities?.FirstOrDefault(i => i.Id.Equals(selected.BrandCode));
        }


        internal void RemoveBrand(BrandViewModel selected, Brand brand)
        {
            _brandEntities.Remove(brand);
            Brands?.Remove(selected);
        }

        internal viewBrandProductRefCount GetBrandProductCount(long brandId)
        {
            return _countList?.FirstOrDefault(i => i.Id.Equals(brandId));
        }
        #endregion methods
    }
}
