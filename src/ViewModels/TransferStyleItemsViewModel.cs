/*
 * Lists styles held by the sending inventory group and holds per-item quantity selections for a
 * transfer to the receiving group. Both collections are created in the constructor, so
 * GetAllStyleItems can clear and refill Styles in place and bound views keep the same instance.
 * SelectedItems is only created here; nothing in this class fills it, and ToInvGroupId plays no
 * part in the style query.
 */
using EntityServices.DTO;
using EntityServices.Interfaces;
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels;

public class TransferStyleItemsViewModel : BaseViewModel
{
    private ObservableCollection<StyleViewModel> _styles;
    private ObservableCollection<TransferStyleQtySelectionViewModel> _selectedItems;
    private Int64 _fromInvGroupId;
    private Int64 _toInvGroupId;

    public TransferStyleItemsViewModel(Int64 fromInvGroupId, Int64 toInvGroupId)
    {
        Styles = new ObservableCollection<StyleViewModel>();
        SelectedItems = new ObservableCollection<TransferStyleQtySelectionViewModel>();
        FromInvGroupId = fromInvGroupId;
        ToInvGroupId = toInvGroupId;
    }
    public ObservableCollection<StyleViewModel> Styles { get => _styles; set { _styles = value; NotifyPropertyChanged(nameof(Styles)); } }
    public ObservableCollection<TransferStyleQtySelectionViewModel> SelectedItems { get => _selectedItems; set { _selectedItems = value; NotifyPropertyChanged(nameof(SelectedItems)); } }
    public Int64 FromInvGroupId { get => _fromInvGroupId; set { _fromInvGroupId = value; NotifyPropertyChanged(nameof(FromInvGroupId)); } }
    public Int64 ToInvGroupId { get => _toInvGroupId; set { _toInvGroupId = value; NotifyPropertyChanged(nameof(ToInvGroupId)); } }
    /// <summary>
    /// Queries styles for FromInvGroupId and keeps only those with more than one style item; with
    /// counts 3, 1 and null, only the style with 3 is added, since a null count compares as false.
    /// A null result leaves Styles empty.
    /// </summary>
    public void GetAllStyleItems()
    {
        Styles.Clear();
        using (var svc = new procGetStylesByInvGroupIdService())
        {
            var items = svc.SearchBy(GlobalPM.Instance.PersistenceManager, new procGetStylesByInvGroupIdSearchDTO(FromInvGroupId), LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
            if(items != null)
            {
                foreach(var item in items.ToList())
                {
                    if(item.StyleItems > 1)
                    {
                        Styles.Add(new StyleViewModel(item.Sku ,item.Description, item.StyleItems.GetValueOrDefault()));
                    }
                }
            }
        }
    }
}
