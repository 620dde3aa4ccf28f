/*
 * Builds a web listing group from one product: the product's own data comes from the base copy,
 * the web product id and variant id come from the first variant in the list, and each product in
 * the group gets a mapping row. A product is matched to a variant by equal SkuExtended and
 * ProductSkuExtended.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;


namespace HeadOffice2_5.ViewModels
{
  public class WebSkuGroupViewModel : ProductViewModel
  {
    public WebSkuGroupViewModel(ProductViewModel product, long companyCode, List<ProductViewModel> productsInGroup, List<ASPDNSF_VariantViewModel> variantList) : base(product)
    {
      // An empty variant list gives null here, and both web ids then fall back to empty strings.
      ASPDNSF_VariantViewModel variant = variantList.FirstOrDefault();
      WebProductId = variant?.WebProductId ?? string.Empty;
      WebVariantGUID = variant?.WebVariantGUID ?? string.Empty;
      ProductsInGroup = new ObservableCollection<ASPDNSF_SkuMappingViewModel>();
      // PrimaryVendor is copied again after the base copy constructor, so the group always carries
      // the passed product's vendor.
      this.PrimaryVendor = product.PrimaryVendor;
      foreach (var p in productsInGroup)
      {
        // List.Find returns null when no variant has this extended SKU, and the mapping row is
        // then built with a null variant.
        var aspProduct = variantList.Find(x => x.ProductSkuExtended == p.SkuExtended);
        ProductsInGroup.Add(new ASPDNSF_SkuMappingViewModel(p, companyCode, aspProduct)); 
      }
    }

    private ObservableCollection<ASPDNSF_SkuMappingViewModel> _productsInGroup;
    public ObservableCollection<ASPDNSF_SkuMappingViewModel> ProductsInGroup
    {
      get { return _productsInGroup; }
      set
      {
        _productsInGroup = value;
        NotifyPropertyChanged("ProductsInGroup");
      }
    }

    private string _webProductId;
    public string WebProductId
    {
      get { return _webProductId; }
      set
      {
        _webProductId = value;
        NotifyPropertyChanged("WebProductId");
      }
    }

    /// <summary>
    /// Backs WebVariantGUID despite the field's name.
    /// </summary>
    private string _webProductGUID;
    public string WebVariantGUID
    {
      get { return _webProductGUID; }
      set
      {
        _webProductGUID = value;
        NotifyPropertyChanged("WebVariantGUID");
      }
    }

    public string WebSize
    {
      get
      {
        // Joins the sizes with a space when Size2 has text: Size1 M and Size2 Tall give M Tall;
        // Size2 null or empty gives M; a null Size1 with Size2 Tall gives a leading space, Tall.
        return !string.IsNullOrEmpty(Size2 ?? string.Empty) ? (Size1 ?? string.Empty) + " " + (Size2 ?? string.Empty) : (Size1 ?? string.Empty);
      }
    }
  }
}
