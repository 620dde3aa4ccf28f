/*
 * A flat set of core product fields for display, with no constructor logic. Callers fill each
 * property themselves, and every value goes through the base view model's Get and Set store.
 */
namespace EntityServices.ViewModels
{
    public class CoreProductPropsViewModel : BaseViewModel
    {
        public string Category { get => Get<string>(); set => Set(value); }
        public string Color { get => Get<string>(); set => Set(value); }
        public string Department { get => Get<string>(); set => Set(value); }
        public string Description { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string MFGPartNum { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Max and Min are plain decimals; nothing here checks that Min is not above Max.
        /// </summary>
        public decimal Max { get => Get<decimal>(); set => Set(value); }
        public decimal Min { get => Get<decimal>(); set => Set(value); }
        public string Size1 { get => Get<string>(); set => Set(value); }
        public string Size2 { get => Get<string>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public string SubCategory { get => Get<string>(); set => Set(value); }
    }
}
