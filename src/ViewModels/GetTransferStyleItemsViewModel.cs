/*
 * Lists the style items for one SKU with quantities in a source and a destination group. The
 * constructor only stores the SKU and the two group ids and creates an empty StyleItems
 * collection. Nothing is loaded until PopulateStyleItems is called. That method reads the current
 * Sku and ids through procGetTransferStyleItemService and fills StyleItems with one
 * TransferStyleQtySelectionViewModel per result.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using RT2_5.Models;
using IdeaBlade.Persistence;
using EntityServices.DTO;
using System.Windows;

namespace HeadOffice2_5.ViewModels
{
    public class GetTransferStyleItemsViewModel : BaseViewModel
    {
        private string _sku;
        private ObservableCollection<TransferStyleQtySelectionViewModel> _styleItems;
        private long _fromInvGroupId;
        private long _toInvGroupId;

        public GetTransferStyleItemsViewModel(string sku, long fromInvGroupId, long toInvGroupId)
        {
            Sku = sku;
            StyleItems = new ObservableCollection<TransferStyleQtySelectionViewModel>();
            FromInvGroupId = fromInvGroupId;
            ToInvGroupId = toInvGroupId;
        }

        public string Sku
        {
            get => _sku;
            set
            {
                _sku = value;
                NotifyPropertyChanged("Sku");
            }
        }

        public ObservableCollection<TransferStyleQtySelectionViewModel> StyleItems
        {
            get => _styleItems;
            set
            {
                _styleItems = value;
                NotifyPropertyChanged("StyleItems");
            }
        }

        public long FromInvGroupId
        {
            get => _fromInvGroupId;
            set
            {
                _fromInvGroupId = value;
                NotifyPropertyChanged("FromInvGroupId");
            }
        }

        public long ToInvGroupId
        {
            get => _toInvGroupId;
            set
            {
                _toInvGroupId = value;
                NotifyPropertyChanged("ToInvGroupId");
            }
        }

        /// <summary>
        /// Clears first so each call replaces rather than appends. Because the clear comes before
        /// the query, a failed query leaves the list empty or holding only rows added before the
        /// error. The exception is logged and not rethrown.
        /// </summary>
        public void PopulateStyleItems()
        {
            StyleItems.Clear();
            try
            {
                using (procGetTransferStyleItemService srvc = new procGetTransferStyleItemService())
                {
                    // The search is scoped by the company code from GlobalPM as well as by the SKU
                    // and both group ids.
                    EntityList<procGetTransferStyleItem> items = srvc.SearchBy(GlobalPM.Instance.PersistenceManager,
                        new procGetTransferStyleItemsSearchDTO(GlobalPM.Instance.CompanyCode, Sku, FromInvGroupId, ToInvGroupId),
                        LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    // A null result adds no rows. A missing ToStoreQty is shown as 0, while
                    // FromStoreQty is passed through unchanged.
                    if (items != null)
                        foreach (procGetTransferStyleItem item in items.ToList())
                            StyleItems.Add(new TransferStyleQtySelectionViewModel(item.ProductId, item.Description, item.Sku, 
                                item.SkuExtended, item.Size1, item.Size2, item.Color, item.FromStoreQty, item.ToStoreQty ?? 0));
                }
            }
            catch(Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
    }
}
