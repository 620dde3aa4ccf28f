/*
 * Holds one line of a purchase order import: vendor item number, SKU, descriptions, size and
 * color, quantity, cost, price and department, category and subcategory text. Each property is a
 * field whose setter calls NotifyPropertyChanged with the property name as a literal string.
 * SearchSku yields Sku, or VendorItemNum when Sku is blank.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class ImportPurchaseOrderDetailViewModel : BaseViewModel
    {
        private string _vendorItemNum;
        private string _sku;
        private string _description;
        private string _size1;
        private string _size2;
        private string _color;
        private int _quantity;
        private decimal _cost;
        private string _department;
        private string _category;
        private string _subCategory;
        private string _description2;
        private string _description3;
        private string _description4;
        private decimal _price;

        /// <summary>
        /// Empty constructor: every string starts null, and Quantity, Cost and Price start at 0
        /// until set.
        /// </summary>
        public ImportPurchaseOrderDetailViewModel()
        {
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

        public string VendorItemNum
        {
            get => _vendorItemNum;
            set
            {
                _vendorItemNum = value;
                NotifyPropertyChanged("VendorItemNum");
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

        /// <summary>
        /// Quantity is an int, so it holds whole counts only, unlike Cost and Price which are
        /// decimal.
        /// </summary>
        public int Quantity
        {
            get => _quantity;
            set
            {
                _quantity = value;
                NotifyPropertyChanged("Quantity");
            }
        }

        public decimal Cost
        {
            get => _cost;
            set
            {
                _cost = value;
                NotifyPropertyChanged("Cost");
            }
        }

        public string Department
        {
            get => _department;
            set
            {
                _department = value;
                NotifyPropertyChanged("Department");
            }
        }

        public string Category
        {
            get => _category;
            set
            {
                _category = value;
                NotifyPropertyChanged("Category");
            }
        }

        public string SubCategory
        {
            get => _subCategory;
            set
            {
                _subCategory = value;
                NotifyPropertyChanged("SubCategory");
            }
        }

        public string Description2
        {
            get => _description2;
            set
            {
                _description2 = value;
                NotifyPropertyChanged("Description2");
            }
        }

        public string Description3
        {
            get => _description3;
            set
            {
                _description3 = value;
                NotifyPropertyChanged("Description3");
            }
        }

        public string Description4
        {
            get => _description4;
            set
            {
                _description4 = value;
                NotifyPropertyChanged("Description4");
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
        /// <summary>
        /// IsNullOrWhiteSpace treats null, empty and spaces-only as blank. Sku "  " with
        /// VendorItemNum "V1" yields "V1", and Sku "S1" yields "S1" whatever VendorItemNum is. If
        /// both are blank the result is VendorItemNum as it stands, possibly null. The value is
        /// computed on each read, and no notification names SearchSku when Sku or VendorItemNum
        /// change.
        /// </summary>
        public string SearchSku => string.IsNullOrWhiteSpace(Sku) ? VendorItemNum : Sku;
    }
}
