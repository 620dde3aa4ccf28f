/*
 * Holds one product row in a transfer quantity selection: identifying text, sizes and colour,
 * stock at the sending and receiving stores, and the quantity chosen. SurplusQty has no field and
 * is computed from StoreQty and SelectedQty, and only the SelectedQty setter raises notification
 * for it. SelectedQty is not set by the constructor, so a new row starts at zero selected with
 * SurplusQty equal to StoreQty.
 */
using EntityServices.ViewModels;
using System;

namespace HeadOffice2_5.ViewModels;

public class TransferStyleQtySelectionViewModel : BaseViewModel
{
    /// <summary>
    /// Description comes before sku in the parameter list, unlike the property order, so callers
    /// must pass them in this order.
    /// </summary>
    public TransferStyleQtySelectionViewModel(Int64 productId, string description, string sku, string skuExtended, string size1, string size2, string color, Int32 storeQty, Int32 destinationStoreQty)
    {
        ProductId = productId;
        Sku = sku;
        SkuExtended = skuExtended;
        Description = description;
        Size1 = size1;
        Size2 = size2;
        Color = color;
        StoreQty = storeQty;
        DestinationStoreQty = destinationStoreQty;
    }
    private Int64 _productId;
    private string _sku;
    private string _description;
    private string _size1;
    private string _size2;
    private string _color;
    private Int32 _storeQty;
    private Int32 _destinationStoreQty;
    private string _skuExtended;
    private Int32 _selectedQty;

    public Int64 ProductId { get => _productId; set { _productId = value; NotifyPropertyChanged(nameof(ProductId)); } }
    public string Sku { get => _sku; set { _sku = value; NotifyPropertyChanged(nameof(Sku)); } }
    public string SkuExtended { get => _skuExtended; set { _skuExtended= value; NotifyPropertyChanged(nameof(SkuExtended)); } }
    public string Description { get => _description; set { _description = value; NotifyPropertyChanged(nameof(Description)); } }
    public string Size1 { get => _size1; set { _size1 = value; NotifyPropertyChanged(nameof(Size1)); } }
    public string Size2 { get => _size2; set { _size2 = value; NotifyPropertyChanged(nameof(Size2)); } }
    public string Color { get => _color; set { _color = value; NotifyPropertyChanged(nameof(Color)); } }
    public Int32 StoreQty { get => _storeQty; set { _storeQty = value; NotifyPropertyChanged(nameof(StoreQty)); } }
    /// <summary>
    /// DestinationStoreQty is display data only; it does not enter into SurplusQty.
    /// </summary>
    public Int32 DestinationStoreQty { get => _destinationStoreQty; set { _destinationStoreQty = value; NotifyPropertyChanged(nameof(DestinationStoreQty)); } }
    /// <summary>
    /// Also notifies SurplusQty so bindings recompute it; with 10 in store, changing the selection
    /// from 4 to 7 moves the shown surplus from 6 to 3.
    /// </summary>
    public Int32 SelectedQty { get => _selectedQty; set { _selectedQty = value; NotifyPropertyChanged(nameof(SelectedQty)); NotifyPropertyChanged(nameof(SurplusQty)); } }
    /// <summary>
    /// Stock left at the sending store after the selection, for example 10 in store and 4 selected
    /// gives 6. It is negative when the selection exceeds stock, and no change notification is
    /// raised for it when StoreQty changes.
    /// </summary>
    public Int32 SurplusQty { get => StoreQty - SelectedQty; }
}
