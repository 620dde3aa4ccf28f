using EntityServices.ViewModels;
using RT2_5.Models;
using System.Linq;
using System.Reflection;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// A product row of the grid editor that keeps a copy of itself as loaded, so the row's edits
    /// can be put back.
    /// </summary>
    public class ProductUploadViewModel : ProductBaseViewModel
    {
        public ProductUploadViewModel() { OriginalProduct = new ProductBaseViewModel(this); }
        public ProductUploadViewModel(Product product) : base(product) { OriginalProduct = new ProductBaseViewModel(this); }
        public ProductUploadViewModel(viewProductCatalog product) : base(product) { OriginalProduct = new ProductBaseViewModel(this); }
        public ProductUploadViewModel(ProductBaseViewModel product) : base(product) { OriginalProduct = new ProductBaseViewModel(this); }

        public ProductBaseViewModel OriginalProduct { get; }

        /// <summary>
        /// Sets every product field of this row to the source's value.
        /// </summary>
        public void CopyProperties(ProductBaseViewModel source)
        {
            foreach (var p in typeof(ProductBaseViewModel).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0))
                p.SetValue(this, p.GetValue(source));
        }
    }
}
