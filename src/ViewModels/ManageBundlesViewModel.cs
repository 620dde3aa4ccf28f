/*
 * Fills a bindable list of bundle view models from the shared bundle query helper, using the
 * global persistence manager, query strategy and logging settings. Errors are logged with the
 * method name and not rethrown.
 */
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ManageBundlesViewModel : BaseViewModel
    {
        #region Fields
        private ObservableCollection<BundleViewModel> _bundles;
        #endregion Fields

        #region constructor
        public ManageBundlesViewModel()
        {
            this.Bundles = new ObservableCollection<BundleViewModel>();
        }
        #endregion constructor

        #region methods
        /// <summary>
        /// Appends to Bundles without clearing it, so each call adds another copy of the bundles
        /// already shown. A reload needs Bundles cleared or replaced first.
        /// </summary>
        public void GetBundles()
        {
              var gpm = GlobalPM.Instance;

            try
            {
                var list = EntityTools.GetBundles(gpm.PersistenceManager, gpm.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, gpm.ExCoreInfo, true);
                // Each returned bundle entity is wrapped in its own view model, in the order the
                // helper returns them.
                foreach (var item in list?.ToList())
                {
                    Bundles.Add(new BundleViewModel(item));
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false, "GetBundles", @"C:\RT2_5 Dev\RT2_5-BETA\HeadOffice2_5\ViewModels\ManageBundlesViewModel.cs", 34);
            }
        }

        #endregion methods


        #region properties
        public ObservableCollection<BundleViewModel> Bundles
        {
            get
            {
                return this._bundles;
            }
            set
            {
                _bundles = value;
                NotifyPropertyChanged("Bundles");
            }
        }
        #endregion properties
    }
}
