namespace EntityServices.ViewModels
{
    public class HourlySalesViewModel : BaseViewModel
    {
        public string Hour { get => Get<string>(); set => Set(value); }
    }
}
