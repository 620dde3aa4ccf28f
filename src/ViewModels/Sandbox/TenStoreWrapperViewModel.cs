/*
 * Extends the nine-store row with a tenth store's original quantity, current quantity, inventory
 * group id and name. It also adds a conflict flag with a mirrored opposite and a last extended SKU
 * string, and new instances mark themselves new through the inherited IsNew. Copy builds a fresh
 * row from another one by assigning a long list of inherited and own properties through their
 * setters. HasQuantityChange scans the ten per-store current quantities to tell whether any store
 * holds a positive amount. ConflictSku's setter also drives ReverseConflict; the other setters
 * just store and notify.
 */
namespace HeadOffice2_5.ViewModels.Sandbox
{
    public class TenStoreWrapperViewModel : NineStoreWrapperViewModel
    {
        private string _lastSkuExtended;
        private int _tenthStoreOrigQty;
        private int _tenthStoreQty;
        private long _tenthInvGroupId;
        private string _tenthtStoreName;
        /// <summary>
        /// Backs ConflictSku and is written only by its setter, which also keeps _reverseConflict
        /// in step.
        /// </summary>
        private bool _conflictSku;
        /// <summary>
        /// Starts false like _conflictSku, so both flags read false until ConflictSku is first
        /// assigned. After that it holds the negation, unless ReverseConflict is later set on its
        /// own.
        /// </summary>
        private bool _reverseConflict;

        /// <summary>
        /// Every instance, including each one Copy returns, starts with IsNew set to true. Copy's
        /// object initializer runs after this body and does not assign IsNew, so a copy is always
        /// reported as new.
        /// </summary>
        public TenStoreWrapperViewModel()
        {
            IsNew = true;
        }

        /// <summary>
        /// Paired with TenthStoreQty. HasQuantityChange looks only at the current quantity, so this
        /// original value never affects its answer.
        /// </summary>
        public int TenthStoreOrigQty
        {
            get
            {
                return _tenthStoreOrigQty;
            }
            set
            {
                _tenthStoreOrigQty = value;
                NotifyPropertyChanged("TenthStoreOrigQty");
            }
        }

        /// <summary>
        /// This is one of the ten values HasQuantityChange tests; any value above zero here makes
        /// the row report a change.
        /// </summary>
        public int TenthStoreQty
        {
            get
            {
                return _tenthStoreQty;
            }
            set
            {
                _tenthStoreQty = value;
                NotifyPropertyChanged("TenthStoreQty");
            }
        }

        /// <summary>
        /// Stored as a long like the other stores' inventory group ids. Copy carries it over
        /// together with the tenth store's name and both quantities.
        /// </summary>
        public long TenthInvGroupId
        {
            get
            {
                return _tenthInvGroupId;
            }
            set
            {
                _tenthInvGroupId = value;
                NotifyPropertyChanged("TenthInvGroupId");
            }
        }

        public string TenthStoreName
        {
            get
            {
                return _tenthtStoreName;
            }
            set
            {
                // The backing field is spelled _tenthtStoreName, but the notification carries the
                // public name TenthStoreName.
                _tenthtStoreName = value;
                NotifyPropertyChanged("TenthStoreName");
            }
        }

        public bool ConflictSku
        {
            get
            {
                return _conflictSku;
            }
            set
            {
                _conflictSku = value;
                // ReverseConflict is assigned first, so its notification is raised before the one
                // for ConflictSku. For example, setting true stores true, sets ReverseConflict to
                // false and notifies ReverseConflict, then notifies ConflictSku. The link runs one
                // way only.
                ReverseConflict = !_conflictSku;
                NotifyPropertyChanged("ConflictSku");
            }
        }

        public bool ReverseConflict
        {
            get
            {
                return _reverseConflict;
            }
            set
            {
                // Has no link back: setting this directly leaves ConflictSku unchanged, so the two
                // flags can end up both true or both false.
                _reverseConflict = value;
                NotifyPropertyChanged("ReverseConflict");
            }
        }

        public string LastSkuExtended
        {
            get
            {
                return _lastSkuExtended;
            }

            set
            {
                // A plain stored string with notification. Nothing in this class reads or derives
                // it, and Copy does not carry it over, so a copy starts with null here.
                _lastSkuExtended = value;
                NotifyPropertyChanged("LastSkuExtended");
            }
        }

