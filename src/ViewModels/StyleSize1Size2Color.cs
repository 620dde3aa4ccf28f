/*
 * One size/size/color combination of a style, with the vendor item number and cost for that
 * variant. ProductId and Exists relate the combination to an existing product. Every property
 * setter raises a change notification under its own name, so the row can be bound to a grid.
 */
using EntityServices.ViewModels;

namespace HeadOffice2_5.ViewModels
{
    public class StyleSize1Size2Color : BaseViewModel
    {
        private string _size1;
        private string _size2;
        private string _color;
        private long _productId;
        private bool _exists;
        private string _vendorItemNum;
        private decimal _vendorCost;

        /// <summary>
        /// The optional arguments default to productId 0, not selected and not existing, which fits
        /// a combination with no product yet. Selected is not declared in this class; it is
        /// assigned through the inherited member.
        /// </summary>
        public StyleSize1Size2Color(string size1, string size2, string color, string vendorItemNum, decimal vendorCost, long productId = 0, bool selected = false, bool exists = false)
        {
            this.Size1 = size1;
            this.Size2 = size2;
            this.Color = color;
            this.VendorItemNum = vendorItemNum;
            this.VendorCost = vendorCost;
            this.ProductId = productId;
            this.Selected = selected;
            this.Exists = exists;
        }

        public string Size1 {  get { return _size1;} set { _size1 = value; NotifyPropertyChanged("Size1"); } }
        public string Size2 { get { return _size2; } set { _size2 = value; NotifyPropertyChanged("Size2"); } }
        public string Color { get { return _color; } set { _color = value; NotifyPropertyChanged("Color"); } }
        public string VendorItemNum { get => _vendorItemNum; set { _vendorItemNum = value; NotifyPropertyChanged("VendorItemNum"); } }
        public decimal VendorCost { get => _vendorCost; set { _vendorCost = value; NotifyPropertyChanged("VendorCost"); } }
        public long ProductId { get { return _productId; } set { _productId = value; NotifyPropertyChanged("ProductId"); } }
        public bool Exists { get { return _exists; } set { _exists = value; NotifyPropertyChanged("Exists"); } }

    }
}
