/*
 * Wraps a Coupon entity for display. It copies the coupon's id, name, barcode, date range,
 * discount values and flags into bindable properties.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class CouponViewModel : BaseViewModel
    {
        public CouponViewModel(Coupon coupon)
        {
            IsDollar = coupon.IsDollar;
            IsPercent = coupon.IsPercent;
            // The entity is kept as well, but the copied values are snapshots. Editing them here
            // does not change Coupon, and later changes to Coupon do not show here.
            Coupon = coupon;
            Id = coupon.Id;
            Name = coupon.Name;
            Barcode = coupon.Barcode;
            StartDate = coupon.StartDate;
            EndDate = coupon.EndDate;
            // DollarValue and PercentOff are both copied, whatever IsDollar and IsPercent say.
            // Choosing which one applies is left to whoever reads the flags.
            DollarValue = coupon.DollarValue;
            PercentOff = coupon.PercentOff;
            IsActive = coupon.IsActive;
        }
        /// <summary>
        /// Getter-only, so it can be set only in the constructor.
        /// </summary>
        public Coupon Coupon { get; }
        public long Id { get => Get<long>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string Barcode { get => Get<string>(); set => Set(value); }
        public System.DateTime StartDate { get => Get<System.DateTime>(); set => Set(value); }
        public System.DateTime EndDate { get => Get<System.DateTime>(); set => Set(value); }
        public decimal DollarValue { get => Get<decimal>(); set => Set(value); }
        public decimal PercentOff { get => Get<decimal>(); set => Set(value); }
        public bool IsActive { get => Get<bool>(); set => Set(value); }
        public bool IsDollar { get => Get<bool>(); set => Set(value); }
        public bool IsPercent { get => Get<bool>(); set => Set(value); }
    }
}