        /// <summary>
        /// Builds a new row from the argument alone; the instance it is called on is neither read
        /// nor changed. A null argument throws NullReferenceException at the first property read.
        /// Values are assigned, not cloned, so any reference-typed member ends up shared between
        /// the two rows. Members left out of the list keep the defaults of a fresh instance: Order
        /// is 0, IsNew is true, ConflictSku and ReverseConflict are false, and LastSkuExtended is
        /// null.
        /// </summary>
        internal TenStoreWrapperViewModel Copy(TenStoreWrapperViewModel tenStoreWrapperViewModel)
        {
            // The parameterless constructor runs first, then each setter runs in the listed order.
            // Each assignment raises its own notification on the new object before it is returned.
            return new TenStoreWrapperViewModel
            {
                AgeValidated = tenStoreWrapperViewModel.AgeValidated,
                AllowOnNormPo = tenStoreWrapperViewModel.AllowOnNormPo,
                AllowOnSales = tenStoreWrapperViewModel.AllowOnSales,
                AllowOnSalesOrder = tenStoreWrapperViewModel.AllowOnSalesOrder,
                AllowOnSalesPo = tenStoreWrapperViewModel.AllowOnSalesPo,
                AllowOnServiceOrder = tenStoreWrapperViewModel.AllowOnServiceOrder,
                AllowOnTransfer = tenStoreWrapperViewModel.AllowOnTransfer,
                AllowPriceChange = tenStoreWrapperViewModel.AllowPriceChange,
                AllowPriceLevels = tenStoreWrapperViewModel.AllowPriceLevels,
                ApplyRestockingFee = tenStoreWrapperViewModel.ApplyRestockingFee,
                AverageCost = tenStoreWrapperViewModel.AverageCost,
                Brand = tenStoreWrapperViewModel.Brand,
                BrandId = tenStoreWrapperViewModel.BrandId,
                CatalogPrice = tenStoreWrapperViewModel.CatalogPrice,
                Category = tenStoreWrapperViewModel.Category,
                CategoryCode = tenStoreWrapperViewModel.CategoryCode,
                Color = tenStoreWrapperViewModel.Color,
                CreateDate = tenStoreWrapperViewModel.CreateDate,
                CreatedBy = tenStoreWrapperViewModel.CreatedBy,
                DefaultMax = tenStoreWrapperViewModel.DefaultMax,
                DefaultMin = tenStoreWrapperViewModel.DefaultMin,
                DefaultReturnType = tenStoreWrapperViewModel.DefaultReturnType,
                Department = tenStoreWrapperViewModel.Department,
                DepartmentCode = tenStoreWrapperViewModel.DepartmentCode,
                SubCategoryCode = tenStoreWrapperViewModel.SubCategoryCode,
                Description = tenStoreWrapperViewModel.Description,
                Description2 = tenStoreWrapperViewModel.Description2,
                Description3 = tenStoreWrapperViewModel.Description3,
                Description4 = tenStoreWrapperViewModel.Description4,
                Dimensions = tenStoreWrapperViewModel.Dimensions,
                EighthInvGroupId = tenStoreWrapperViewModel.EighthInvGroupId,
                EighthStoreName = tenStoreWrapperViewModel.EighthStoreName,
                EighthStoreQty = tenStoreWrapperViewModel.EighthStoreQty,
                EnforceSN = tenStoreWrapperViewModel.EnforceSN,
                FifthStoreOrigQty = tenStoreWrapperViewModel.FifthStoreOrigQty,
                FifthInvGroupId = tenStoreWrapperViewModel.FifthInvGroupId,
                FifthStoreName = tenStoreWrapperViewModel.FifthStoreName,
                FifthStoreQty = tenStoreWrapperViewModel.FifthStoreQty,
                FirstStoreOrigQty = tenStoreWrapperViewModel.FirstStoreOrigQty,
                FirstInvGroupId = tenStoreWrapperViewModel.FirstInvGroupId,
                FirstStoreName = tenStoreWrapperViewModel.FirstStoreName,
                FirstStoreQty = tenStoreWrapperViewModel.FirstStoreQty,
                FourthStoreOrigQty = tenStoreWrapperViewModel.FourthStoreOrigQty,
                FourthInvGroupId = tenStoreWrapperViewModel.FourthInvGroupId,
                FourthStoreName = tenStoreWrapperViewModel.FourthStoreName,
                FourthStoreQty = tenStoreWrapperViewModel.FourthStoreQty,
                ProductId = tenStoreWrapperViewModel.ProductId,
                Inactive = tenStoreWrapperViewModel.Inactive,
                InitialPrice = tenStoreWrapperViewModel.InitialPrice,
                InternalNotes = tenStoreWrapperViewModel.InternalNotes,
                IsAgeRestricted = tenStoreWrapperViewModel.IsAgeRestricted,
                IsArPayment = tenStoreWrapperViewModel.IsArPayment,
                IsFlashItem = tenStoreWrapperViewModel.IsFlashItem,
                IsFood = tenStoreWrapperViewModel.IsFood,
                IsGiftCard = tenStoreWrapperViewModel.IsGiftCard,
                IsLabor = tenStoreWrapperViewModel.IsLabor,
                IsNonDiscount = tenStoreWrapperViewModel.IsNonDiscount,
                IsNonInventory = tenStoreWrapperViewModel.IsNonInventory,
                IsNonReturnable = tenStoreWrapperViewModel.IsNonReturnable,
                IsStyleItem = tenStoreWrapperViewModel.IsStyleItem,
                IsTaxable = tenStoreWrapperViewModel.IsTaxable,
                IsTobacco = tenStoreWrapperViewModel.IsTobacco,
                IsWebFeatured = tenStoreWrapperViewModel.IsWebFeatured,
                IsWebItem = tenStoreWrapperViewModel.IsWebItem,
                IsWebPublished = tenStoreWrapperViewModel.IsWebPublished,
                ItemDimensions = tenStoreWrapperViewModel.ItemDimensions,
                LabelLayoutId = tenStoreWrapperViewModel.LabelLayoutId,
                IsUOM = tenStoreWrapperViewModel.IsUOM,
                LastCost = tenStoreWrapperViewModel.LastCost,
                LastPrice = tenStoreWrapperViewModel.LastPrice,
                Margin = tenStoreWrapperViewModel.Margin,
                MarkupCost = tenStoreWrapperViewModel.MarkupCost,
                MarkupCostMaintain = tenStoreWrapperViewModel.MarkupCostMaintain,
                MarkupCostPercent = tenStoreWrapperViewModel.MarkupCostPercent,
                MfgPartNum = tenStoreWrapperViewModel.MfgPartNum,
                MinAdvertisedPrice = tenStoreWrapperViewModel.MinAdvertisedPrice,
                MinAgeRestriction = tenStoreWrapperViewModel.MinAgeRestriction,
                ModifiedBy = tenStoreWrapperViewModel.ModifiedBy,
                MSRP = tenStoreWrapperViewModel.MSRP,
                NinethInvGroupId = tenStoreWrapperViewModel.NinethInvGroupId,
                NinethStoreName = tenStoreWrapperViewModel.NinethStoreName,
                NinethStoreQty = tenStoreWrapperViewModel.NinethStoreQty,
                NonCommission = tenStoreWrapperViewModel.NonCommission,
                Notes = tenStoreWrapperViewModel.Notes,
                Orig_CatalogPrice = tenStoreWrapperViewModel.Orig_CatalogPrice,
                PreferredMargin = tenStoreWrapperViewModel.PreferredMargin,
                Price = tenStoreWrapperViewModel.Price,
                PrimaryImage = tenStoreWrapperViewModel.PrimaryImage,
                PrimaryVendor = tenStoreWrapperViewModel.PrimaryVendor,
                PrimaryVendorId = tenStoreWrapperViewModel.PrimaryVendorId,
                ProductStatusId = tenStoreWrapperViewModel.ProductStatusId,
                ProductStatusName = tenStoreWrapperViewModel.ProductStatusName,
                PromoTag = tenStoreWrapperViewModel.PromoTag,
                SecondStoreOrigQty = tenStoreWrapperViewModel.SecondStoreOrigQty,
                SecondInvGroupId = tenStoreWrapperViewModel.SecondInvGroupId,
                SecondStoreName = tenStoreWrapperViewModel.SecondStoreName,
                SecondStoreQty = tenStoreWrapperViewModel.SecondStoreQty,
                Selected = tenStoreWrapperViewModel.Selected,
                SeventhStoreOrigQty = tenStoreWrapperViewModel.SeventhStoreOrigQty,
                SeventhInvGroupId = tenStoreWrapperViewModel.SeventhInvGroupId,
                SeventhStoreName = tenStoreWrapperViewModel.SeventhStoreName,
                SeventhStoreQty = tenStoreWrapperViewModel.SeventhStoreQty,
                SixthInvGroupId = tenStoreWrapperViewModel.SixthInvGroupId,
                SixthStoreName = tenStoreWrapperViewModel.SixthStoreName,
                SixthStoreQty = tenStoreWrapperViewModel.SixthStoreQty,
                Size1 = tenStoreWrapperViewModel.Size1,
                Size1Description = tenStoreWrapperViewModel.Size1Description,
                Size2 = tenStoreWrapperViewModel.Size2,
                Size2Description = tenStoreWrapperViewModel.Size2Description,
                Sku = tenStoreWrapperViewModel.Sku,
                SkuExtended = tenStoreWrapperViewModel.SkuExtended,
                SkuGenerationType = tenStoreWrapperViewModel.SkuGenerationType,
                SoldAs = tenStoreWrapperViewModel.SoldAs,
                SpiffAmount = tenStoreWrapperViewModel.SpiffAmount,
                SpiffEmployee = tenStoreWrapperViewModel.SpiffEmployee,
                SubCategory = tenStoreWrapperViewModel.SubCategory,
                SupplementalTaxRequired = tenStoreWrapperViewModel.SupplementalTaxRequired,
                TaxRate = tenStoreWrapperViewModel.TaxRate,
                TenthStoreOrigQty = tenStoreWrapperViewModel.TenthStoreOrigQty,
                TenthInvGroupId = tenStoreWrapperViewModel.TenthInvGroupId,
                TenthStoreName = tenStoreWrapperViewModel.TenthStoreName,
                TenthStoreQty = tenStoreWrapperViewModel.TenthStoreQty,
                ThirdStoreOrigQty = tenStoreWrapperViewModel.ThirdStoreOrigQty,
                ThirdInvGroupId = tenStoreWrapperViewModel.ThirdInvGroupId,
                ThirdStoreName = tenStoreWrapperViewModel.ThirdStoreName,
                ThirdStoreQty = tenStoreWrapperViewModel.ThirdStoreQty,
                UDF1 = tenStoreWrapperViewModel.UDF1,
                UDF2 = tenStoreWrapperViewModel.UDF2,
                UDF3 = tenStoreWrapperViewModel.UDF3,
                UDF4 = tenStoreWrapperViewModel.UDF4,
                UDF5 = tenStoreWrapperViewModel.UDF5,
                UDF6 = tenStoreWrapperViewModel.UDF6,
                UDF7 = tenStoreWrapperViewModel.UDF7,
                UDF8 = tenStoreWrapperViewModel.UDF8,
                UseInactive = tenStoreWrapperViewModel.UseInactive,
                PrimaryVendorItemNum = tenStoreWrapperViewModel.PrimaryVendorItemNum,
                WeightUnit = tenStoreWrapperViewModel.WeightUnit,
                WholesalePrice = tenStoreWrapperViewModel.WholesalePrice,
            };
        }

        /// <summary>
        /// Tells whether any of the ten stores has a positive current quantity. Original quantities
        /// are not compared, so a positive value counts even when it equals its original quantity.
        /// </summary>
        internal bool HasQuantityChange()
        {
            // The || chain stops at the first positive quantity. Example: FirstStoreQty 0 and
            // FifthStoreQty 2 returns true at the fifth check. All ten at 0, or some at -3 and the
            // rest at 0, returns false, since zero and negative amounts do not count.
            if (FirstStoreQty > 0 || SecondStoreQty > 0 || ThirdStoreQty > 0 || FourthStoreQty > 0 || FifthStoreQty > 0 || SixthStoreQty > 0 || SeventhStoreQty > 0 || EighthStoreQty > 0 || NinethStoreQty > 0 || TenthStoreQty > 0)
                return true;
            else
                return false;
        }
    }
}
