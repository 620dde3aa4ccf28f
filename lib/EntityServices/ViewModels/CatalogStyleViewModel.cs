/*
 * Holds an editable copy of one product's catalog fields and tracks whether the user has edited
 * it. It can be loaded from a Product entity or from a ProductBaseViewModel. Both constructors
 * copy the fields first, record the loaded SkuExtended, and only then subscribe MarkChanged to
 * PropertyChanged, so loading never counts as an edit. After that, any property change except
 * HasChanges and Selected sets HasChanges. SkuExtHasChanged compares the current SkuExtended with
 * the loaded one.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CatalogStyleViewModel : BaseViewModel
    {
        /// <summary>
        /// Category and Department are not filled on this path and stay null. Id comes from
        /// product.Id and CatalogPrice from product.Price.
        /// </summary>
        public CatalogStyleViewModel(Product product)
        {
            CategoryCode = product.CategoryCode;
            Color = product.Color;
            DepartmentCode = product.DepartmentCode;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            Id = product.Id;
            Inactive = product.Inactive;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            WeightUnit = product.WeightUnit;
            CatalogPrice = product.Price;
            _origSkuExtended = SkuExtended;
            // Subscribed last on purpose: moving this above the assignments would make every new
            // row start with HasChanges true.
            PropertyChanged += MarkChanged;
        }
        /// <summary>
        /// Unlike the Product constructor, this one also fills Category and Department. It takes Id
        /// from ProductId and CatalogPrice from CatalogPrice.
        /// </summary>
        public CatalogStyleViewModel(ProductBaseViewModel product)
        {
            Category = product.Category;
            CategoryCode = product.CategoryCode;
            Color = product.Color;
            Department = product.Department;
            DepartmentCode = product.DepartmentCode;
            Description = product.Description;
            Description2 = product.Description2;
            Description3 = product.Description3;
            Description4 = product.Description4;
            Id = product.ProductId;
            Inactive = product.Inactive;
            PrimaryVendor = product.PrimaryVendor;
            PrimaryVendorId = product.PrimaryVendorId;
            Size1 = product.Size1;
            Size2 = product.Size2;
            Sku = product.Sku;
            SkuExtended = product.SkuExtended;
            UDF1 = product.UDF1;
            UDF2 = product.UDF2;
            UDF3 = product.UDF3;
            UDF4 = product.UDF4;
            UDF5 = product.UDF5;
            UDF6 = product.UDF6;
            UDF7 = product.UDF7;
            UDF8 = product.UDF8;
            WeightUnit = product.WeightUnit;
            CatalogPrice = product.CatalogPrice;
            _origSkuExtended = SkuExtended;
            PropertyChanged += MarkChanged;
        }
        public decimal CatalogPrice { get => Get<decimal>(); set => Set(value); }
        public string Category { get => Get<string>(); set => Set(value); }
        public long? CategoryCode { get => Get<long?>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public string Description2 { get => Get<string>(); set => Set(value); }
        public string Description3 { get => Get<string>(); set => Set(value); }
        public string Description4 { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Only MarkChanged sets this in this class, and nothing here clears it, so it stays true
        /// until a caller sets it back to false.
        /// </summary>
        public bool HasChanges { get => Get<bool>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool Inactive { get => Get<bool>(); set => Set(value); }
        public string PrimaryVendor { get => Get<string>(); set => Set(value); }
        public long? PrimaryVendorId { get => Get<long?>(); set => Set(value); }
        /// <summary>
        /// Row selection flag; changing it does not count as an edit.
        /// </summary>
        public bool Selected { get => Get<bool>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string UDF1 { get => Get<string>(); set => Set(value); }
        public string UDF2 { get => Get<string>(); set => Set(value); }
        public string UDF3 { get => Get<string>(); set => Set(value); }
        public string UDF4 { get => Get<string>(); set => Set(value); }
        public string UDF5 { get => Get<string>(); set => Set(value); }
        public string UDF6 { get => Get<string>(); set => Set(value); }
        public string UDF7 { get => Get<string>(); set => Set(value); }
        public string UDF8 { get => Get<string>(); set => Set(value); }
        public string WeightUnit { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Captured once in each constructor and never updated, so it always holds the SkuExtended
        /// the row was loaded with.
        /// </summary>
        private string _origSkuExtended;

        /// <summary>
        /// Compares with the load-time value, not with the last saved one. Loaded "A-1" and edited
        /// to "A-2" gives true; edited back to "A-1" gives false again, while HasChanges stays
        /// true.
        /// </summary>
        public bool SkuExtHasChanged => SkuExtended != _origSkuExtended;

        // An edit of any of the product's own fields after loading marks the row for Submit.
        void MarkChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // HasChanges is excluded so that setting it back to false is not turned into true by
            // its own change event. Selected is excluded so that ticking a row is not an edit.
            if (e.PropertyName != nameof(HasChanges) && e.PropertyName != nameof(Selected)) HasChanges = true;
        }

        public void ResetSkuExtToOrig()
        {
            // Goes through the same setter as an edit, so it may also set HasChanges.
            // SkuExtHasChanged reads false afterwards.
            SkuExtended = _origSkuExtended;
        }
    }
}
