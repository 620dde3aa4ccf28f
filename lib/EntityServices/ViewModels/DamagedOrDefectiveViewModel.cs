/*
 * Describes one damaged or defective product line, built from a transfer's defective item or from
 * a row of the manage-defective view. Each source fills a different subset of the properties.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class DamagedOrDefectiveViewModel : BaseViewModel
    {
        /// <summary>
        /// The empty constructor sets nothing, so callers fill the properties themselves.
        /// </summary>
        public DamagedOrDefectiveViewModel()
        {
        }
        public DamagedOrDefectiveViewModel(TransferDefectiveItem transferDefectiveItem)
        {
            ProductId = transferDefectiveItem.ProductId;
            SkuExtended = transferDefectiveItem.SkuExtended;
            Quantity = transferDefectiveItem.Quantity;
            // Casting decimal to int drops the fraction, so a Quantity of 2.7 gives Quantity_int
            // 2, and a value outside the int range throws OverflowException.
            Quantity_int = (int)transferDefectiveItem.Quantity;
            Cost = transferDefectiveItem.Cost;
            Comment = transferDefectiveItem.Comment;
        }
        /// <summary>
        /// ProductId comes from the view row's Id, and Description, sizes, Color, Sku and
        /// PrimaryVendor are set here but not by the transfer constructor, while Comment is set
        /// only there.
        /// </summary>
        public DamagedOrDefectiveViewModel(viewManageDefectiveItemInfo viewManageDefectiveItemInfo)
        {
            ProductId = viewManageDefectiveItemInfo.Id;
            SkuExtended = viewManageDefectiveItemInfo.SkuExtended;
            Description = viewManageDefectiveItemInfo.Description;
            Size1 = viewManageDefectiveItemInfo.Size1;
            Size2 = viewManageDefectiveItemInfo.Size2;
            Color = viewManageDefectiveItemInfo.Color;
            Quantity = viewManageDefectiveItemInfo.DeffectiveQuantity;
            // DeffectiveQuantity is assigned to both the decimal and the int property without a
            // cast, so nothing is truncated on this path.
            Quantity_int = viewManageDefectiveItemInfo.DeffectiveQuantity;
            Cost = viewManageDefectiveItemInfo.AverageCost;
            Sku = viewManageDefectiveItemInfo.Sku;
            PrimaryVendor = viewManageDefectiveItemInfo.PrimaryVendor;
        }
        public string Comment { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public decimal? Cost { get => Get<decimal?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// DefectiveItems and InvStoreQtyId are set by neither constructor and are left for callers
        /// to fill.
        /// </summary>
        public System.ComponentModel.BindingList<DefectiveItemViewModel> DefectiveItems { get => GetList<System.ComponentModel.BindingList<DefectiveItemViewModel>>(); set => Set(value); }
        public long InvStoreQtyId { get => Get<long>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long ProductId { get => Get<long>(); set => Set(value); }
        public decimal Quantity { get => Get<decimal>(); set => Set(value); }
        public int Quantity_int { get => Get<int>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
    }
}
