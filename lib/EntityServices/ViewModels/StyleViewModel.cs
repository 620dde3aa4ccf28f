namespace EntityServices.ViewModels
{
    public class StyleViewModel : BaseViewModel
    {
        public string Sku { get => Get<string>(); set => Set(value); }
    }
}
