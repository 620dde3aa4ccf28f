namespace EntityServices.ViewModels
{
    public class CouponViewModel : BaseViewModel
    {
        public bool IsDollar { get => Get<bool>(); set => Set(value); }
        public bool IsPercent { get => Get<bool>(); set => Set(value); }
    }
}
