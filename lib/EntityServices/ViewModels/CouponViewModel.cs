using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CouponViewModel : BaseViewModel
    {
        public CouponViewModel(Coupon coupon)
        {
            IsDollar = coupon.IsDollar;
            IsPercent = coupon.IsPercent;
        }
        public bool IsDollar { get => Get<bool>(); set => Set(value); }
        public bool IsPercent { get => Get<bool>(); set => Set(value); }
    }
}
