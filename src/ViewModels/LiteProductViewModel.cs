/*
 * Flattens one viewProductsForBELRELIO record into a bindable row with identity, size and color,
 * quantity, vendor, price and cost fields. The single constructor copies fields from the record
 * one by one. After that the row keeps no reference to the record, so later changes on either side
 * are not seen by the other. Each property is a backing field whose setter calls
 * NotifyPropertyChanged with the property name as a literal string, so a renamed property needs
 * its string updated.
 */
using System;
using EntityServices.ViewModels;
using EntityServices.Services;
using RT2_5.Models;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Light, bindable row built from a viewProductsForBELRELIO record for product lists.
    /// </summary>
    public class LiteProductViewModel : BaseViewModel
    {
        private long _id;
        private string _sku;
        private string _skuExtended;
        private string _description;
        private decimal _qty;
        private long? _primaryVendorId;
        private string _primaryVendor;
        private string _primaryVendorItemNum;
        private DateTime _createdOn;
        private string _size1;
        private string _size2;
        private string _color;
        private decimal _price;
        private decimal _lastPrice;
        private decimal _averageCost;
        private decimal _lastCost;
        private long? _departmentCode;
        private long? _categoryCode;
        private long? _subCategoryCode;
        private decimal _margin;

        /// <summary>
        /// Department, category and subcategory codes and Margin are not taken from the record, so
        /// a new row holds null codes and a Margin of 0 until they are assigned.
        /// </summary>
        public LiteProductViewModel(viewProductsForBELRELIO product)
        {
            Id = product.Id;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            Description = product.Description;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            // CompanyQuantity is nullable, and a null is shown as 0, so null and an actual zero
            // display alike.
            Qty = product.CompanyQuantity ?? 0;
            // The record's CreateDate becomes CreatedOn; the property name differs from the source
            // field.
            CreatedOn = product.CreateDate;
            // Price, both costs and LastPrice are copied as stored; nothing is derived from them
            // here.
            Price = product.Price;
            AverageCost = product.AverageCost;
            LastCost = product.LastCost;
            LastPrice = product.LastPrice;
            // PrimaryVendorId may be null, and PrimaryVendor and PrimaryVendorItemNum are copied
            // alongside it as given.
            PrimaryVendorId = product.PrimaryVendorId;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorItemNum = product.PrimaryVendorItemNum;
        }

        public long Id
        {
            get => _id;
            set
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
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

        /// <summary>
        /// Copied separately from Sku; the two are not combined or compared here.
        /// </summary>
        public string SkuExtended
        {
            get => _skuExtended;
            set
            {
                _skuExtended = value;
                NotifyPropertyChanged("SkuExtended");
            }
        }

        public string Description
        {
            get => _description;
            set
            {
                _description = value;
                NotifyPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Qty is decimal rather than an integer count, so fractional quantities pass through.
        /// </summary>
        public decimal Qty
        {
            get => _qty;
            set
            {
                _qty = value;
                NotifyPropertyChanged("Qty");
            }
        }

        /// <summary>
        /// Nullable, so a row can carry no vendor id at all.
        /// </summary>
        public long? PrimaryVendorId
        {
            get => _primaryVendorId;
            set
            {
                _primaryVendorId = value;
                NotifyPropertyChanged("PrimaryVendorId");
            }
        }

        public string PrimaryVendor
        {
            get => _primaryVendor;
            set
            {
                _primaryVendor = value;
                NotifyPropertyChanged("PrimaryVendor");
            }
        }

        public string PrimaryVendorItemNum
        {
            get => _primaryVendorItemNum;
            set
            {
                _primaryVendorItemNum = value;
                NotifyPropertyChanged("PrimaryVendorItemNum");
            }
        }

        public DateTime CreatedOn
        {
            get => _createdOn;
            set
            {
                _createdOn = value;
                NotifyPropertyChanged("CreatedOn");
            }
        }

        public string Size1
        {
            get => _size1;
            set
            {
                _size1 = value;
                NotifyPropertyChanged("Size1");
            }
        }

        public string Size2
        {
            get => _size2;
            set
            {
                _size2 = value;
                NotifyPropertyChanged("Size2");
            }
        }

        public string Color
        {
            get => _color;
            set
            {
                _color = value;
                NotifyPropertyChanged("Color");
            }
        }

        public decimal Price
        {
            get => _price;
            set
            {
                _price = value;
                NotifyPropertyChanged("Price");
            }
        }

        public decimal LastPrice
        {
            get => _lastPrice;
            set
            {
                _lastPrice = value;
                NotifyPropertyChanged("LastPrice");
            }
        }

        public decimal AverageCost
        {
            get => _averageCost;
            set
            {
                _averageCost = value;
                NotifyPropertyChanged("AverageCost");
            }
        }

        public decimal LastCost
        {
            get => _lastCost;
            set
            {
                _lastCost = value;
                NotifyPropertyChanged("LastCost");
            }
        }

        public long? DepartmentCode
        {
            get => _departmentCode;
            set
            {
                _departmentCode = value;
                NotifyPropertyChanged("DepartmentCode");
            }
        }

        public long? CategoryCode
        {
            get => _categoryCode;
            set
            {
                _categoryCode = value;
                NotifyPropertyChanged("CategoryCode");
            }
        }

        public long? SubCategoryCode
        {
            get => _subCategoryCode;
            set
            {
                _subCategoryCode = value;
                NotifyPropertyChanged("SubCategoryCode");
            }
        }

        /// <summary>
        /// A plain stored value; it is not recalculated when Price or the costs change.
        /// </summary>
        public decimal Margin
        {
            get => _margin;
            set
            {
                _margin = value;
                NotifyPropertyChanged("Margin");
            }
        }
    }
}
