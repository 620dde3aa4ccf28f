/*
 * Builds a flat, bindable min/max row for one product from either a Product entity or a
 * viewProductMinMax row. Each constructor copies values through the property setters, so every
 * copy calls NotifyPropertyChanged, and the object keeps no reference back to its source. The two
 * sources differ: only the view row supplies PrimaryVendor, and only the view row carries nullable
 * minimum and maximum values, which are turned into zeros.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class ProductMinMaxViewModel : BaseViewModel
    {
        private long _productId;
        
        private string _primaryVendor;

        private int _defaultMax;

        private int _defaultMin;

        private string _color;
        
        private string _size2;
        
        private string _size1;
        
        private string _description;
        
        private string _skuExtended;
        
        private string _sku;

        /// <summary>
        /// PrimaryVendor is not set from a Product, so it stays null on this path; DefaultMin and
        /// DefaultMax are assigned to the int properties without conversion.
        /// </summary>
        public ProductMinMaxViewModel(Product product)
        {
            ProductId = product.Id;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            Description = product.Description;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Color = product.Color;
            DefaultMin = product.DefaultMin;
            DefaultMax = product.DefaultMax;
        }
        
        /// <summary>
        /// GetValueOrDefault maps a missing minimum or maximum to 0, so a row with DefaultMin null
        /// and DefaultMax 12 becomes 0 and 12, and a view cannot tell an unset value from an
        /// explicit 0.
        /// </summary>
        public ProductMinMaxViewModel(viewProductMinMax productView)
        {
            ProductId = productView.Id;
            Sku = productView.Sku;
            SkuExtended = productView.SkuExtended;
            Description = productView.Description;
            Size1 = productView.Size1;
            Size2 = productView.Size2;
            Color = productView.Color;
            DefaultMin = productView.DefaultMin.GetValueOrDefault();
            DefaultMax = productView.DefaultMax.GetValueOrDefault();
            PrimaryVendor = productView.PrimaryVendor;
        }
        
        /// <summary>
        /// ProductId comes from the source's Id in both constructors.
        /// </summary>
        public long ProductId
        {
            get { return _productId; }
            set
            {
                _productId = value;
                NotifyPropertyChanged("ProductId");
            }
        }
        
        public string Sku
        {
            get { return _sku; }
            set
            {
                _sku = value;
                NotifyPropertyChanged("Sku");
            }
        }

        public string SkuExtended
        {
            get { return _skuExtended; }
            set
            {
                _skuExtended = value;
                NotifyPropertyChanged("SkuExtended");
            }
        }
        
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                NotifyPropertyChanged("Description");
            }
        }

        public string Size1
        {
            get { return _size1; }
            set
            {
                _size1 = value;
                NotifyPropertyChanged("Size1");
            }
        }

        public string Size2
        {
            get { return _size2; }
            set
            {
                _size2 = value;
                NotifyPropertyChanged("Size2");
            }
        }

        public string Color
        {
            get { return _color; }
            set
            {
                _color = value;
                NotifyPropertyChanged("Color");
            }
        }

        /// <summary>
        /// Nothing ties DefaultMin to DefaultMax; a minimum above the maximum, such as 20 and 5, is
        /// stored as given, and so are negative values.
        /// </summary>
        public int DefaultMin
        {
            get { return _defaultMin; }
            set
            {
                _defaultMin = value;
                NotifyPropertyChanged("DefaultMin");
            }
        }

        public int DefaultMax
        {
            get { return _defaultMax; }
            set
            {
                _defaultMax = value;
                NotifyPropertyChanged("DefaultMax");
            }
        }
        
        public string PrimaryVendor
        {
            get { return _primaryVendor; }
            set
            {
                _primaryVendor = value;
                NotifyPropertyChanged("PrimaryVendor");
            }
        }
    }
}
