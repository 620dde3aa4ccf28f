/*
 * Turns one open-to-buy snapshot row into bindable properties for display: on-hand and on-order
 * quantity, cost and retail, sales, discounts, and the month and year of the snapshot. Three
 * constructors accept different source shapes. The stored snapshot entity and the latest-snapshot
 * result carry only ids, so their store, department, category and subcategory names are looked up
 * through EntityTools using the shared GlobalPM persistence manager and query strategy. The view
 * row already carries those names, so it needs no lookups. Every settable property stores into its
 * backing field and then raises NotifyPropertyChanged, while YearMonth is computed each time it is
 * read.
 */
using System;
using RT2_5.Models;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;

namespace HeadOffice2_5.OpenToBuy.ViewModels
{
    public class OpenToBuySnapshotViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing fields hold values only; the public properties below write them and raise the
        /// change notifications.
        /// </summary>
        private long _Id;
        private string _store;
        private decimal _totalSales;
        private string _department;
        private long _departmentCode;
        private string _category;
        private long _categoryCode;
        private string _subCategory;
        private long _subCategoryCode;
        private int _monthInt;
        private string _month;
        private int _yearInt;
        private int _onHandQuantity;
        private decimal _onHandCost;
        private decimal _onHandRetail;
        private int _onOrderQuantity;
        private decimal _onOrderCost;
        private decimal _onOrderRetail;
        private DateTime _createDate;
        /// <summary>
        /// Holds the source entity, but only the constructor that takes an OpenToBuySnapshot
        /// assigns it; the other two constructors leave it null.
        /// </summary>
        private readonly OpenToBuySnapshot _otb;
        private decimal _totalDiscounts;
        private DateTime _snapshotDate;

