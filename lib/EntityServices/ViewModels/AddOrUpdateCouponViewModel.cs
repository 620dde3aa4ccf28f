/*
 * Holds a coupon for the add-or-edit screen. One constructor copies an existing coupon from a
 * CouponViewModel and marks it an update; the other leaves every value at its default for a new
 * coupon. Departments and Categories stay empty lists until LoadDepartments and LoadCategories
 * fill them from the default persistence manager. SelectedProduct stays null until it is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class AddOrUpdateCouponViewModel : BaseViewModel
    {
        // The coupon being edited, with every value the screen shows.
        public AddOrUpdateCouponViewModel(CouponViewModel couponViewModel, EntityServices.Services.LoggingService logger, string loggingLevel)
        {
            var c = couponViewModel.Coupon;
            // IsDollar comes from the wrapping CouponViewModel, not from the coupon entity.
            IsDollar = couponViewModel.IsDollar;
            IsUpdate = true;
            Id = c.Id;
            Name = c.Name;
            Barcode = c.Barcode;
            Terms = c.CouponTerms;
            CouponDollarAmount = c.DollarValue;
            CouponPercentValue = c.PercentOff;
            MaxAllowedOnTransaction = c.MaxApplyPerTransaction;
            MaxDisountAmount = c.MaxDiscountAmount;
            StartDate = c.StartDate;
            EndDate = c.EndDate;
            CouponImageUrl = c.CouponImageUrl;
            IsWholeReceiptCoupon = c.IsWholeReceiptCoupon;
            IsDepartment = c.IsDeptartmentCoupon;
            DepartmentCode = c.DepartmentCode;
            IsCategory = c.IsCategoryCoupon;
            CategoryCode = c.CategoryCode;
            IsStyleSpecific = c.IsStyleCoupon;
            // A style coupon can carry a ProductId too, so a coupon counts as product-specific
            // only when it is not a style coupon. For example, ProductId 42 with IsStyleCoupon
            // true gives IsStyleSpecific true and IsProductSpecific false.
            IsProductSpecific = c.ProductId != null && !c.IsStyleCoupon;
            ProductId = c.ProductId;
            ProductDescription = c.ProductDescription;
            Sku = c.Sku;
            SkuExtended = c.SkuExtended;
        }
        /// <summary>
        /// IsUpdate stays false and Id stays 0 here, the values a new coupon starts with.
        /// </summary>
        public AddOrUpdateCouponViewModel(EntityServices.Services.LoggingService logger, string loggingLevel)
        {
        }
        public string Barcode { get => Get<string>(); set => Set(value); }
        public List<CategoryViewModel> Categories { get => GetList<List<CategoryViewModel>>(); set => Set(value); }
        public long? CategoryCode { get => Get<long?>(); set => Set(value); }
        public decimal CouponDollarAmount { get => Get<decimal>(); set => Set(value); }
        public string CouponImageUrl { get => Get<string>(); set => Set(value); }
        public decimal CouponPercentValue { get => Get<decimal>(); set => Set(value); }
        public long? DepartmentCode { get => Get<long?>(); set => Set(value); }
        public List<DepartmentViewModel> Departments { get => GetList<List<DepartmentViewModel>>(); set => Set(value); }
        public DateTime EndDate { get => Get<DateTime>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsCategory { get => Get<bool>(); set => Set(value); }
        public bool IsDepartment { get => Get<bool>(); set => Set(value); }
        public bool IsDollar { get => Get<bool>(); set => Set(value); }
        public bool IsProductSpecific { get => Get<bool>(); set => Set(value); }
        public bool IsStyleSpecific { get => Get<bool>(); set => Set(value); }
        public bool IsUpdate { get => Get<bool>(); set => Set(value); }
        public bool IsWholeReceiptCoupon { get => Get<bool>(); set => Set(value); }
        public int MaxAllowedOnTransaction { get => Get<int>(); set => Set(value); }
        /// <summary>
        /// The name, spelling included, is the key in BaseViewModel's value store and in its
        /// PropertyChanged events, so renaming it changes what bindings must use.
        /// </summary>
        public decimal MaxDisountAmount { get => Get<decimal>(); set => Set(value); }
        public string Name { get => Get<string>(); set => Set(value); }
        public string ProductDescription { get => Get<string>(); set => Set(value); }
        public long? ProductId { get => Get<long?>(); set => Set(value); }
        public SelectProductCatalogViewModel SelectedProduct { get => Get<SelectProductCatalogViewModel>(); set => Set(value); }
        public string Sku { get => Get<string>(); set => Set(value); }
        public string SkuExtended { get => Get<string>(); set => Set(value); }
        public DateTime StartDate { get => Get<DateTime>(); set => Set(value); }
        public string Terms { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Replaces Departments with one view model per Department entity returned by the default
        /// persistence manager. Calling it again builds a fresh list rather than adding to the old
        /// one.
        /// </summary>
        public void LoadDepartments()
        {
            Departments = PersistenceManager.DefaultManager.GetEntities<Department>(QueryStrategy.Normal).Select(d => new DepartmentViewModel(d)).ToList();
        }

        /// <summary>
        /// Replaces Categories in the same way, building a fresh list of CategoryViewModel, one per
        /// Category entity, on each call.
        /// </summary>
        public void LoadCategories()
        {
            Categories = PersistenceManager.DefaultManager.GetEntities<Category>(QueryStrategy.Normal).Select(c => new CategoryViewModel(c)).ToList();
        }
    }
}
