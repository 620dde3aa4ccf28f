/*
 * Builds a row for choosing how many defective units of one product to return. It starts either
 * from one of three database view rows or from a list of already chosen defective items. Several
 * properties are assigned here but not declared here, so they come from
 * DamagedOrDefectiveViewModel: product identity, sizes, color, cost, Quantity and DefectiveItems.
 * The members added here are the return quantity, vendor details, sender and serial number, and
 * each raises NotifyPropertyChanged after storing. The row-based constructors start ReturnQty at 0
 * with an empty DefectiveItems list, while the list-based one derives both from the items passed
 * in.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class SpecifyDefectiveQtyViewModel : DamagedOrDefectiveViewModel
    {
        private int _returnQty;
        private string _vendorItemNum;
        private string _vendorUPC;
        private string _sentBy;
        private string _vendor;
        private long? _vendorId;
        private string _serialNumber;
        private long? _serialNumberId;

        /// <summary>
        /// Only this source row carries vendor data, so this is the only row constructor that fills
        /// Vendor, VendorId, VendorItemNum and VendorUPC. Cost comes from the row's Cost rather
        /// than an average.
        /// </summary>
        public SpecifyDefectiveQtyViewModel(viewDefectiveQtyByVendor item, string sentBy)
        {
            ProductId = item.ProductId;
            SkuExtended = item.SkuExtended;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
            Quantity = item.DeffectiveQuantity;
            ReturnQty = 0;
            Cost = item.Cost;
            VendorItemNum = item.VendorItemNum;
            Vendor = item.VendorName;
            VendorId = item.VendorId;
            VendorUPC = item.VendorUPC;
            SentBy = sentBy;
            DefectiveItems = new System.ComponentModel.BindingList<EntityServices.ViewModels.DefectiveItemViewModel>();
        }
        /// <summary>
        /// The row's Id becomes ProductId and AverageCost becomes Cost. The vendor fields stay
        /// null.
        /// </summary>
        public SpecifyDefectiveQtyViewModel(viewInvStoreQtyProductDetail item, string sentBy)
        {
            ProductId = item.Id;
            SkuExtended = item.SkuExtended;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
            Quantity = item.DefectiveQty;
            ReturnQty = 0;
            Cost = item.AverageCost;
            SentBy = sentBy;
            DefectiveItems = new System.ComponentModel.BindingList<EntityServices.ViewModels.DefectiveItemViewModel>();
        }
        /// <summary>
        /// This uses the same mapping as the store-quantity row: Id becomes ProductId and
        /// AverageCost becomes Cost. The vendor fields stay null.
        /// </summary>
        public SpecifyDefectiveQtyViewModel(viewManageDefectiveItemInfo item, string sentBy)
        {
            ProductId = item.Id;
            SkuExtended = item.SkuExtended;
            Description = item.Description;
            Size1 = item.Size1;
            Size2 = item.Size2;
            Color = item.Color;
            Quantity = item.DeffectiveQuantity;
            ReturnQty = 0;
            Cost = item.AverageCost;
            SentBy = sentBy;
            DefectiveItems = new System.ComponentModel.BindingList<EntityServices.ViewModels.DefectiveItemViewModel>();
        }
        /// <summary>
        /// Product details come from the first item only, and the other items are not compared with
        /// it. A null list makes FirstOrDefault throw ArgumentNullException.
        /// </summary>
        public SpecifyDefectiveQtyViewModel(List<DefectiveItemViewModel> value)
        {
            var first = value.FirstOrDefault();
            // An empty list returns here with every property at its default. ReturnQty stays 0,
            // and this constructor does not assign DefectiveItems.
            if (first == null) return;

            ProductId = first.ProductId;
            SkuExtended = first.SkuExtended;
            Description = first.Description;
            Size1 = first.Size1;
            Size2 = first.Size2;
            Color = first.Color;
            // Each item counts as one unit, so three items give ReturnQty 3. Quantity is not set
            // in this form.
            ReturnQty = value.Count;
            Cost = first.Cost;
            SerialNumber = first.SerialNumber;
            SerialNumberId = first.SerialNumberId;
            // ToList copies the caller's items into a new list, so later adds or removes on the
            // argument do not reach the BindingList.
            DefectiveItems = new System.ComponentModel.BindingList<EntityServices.ViewModels.DefectiveItemViewModel>(value.ToList());
        }
            public int ReturnQty
        {
            get { return _returnQty; }
            set
            {
                _returnQty = value;
                NotifyPropertyChanged("ReturnQty");
            }
        }
        public string Vendor
        {
            get { return _vendor; }
            set
            {
                _vendor = value;
                NotifyPropertyChanged("Vendor");
            }
        }
        public string VendorUPC
        {
            get { return _vendorUPC; }
            set
            {
                _vendorUPC = value;
                NotifyPropertyChanged("VendorUPC");
            }
        }
        public string VendorItemNum
        {
            get { return _vendorItemNum; }
            set
            {
                _vendorItemNum = value;
                NotifyPropertyChanged("VendorItemNum");
            }
        }

        public string SentBy
        {
            get { return _sentBy; }
            set
            {
                _sentBy = value;
                NotifyPropertyChanged("SentBy");
            }
        }
        public long? VendorId { get => _vendorId; set { _vendorId = value;NotifyPropertyChanged("VendorId"); } }
        public string SerialNumber { get => _serialNumber; set {_serialNumber = value;NotifyPropertyChanged("SerialNumber"); } }
        public long? SerialNumberId { get => _serialNumberId; set {_serialNumberId = value;NotifyPropertyChanged("SerialNumberId"); } }
    }
}