        /// <summary>
        /// Resolves display names by id, then copies the figures across. Everything runs inside a
        /// try block, so a failed lookup or an invalid month is logged rather than thrown. The
        /// instance is then left half-filled: properties set before the failing step keep their
        /// values, and the later ones stay at their defaults.
        /// </summary>
        public OpenToBuySnapshotViewModel(OpenToBuySnapshot openToBuySnapshot)
        {
            try
            {
                _otb = openToBuySnapshot;
                Id = openToBuySnapshot.Id;
                var invGroup = EntityTools.GetInvGroupById(GlobalPM.Instance.PersistenceManager,
                    openToBuySnapshot.InvGroupId, GlobalPM.Instance.GetQueryStrategy());
                // Store is set only when a real group comes back. For a missing or null-entity
                // group, Store stays null.
                if (invGroup != null && !invGroup.IsNullEntity)
                {
                    Store = invGroup?.DisplayName;
                }
                // DepartmentCode is nullable, so a null code compares as not greater than zero,
                // just like 0. In both cases the lookup is skipped, leaving the code at 0 and the
                // name null.
                if (openToBuySnapshot.DepartmentCode > 0)
                {
                    var dept = EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager,
                        openToBuySnapshot.DepartmentCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // The code is copied from the snapshot itself, so it keeps its value even when
                    // the lookup finds nothing and Department ends up null.
                    DepartmentCode = openToBuySnapshot?.DepartmentCode ?? 0;
                    Department = dept?.Description;
                }
                if (openToBuySnapshot.CategoryCode > 0)
                {
                    var category = EntityTools.GetCategoryById(GlobalPM.Instance.PersistenceManager,
                        openToBuySnapshot.CategoryCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // Unlike the department, this code is read back from the looked-up entity. A
                    // category that is not found therefore yields code 0 as well as a null name.
                    CategoryCode = category?.CategoryCode ?? 0;
                    Category = category?.Description;
                }
                if (openToBuySnapshot.SubCategoryCode > 0)
                {
                    var subCategory = EntityTools.GetSubCategoryById(GlobalPM.Instance.PersistenceManager,
                        openToBuySnapshot.SubCategoryCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                    // The subcategory code is read from the looked-up entity's CategoryCode
                    // property, so a missing subcategory gives 0 here.
                    SubCategoryCode = subCategory?.CategoryCode ?? 0;
                    SubCategory = subCategory?.Description;
                }

                OnHandQuantity = openToBuySnapshot.OnHandQty;
                OnHandCost = openToBuySnapshot.OnHandCost;
                OnHandRetail = openToBuySnapshot.OnHandRetail;
                OnOrderQuantity = openToBuySnapshot.OnOrderQty;
                OnOrderCost = openToBuySnapshot.OnOrderCost;
                OnOrderRetail = openToBuySnapshot.OnOrderRetail;
                TotalSales = openToBuySnapshot.TotalSales;
                MonthInt = openToBuySnapshot.MonthNumeric;
                // When the snapshot has no month text, the month number is shown instead; for
                // example, a null MonthString with MonthNumeric 3 gives "3".
                Month = string.IsNullOrWhiteSpace(openToBuySnapshot.MonthString)
                    ? string.Format("{0}", MonthInt)
                    : openToBuySnapshot.MonthString;
                YearInt = openToBuySnapshot.YearNumeric;
                CreateDate = openToBuySnapshot.CreateDate;
                TotalDiscounts = openToBuySnapshot.Dicounts;
                // Builds the first day of the snapshot's month. A month outside 1 to 12, or a year
                // outside the DateTime range, throws ArgumentOutOfRangeException here. That
                // exception lands in the catch below after all other properties have already been
                // set.
                SnapshotDate = new DateTime(openToBuySnapshot.YearNumeric, openToBuySnapshot.MonthNumeric, 1);
            }
            catch (Exception ex)
            {
                // Swallows the exception after logging it with the global core info, so callers
                // always receive an instance, even a partially filled one.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Copies names straight from the view row and performs no lookups. As a result,
        /// DepartmentCode, CategoryCode and SubCategoryCode stay 0, and CreateDate and
        /// TotalDiscounts keep their defaults. There is no try block, so any exception reaches the
        /// caller.
        /// </summary>
        public OpenToBuySnapshotViewModel(viewOpenToBuy viewOpenToBuy)
        {
            Id = viewOpenToBuy.Pk;
            Store = viewOpenToBuy.Store;
            Department = viewOpenToBuy.Department;
            Category = viewOpenToBuy.Category;
            SubCategory = viewOpenToBuy.SubCategory;
            TotalSales = viewOpenToBuy.TotalSales;
            // Uses the same fallback as the other constructors: with blank month text, the month
            // number becomes the displayed month.
            Month = string.IsNullOrWhiteSpace(viewOpenToBuy.MonthString)
                    ? string.Format("{0}", viewOpenToBuy.MonthNumeric)
                    : viewOpenToBuy.MonthString;
            MonthInt = viewOpenToBuy.MonthNumeric;
            YearInt = viewOpenToBuy.YearNumeric;
            YearInt = viewOpenToBuy.YearNumeric;
            OnHandQuantity = viewOpenToBuy.OnHandQty;
            OnHandCost = viewOpenToBuy.OnHandCost;
            OnHandRetail = viewOpenToBuy.OnHandRetail;
            OnOrderQuantity = viewOpenToBuy.OnOrderQty;
            OnOrderCost = viewOpenToBuy.OnOrderCost;
            OnOrderRetail = viewOpenToBuy.OnOrderRetail;
            // An out-of-range month or year throws straight to the caller, because this
            // constructor does not catch.
            SnapshotDate = new DateTime(viewOpenToBuy.YearNumeric, viewOpenToBuy.MonthNumeric, 1);
        }
        /// <summary>
        /// Performs the same lookups and copies as the entity constructor, but without a try block,
        /// so lookup or data errors propagate. It does not assign the stored entity field or
        /// SnapshotDate, so SnapshotDate keeps default(DateTime) for instances built from this
        /// source.
        /// </summary>
        public OpenToBuySnapshotViewModel(GetLatestSnapshot openToBuySnapshot)
        {
            Id = openToBuySnapshot.Id;
            var invGroup = EntityTools.GetInvGroupById(GlobalPM.Instance.PersistenceManager,
                openToBuySnapshot.InvGroupId, GlobalPM.Instance.GetQueryStrategy());
            if (invGroup != null && !invGroup.IsNullEntity)
            {
                Store = invGroup?.DisplayName;
            }
            // As in the entity constructor, a null or zero code skips the lookup and leaves
            // DepartmentCode at 0.
            if (openToBuySnapshot.DepartmentCode > 0)
            {
                var dept = EntityTools.GetDepartmentById(GlobalPM.Instance.PersistenceManager,
                    openToBuySnapshot.DepartmentCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                DepartmentCode = openToBuySnapshot?.DepartmentCode ?? 0;
                Department = dept?.Description;
            }
            if (openToBuySnapshot.CategoryCode > 0)
            {
                var category = EntityTools.GetCategoryById(GlobalPM.Instance.PersistenceManager,
                    openToBuySnapshot.CategoryCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                CategoryCode = category?.CategoryCode ?? 0;
                Category = category?.Description;
            }
            if (openToBuySnapshot.SubCategoryCode > 0)
            {
                var subCategory = EntityTools.GetSubCategoryById(GlobalPM.Instance.PersistenceManager,
                    openToBuySnapshot.SubCategoryCode.GetValueOrDefault(), GlobalPM.Instance.GetQueryStrategy(), LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                SubCategoryCode = subCategory?.CategoryCode ?? 0;
                SubCategory = subCategory?.Description;
            }

            OnHandQuantity = openToBuySnapshot.OnHandQty;
            OnHandCost = openToBuySnapshot.OnHandCost;
            OnHandRetail = openToBuySnapshot.OnHandRetail;
            OnOrderQuantity = openToBuySnapshot.OnOrderQty;
            OnOrderCost = openToBuySnapshot.OnOrderCost;
            OnOrderRetail = openToBuySnapshot.OnOrderRetail;
            TotalSales = openToBuySnapshot.TotalSales;
            MonthInt = openToBuySnapshot.MonthNumeric;
            // A blank MonthString falls back to MonthInt, which was assigned on the line before,
            // so this depends on that assignment running first.
            Month = string.IsNullOrWhiteSpace(openToBuySnapshot.MonthString)
                ? string.Format("{0}", MonthInt)
                : openToBuySnapshot.MonthString;
            YearInt = openToBuySnapshot.YearNumeric;
            CreateDate = openToBuySnapshot.CreateDate;
            TotalDiscounts = openToBuySnapshot.Dicounts;
        }
        /// <summary>
        /// Each setter raises the notification even when the new value equals the old one. The name
        /// passed is a literal string, so renaming a property also requires changing that string,
        /// or bound views will stop updating.
        /// </summary>
        public long Id
        {
            get { return _Id; }
            set
            {
                _Id = value;
                NotifyPropertyChanged("Id");
            }
        }

        public string Store
        {
            get
            {
                return _store;
            }

            set
            {
                _store = value;
                NotifyPropertyChanged("Store");
            }
        }

        public decimal TotalSales
        {
            get
            {
                return _totalSales;
            }

            set
            {
                _totalSales = value;
                NotifyPropertyChanged("TotalSales");
            }
        }
        public decimal TotalDiscounts
        {
            get
            {
                return _totalDiscounts;
            }

            set
            {
                _totalDiscounts = value;
                NotifyPropertyChanged("TotalDiscounts");
            }
        }

        public string Department
        {
            get
            {
                return _department;
            }

            set
            {
                _department = value;
                NotifyPropertyChanged("Department");
            }
        }

        public long DepartmentCode
        {
            get
            {
                return _departmentCode;
            }

            set
            {
                _departmentCode = value;
                NotifyPropertyChanged("DepartmentCode");
            }
        }

        public string Category
        {
            get
            {
                return _category;
            }

            set
            {
                _category = value;
                NotifyPropertyChanged("Category");
            }
        }

        public long CategoryCode
        {
            get
            {
                return _categoryCode;
            }

            set
            {
                _categoryCode = value;
                NotifyPropertyChanged("CategoryCode");
            }
        }

        public string SubCategory
        {
            get
            {
                return _subCategory;
            }

            set
            {
                _subCategory = value;
                NotifyPropertyChanged("SubCategory");
            }
        }

        public long SubCategoryCode
        {
            get
            {
                return _subCategoryCode;
            }

            set
            {
                _subCategoryCode = value;
                NotifyPropertyChanged("SubCategoryCode");
            }
        }

        public int MonthInt
        {
            get
            {
                return _monthInt;
            }

            set
            {
                _monthInt = value;
                NotifyPropertyChanged("MonthInt");
            }
        }

        public string Month
        {
            get
            {
                return _month;
            }

            set
            {
                _month = value;
                NotifyPropertyChanged("Month");
            }
        }

        public int YearInt
        {
            get
            {
                return _yearInt;
            }

            set
            {
                _yearInt = value;
                NotifyPropertyChanged("YearInt");
            }
        }

        /// <summary>
        /// Quantities are int, while cost and retail figures are decimal, matching the types copied
        /// from the source rows.
        /// </summary>
        public int OnHandQuantity
        {
            get
            {
                return _onHandQuantity;
            }

            set
            {
                _onHandQuantity = value;
                NotifyPropertyChanged("OnHandQuantity");
            }
        }

        public int OnOrderQuantity
        {
            get
            {
                return _onOrderQuantity;
            }

            set
            {
                _onOrderQuantity = value;
                NotifyPropertyChanged("OnOrderQuantity");
            }
        }

        public decimal OnHandCost
        {
            get
            {
                return _onHandCost;
            }

            set
            {
                _onHandCost = value;
                NotifyPropertyChanged("OnHandCost");
            }
        }

        public decimal OnHandRetail
        {
            get
            {
                return _onHandRetail;
            }

            set
            {
                _onHandRetail = value;
                NotifyPropertyChanged("OnHandRetail");
            }
        }

        public decimal OnOrderCost
        {
            get
            {
                return _onOrderCost;
            }

            set
            {
                _onOrderCost = value;
                NotifyPropertyChanged("OnOrderCost");
            }
        }

        public decimal OnOrderRetail
        {
            get
            {
                return _onOrderRetail;
            }

            set
            {
                _onOrderRetail = value;
                NotifyPropertyChanged("OnOrderRetail");
            }
        }

        /// <summary>
        /// Only the entity and latest-snapshot constructors set this; the view-row constructor
        /// leaves it at default(DateTime).
        /// </summary>
        public DateTime CreateDate
        {
            get
            {
                return _createDate;
            }

            set
            {
                _createDate = value;
                NotifyPropertyChanged("CreateDate");
            }
        }
        /// <summary>
        /// Joins year and month with no padding, so month 3 adds one digit and month 11 adds two,
        /// which gives strings of different lengths. It raises no notification of its own, so a
        /// binding on it does not refresh when YearInt or MonthInt change.
        /// </summary>
        public string YearMonth
        {
            get { return string.Format("{0}{1}", YearInt, MonthInt); }
        }
        /// <summary>
        /// Set to the first day of the snapshot's month by the entity and view-row constructors
        /// only.
        /// </summary>
        public DateTime SnapshotDate
        {
            get { return _snapshotDate; }
            set
            {
                _snapshotDate = value;
                NotifyPropertyChanged("SnapshotDate");
            }
        }
    }
}
