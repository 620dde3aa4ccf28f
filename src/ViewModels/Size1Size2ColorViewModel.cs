/*
 * Holds one editable row for a size-size-color combination, with its pricing, vendor grouping and
 * status values, for views that bind to it. Every public property except SkuExtIsAvailable keeps a
 * private backing field. Each of those setters stores the value and then calls
 * NotifyPropertyChanged with the property's own name, so bound controls refresh. The four
 * constructors differ only in which values they copy in. All four mark the row as new and
 * selected, set CreateCombination to 1 and set SkuExtIsAvailable to true.
 */
using DevExpress.XtraPrintingLinks;
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class Size1Size2ColorViewModel : BaseViewModel
    {
        private string _size1,_size2,_color;
        private decimal _price,_cost;
        private string _colorShortName;
        private string _productStatus;
        private string _vendorStyleGroup;
        private long _productStatusId;
        private byte _createCombination;
        private bool _isNew;
        private decimal _msrp;
        private decimal _map;
        private string _skuExt;
        private string _mfgPartNum;

        /// <summary>
        /// This form sets only the four flags that every constructor shares. Sizes, color and text
        /// fields stay null, and prices stay zero.
        /// </summary>
        public Size1Size2ColorViewModel()
        {
            IsNew = true;
            // Selected is assigned here but not declared in this class, so it is inherited from
            // BaseViewModel.
            Selected = true;
            CreateCombination = 1;
            SkuExtIsAvailable = true;
        }

        public Size1Size2ColorViewModel(string size1, string size2, string color, string colorShortName)
        {
            IsNew = true;
            Size1 = size1;
            Size2 = size2;
            Color = color;
            ColorShortName = colorShortName;
            Selected = true;
            CreateCombination = 1;
            SkuExtIsAvailable = true;
        }
        /// <summary>
        /// A null productStatus yields ProductStatusId 0 through the null-conditional and
        /// null-coalescing operators. MSRP, MAP and MFGPartNum stay at zero or null in this form.
        /// </summary>
        public Size1Size2ColorViewModel(string size1, string size2, string color, string colorShortName, decimal price,decimal cost, ProductStatusViewModel productStatus, string vendorStyleGroup)
        {
            IsNew = true;
            Size1 = size1;
            Size2 = size2;
            Color = color;
            Price = price;
            Cost = cost;
            ColorShortName = colorShortName;
            ProductStatusId = productStatus?.Id ?? 0;
            VendorStyleGroup = vendorStyleGroup;
            Selected = true;
            CreateCombination = 1;
            SkuExtIsAvailable = true;
        }
        /// <summary>
        /// This form takes no color short name or status, so ColorShortName stays null and
        /// ProductStatusId stays 0.
        /// </summary>
        public Size1Size2ColorViewModel(string size1, string size2, string color, decimal msrp, decimal map, decimal price,decimal cost, string vendorStyleGroup,string mfgPartNum)
        {
            IsNew = true;
            Size1 = size1;
            Size2 = size2;
            Color = color;
            Price = price;
            Cost = cost;
            MSRP = msrp;
            MAP = map;
            VendorStyleGroup = vendorStyleGroup;
            Selected = true;
            CreateCombination = 1;
            MFGPartNum = mfgPartNum;
            SkuExtIsAvailable = true;
        }
        /// <summary>
        /// The string passed to NotifyPropertyChanged must match the property name exactly. If a
        /// rename misses the literal, bindings stop receiving updates for that property.
        /// </summary>
        public string SkuExt { get => _skuExt; set { _skuExt = value; NotifyPropertyChanged("SkuExt"); } }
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

        public string ColorShortName
        {
            get { return _colorShortName; }
            set
            {
                _colorShortName = value;
                NotifyPropertyChanged("ColorShortName");
            }
        }

        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                NotifyPropertyChanged("Price");
            }
        }
        public decimal Cost
        {
            get { return _cost; }
            set
            {
                _cost = value;
                NotifyPropertyChanged("Cost");
            }
        }
        public decimal MSRP { get => _msrp; set { _msrp = value;NotifyPropertyChanged("MSRP"); } }
        public decimal MAP { get => _map; set { _map = value; NotifyPropertyChanged("MAP"); } }
        /// <summary>
        /// ProductStatus is independent of ProductStatusId. No constructor sets it, and setting one
        /// does not change the other.
        /// </summary>
        public string ProductStatus
        {
            get { return _productStatus; }
            set
            {
                _productStatus = value;
                NotifyPropertyChanged("ProductStatus");
            }
        }

        public long ProductStatusId
        {
            get { return _productStatusId; }
            set
            {
                _productStatusId = value;
                NotifyPropertyChanged("ProductStatusId");
            }
        }
        public string VendorStyleGroup
        {
            get { return _vendorStyleGroup; }
            set
            {
                _vendorStyleGroup = value;
                NotifyPropertyChanged("VendorStyleGroup");
            }
        }
        public string MFGPartNum { get => _mfgPartNum; set { _mfgPartNum = value;NotifyPropertyChanged("MFGPartNum"); } }
        /// <summary>
        /// This is stored as a byte, and every constructor starts it at 1.
        /// </summary>
        public byte CreateCombination
        {
            get { return _createCombination; }
            set
            {
                _createCombination = value;
                NotifyPropertyChanged("CreateCombination");
            }
        }

        public bool IsNew
        {
            get { return _isNew; }
            set
            {
                _isNew = value;
                NotifyPropertyChanged("IsNew");
            }
        }
        /// <summary>
        /// Unlike the other properties, this is an auto-property and raises no change notification.
        /// Its internal setter limits writes to code in the same assembly.
        /// </summary>
        public bool SkuExtIsAvailable { get; internal set; }
    }
}
