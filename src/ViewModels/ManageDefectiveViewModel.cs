/*
 * Builds a two-level list of damaged or defective stock for one inventory group. There is one
 * entry per product with a positive defective quantity, and each entry holds that group's
 * still-unprocessed defective item records for the product. Summary rows and detail rows come from
 * two separate queries and are joined in memory by product id. Nothing here catches exceptions, so
 * query failures reach the caller.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class ManageDefectiveViewModel : BaseViewModel
    {
        #region Fields
        private ObservableCollection<DamagedOrDefectiveViewModel> _defectiveItems;
        #endregion Fields

        #region Constructor
        public ManageDefectiveViewModel()
        {
            DefectiveItems = new ObservableCollection<DamagedOrDefectiveViewModel>();
        }
        #endregion Constructor

        #region properties
        public ObservableCollection<DamagedOrDefectiveViewModel> DefectiveItems
        {
            get
            {
                return _defectiveItems;
            }
            set
            {
                _defectiveItems = value;
                NotifyPropertyChanged("DefectiveItems");
            }
        }
        #endregion properties

        #region methods
        /// <summary>
        /// Clears DefectiveItems first, so each call shows only the given inventory group.
        /// </summary>
        public void GetDefectiveProdutsByInvGroupId(long invGroupId)
        {
            DefectiveItems.Clear();
            using (viewManageDefectiveItemInfoService svc = new viewManageDefectiveItemInfoService())
            {
                RdbQuery q = new RdbQuery(typeof(viewManageDefectiveItemInfo));
                q.AddClause(viewManageDefectiveItemInfoDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                q.AddClause(viewManageDefectiveItemInfoDataRow.DeffectiveQuantityEntityColumn, EntityQueryOp.GT, 0);
                var infoList = svc.ToEntityList(GlobalPM.Instance.PersistenceManager, LoggingService.Instance, q, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);


                //Now all the details
                RdbQuery detailsQuery = new RdbQuery(typeof(DefectiveItem));
                detailsQuery.AddClause(DefectiveItemDataRow.ProcessedEntityColumn, EntityQueryOp.EQ, false);   // Only ones still open
                detailsQuery.AddClause(DefectiveItemDataRow.InvGroupIdEntityColumn, EntityQueryOp.EQ, invGroupId);
                // The span brings each defective item's related product back in the same fetch, so
                // the item view models can read it without another query.
                detailsQuery.AddSpan(EntityRelations.Product_DefectiveItem);
                var dfItemsList = GlobalPM.Instance.GetEntities<DefectiveItem>(detailsQuery);

                foreach (var item in infoList?.ToList())
                {
                    DamagedOrDefectiveViewModel detWrapper = new DamagedOrDefectiveViewModel(item);
                    // Joins on product id. For example, a summary row with Id 42 collects every
                    // open defective item in this group whose ProductId is 42.
                    var detailList = dfItemsList?.Where(i => i.ProductId.Equals(item.Id));
                    foreach (var dfitem in detailList?.ToList())
                    {
                        detWrapper.DefectiveItems.Add(new DefectiveItemViewModel(dfitem));
                    }
                    DefectiveItems.Add(detWrapper);
                }
            }
        }
        #endregion methods
    }
}
