/*
 * Adds to ProductViewModel one boolean per product field, covering descriptions, user-defined
 * fields, notes, grouping, sizes and the various flag columns. Every flag follows one pattern: a
 * private field, a getter that returns it, and a setter that stores the value and then calls
 * NotifyPropertyChanged with the property's name as a string literal. No flag reads, sets or
 * depends on another, and nothing else in this class reads them, so what each flag means comes
 * from the code that consumes the instance. All flags start false, since the constructor assigns
 * none.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class ProductGroupEditViewModel : ProductViewModel
    {
        
        /// <summary>
        /// The four description flags are independent; turning on UseDescription does not turn on
        /// UseDescription2, 3 or 4.
        /// </summary>
        private bool _useDescription;
        
        private bool _useDescription2;
        
        private bool _useDescription3;

        private bool _useDescription4;
        
        /// <summary>
        /// Six independent user-defined field flags, UDF1 through UDF6, each starting false.
        /// </summary>
        private bool _useUDF1;
        
        private bool _useUDF2;

        private bool _useUDF3;

        private bool _useUDF4;
        
        private bool _useUDF5;

        private bool _useUDF6;

        private bool _useNotes;

        private bool _useInternalNotes;

        /// <summary>
        /// Fields are declared in a different order from their properties; the order has no effect,
        /// as each property touches only its own field.
        /// </summary>
        private bool _useSubCategory;

        private bool _useCategory;

        private bool _useDepartment;

        private bool _useProductStatus;

        private bool _useProductType;

        /// <summary>
        /// Size1 and Size1Description are separate flags, as are Size2 and Size2Description;
        /// setting one of a pair leaves the other unchanged.
        /// </summary>
        private bool _useSize1Description;

        private bool _useSize1;

        private bool _useSize2Description;

        private bool _useSize2;

        private bool _useBrand;

        private bool _useColor;

        private bool _useIsNonCommission;

        private bool _useIsTaxable;

        private bool _useIsFood;

        private bool _useIsNonDiscount;

        private bool _useIsTobacco;

        private bool _useIsNonReturnable;

        private bool _useApplyRestockingFee;

        private bool _useAllowPriceChange;

        private bool _useEnforceSN;

        private bool _useDimension;

        /// <summary>
        /// _useNonInventory and _useIsNonInventory are two distinct fields behind UseNonInventory
        /// and UseIsNonInventory; neither setter touches the other, so the two can hold different
        /// values.
        /// </summary>
        private bool _useNonInventory;

        private bool _useWeight;

        private bool _useIsWebItem;
        
        private bool _useIsNonInventory;

        private bool _useWeightUnit;

        private bool _usePromoTag;

        /// <summary>
        /// The age flags are independent too: UseMinAgeRestriction can be true while
        /// UseIsAgeRestricted is false.
        /// </summary>
        private bool _useIsAgeRestricted;

        private bool _useMinAgeRestriction;

        private bool _useAllowPriceLevels;

        /// <summary>
        /// The body is empty, so only the base parameterless constructor runs and every flag keeps
        /// its default of false.
        /// </summary>
        public ProductGroupEditViewModel()
        {
        }

        /// <summary>
        /// The setter has no equality check, so assigning the current value again still calls
        /// NotifyPropertyChanged; the compiler does not check the string literal against the
        /// property name, so a rename needs both changed.
        /// </summary>
        public bool UseDescription
        {
            get { return _useDescription; }
            set
            {
                // The field is written before NotifyPropertyChanged runs, so a handler that reads
                // UseDescription during the notification already sees the new value.
                _useDescription = value;
                NotifyPropertyChanged("UseDescription");
            }
        }

        public bool UseDescription2
        {
            get { return _useDescription2; }
            set
            {
                _useDescription2 = value;
                NotifyPropertyChanged("UseDescription2");
            }
        }

        public bool UseDescription3
        {
            get { return _useDescription3; }
            set
            {
                _useDescription3 = value;
                NotifyPropertyChanged("UseDescription3");
            }
        }

        public bool UseDescription4
        {
            get { return _useDescription4; }
            set
            {
                _useDescription4 = value;
                NotifyPropertyChanged("UseDescription4");
            }
        }

        /// <summary>
        /// UseUDF1 through UseUDF6 repeat the pattern with their own literals; each setter writes
        /// only its own field, so toggling one never raises a notification for another.
        /// </summary>
        public bool UseUDF1
        {
            get { return _useUDF1; }
            set
            {
                _useUDF1 = value;
                NotifyPropertyChanged("UseUDF1");
            }
        }

        public bool UseUDF2
        {
            get { return _useUDF2; }
            set
            {
                _useUDF2 = value;
                NotifyPropertyChanged("UseUDF2");
            }
        }

        public bool UseUDF3
        {
            get { return _useUDF3; }
            set
            {
                _useUDF3 = value;
                NotifyPropertyChanged("UseUDF3");
            }
        }

        public bool UseUDF4
        {
            get { return _useUDF4; }
            set
            {
                _useUDF4 = value;
                NotifyPropertyChanged("UseUDF4");
            }
        }

        public bool UseUDF5
        {
            get { return _useUDF5; }
            set
            {
                _useUDF5 = value;
                NotifyPropertyChanged("UseUDF5");
            }
        }

        public bool UseUDF6
        {
            get { return _useUDF6; }
            set
            {
                _useUDF6 = value;
                NotifyPropertyChanged("UseUDF6");
            }
        }

        /// <summary>
        /// UseNotes and UseInternalNotes are separate flags backed by separate fields; one can be
        /// true while the other is false.
        /// </summary>
        public bool UseNotes
        {
            get { return _useNotes; }
            set
            {
                _useNotes = value;
                NotifyPropertyChanged("UseNotes");
            }
        }

        public bool UseInternalNotes
        {
            get { return _useInternalNotes; }
            set
            {
                _useInternalNotes = value;
                NotifyPropertyChanged("UseInternalNotes");
            }
        }

        /// <summary>
        /// UseDepartment, UseCategory and UseSubCategory are not linked here: setting
        /// UseSubCategory true leaves UseCategory and UseDepartment as they were.
        /// </summary>
        public bool UseDepartment
        {
            get { return _useDepartment; }
            set
            {
                _useDepartment = value;
                NotifyPropertyChanged("UseDepartment");
            }
        }

        public bool UseCategory
        {
            get { return _useCategory; }
            set
            {
                _useCategory = value;
                NotifyPropertyChanged("UseCategory");
            }
        }

        public bool UseSubCategory
        {
            get { return _useSubCategory; }
            set
            {
                _useSubCategory = value;
                NotifyPropertyChanged("UseSubCategory");
            }
        }

        /// <summary>
        /// Product status and product type each have one flag; both start false like every other
        /// flag in this class.
        /// </summary>
        public bool UseProductStatus
        {
            get { return _useProductStatus; }
            set
            {
                _useProductStatus = value;
                NotifyPropertyChanged("UseProductStatus");
            }
        }

        public bool UseProductType
        {
            get { return _useProductType; }
            set
            {
                _useProductType = value;
                NotifyPropertyChanged("UseProductType");
            }
        }

        /// <summary>
        /// Each size setter stores and notifies only under its own name, so a view bound to
        /// UseSize1 is not told when UseSize1Description changes.
        /// </summary>
        public bool UseSize1Description
        {
            get { return _useSize1Description; }
            set
            {
                _useSize1Description = value;
                NotifyPropertyChanged("UseSize1Description");
            }
        }

        public bool UseSize1
        {
            get { return _useSize1; }
            set
            {
                _useSize1 = value;
                NotifyPropertyChanged("UseSize1");
            }
        }

        public bool UseSize2Description
        {
            get { return _useSize2Description; }
            set
            {
                _useSize2Description = value;
                NotifyPropertyChanged("UseSize2Description");
            }
        }

        public bool UseSize2
        {
            get { return _useSize2; }
            set
            {
                _useSize2 = value;
                NotifyPropertyChanged("UseSize2");
            }
        }

        /// <summary>
        /// UseBrand and UseColor each notify under their own names, with no side effects on other
        /// flags.
        /// </summary>
        public bool UseBrand
        {
            get { return _useBrand; }
            set
            {
                _useBrand = value;
                NotifyPropertyChanged("UseBrand");
            }
        }

        public bool UseColor
        {
            get { return _useColor; }
            set
            {
                _useColor = value;
                NotifyPropertyChanged("UseColor");
            }
        }
        /// <summary>
        /// The Is-prefixed flags, from UseIsNonCommission through UseIsNonReturnable, follow the
        /// same pattern; none is computed from any product value, and each holds only what was last
        /// assigned to it.
        /// </summary>
        public bool UseIsNonCommission
        {
            get { return _useIsNonCommission; }
            set
            {
                _useIsNonCommission = value;
                NotifyPropertyChanged("UseIsNonCommission");
            }
        }
        /// <summary>
        /// UseIsNonInventory is declared here, apart from UseNonInventory further down, but both
        /// are plain stored flags with separate notifications.
        /// </summary>
        public bool UseIsNonInventory
        {
            get { return _useIsNonInventory; }
            set
            {
                _useIsNonInventory = value;
                NotifyPropertyChanged("UseIsNonInventory");
            }
        }

        public bool UseIsTaxable
        {
            get { return _useIsTaxable; }
            set
            {
                _useIsTaxable = value;
                NotifyPropertyChanged("UseIsTaxable");
            }
        }

        public bool UseIsFood
        {
            get { return _useIsFood; }
            set
            {
                _useIsFood = value;
                NotifyPropertyChanged("UseIsFood");
            }
        }

        public bool UseIsNonDiscount
        {
            get { return _useIsNonDiscount; }
            set
            {
                _useIsNonDiscount = value;
                NotifyPropertyChanged("UseIsNonDiscount");
            }
        }

        public bool UseIsTobacco
        {
            get { return _useIsTobacco; }
            set
            {
                _useIsTobacco = value;
                NotifyPropertyChanged("UseIsTobacco");
            }
        }

        public bool UseIsNonReturnable
        {
            get { return _useIsNonReturnable; }
            set
            {
                _useIsNonReturnable = value;
                NotifyPropertyChanged("UseIsNonReturnable");
            }
        }

        public bool UseAllowPriceChange
        {
            get { return _useAllowPriceChange; }
            set
            {
                _useAllowPriceChange = value;
                NotifyPropertyChanged("UseAllowPriceChange");
            }
        }

        public bool UseApplyRestockingFee
        {
            get { return _useApplyRestockingFee; }
            set
            {
                _useApplyRestockingFee = value;
                NotifyPropertyChanged("UseApplyRestockingFee");
            }
        }

        /// <summary>
        /// UseDimension is a single flag with no per-axis counterpart in this class.
        /// </summary>
        public bool UseDimension
        {
            get { return _useDimension; }
            set
            {
                _useDimension = value;
                NotifyPropertyChanged("UseDimension");
            }
        }

        public bool UseEnforceSN
        {
            get { return _useEnforceSN; }
            set
            {
                _useEnforceSN = value;
                NotifyPropertyChanged("UseEnforceSN");
            }
        }


        /// <summary>
        /// Assigning UseNonInventory raises only "UseNonInventory"; a view bound to
        /// UseIsNonInventory sees no change, since the two fields are separate.
        /// </summary>
        public bool UseNonInventory
        {
            get { return _useNonInventory; }
            set
            {
                _useNonInventory = value;
                NotifyPropertyChanged("UseNonInventory");
            }
        }

        /// <summary>
        /// UseWeight and UseWeightUnit are separate; enabling weight does not enable its unit.
        /// </summary>
        public bool UseWeight
        {
            get { return _useWeight; }
            set
            {
                _useWeight = value;
                NotifyPropertyChanged("UseWeight");
            }
        }
        
        /// <summary>
        /// UseIsWebItem starts false like every other flag and changes only through its setter.
        /// </summary>
        public bool UseIsWebItem
        {
            get { return _useIsWebItem; }
            set
            {
                _useIsWebItem = value;
                NotifyPropertyChanged("UseIsWebItem");
            }
        }
        
        
        public bool UseWeightUnit
        {
            get { return _useWeightUnit; }
            set
            {
                _useWeightUnit = value;
                NotifyPropertyChanged("UseWeightUnit");
            }
        }
        
        public bool UsePromoTag
        {
            get { return _usePromoTag; }
            set
            {
                _usePromoTag = value;
                NotifyPropertyChanged("UsePromoTag");
            }
        }


        /// <summary>
        /// The age and price-level properties use expression-bodied getters, which behave the same
        /// as the block getters above.
        /// </summary>
        public bool UseIsAgeRestricted
        {
            get => _useIsAgeRestricted;
            set
            {
                _useIsAgeRestricted = value;
                NotifyPropertyChanged("UseIsAgeRestricted");
            }
        }


        public bool UseMinAgeRestriction
        {
            get => _useMinAgeRestriction;
            set
            {
                _useMinAgeRestriction = value;
                NotifyPropertyChanged("UseMinAgeRestriction");
            }
        }

        /// <summary>
        /// UseAllowPriceLevels is the last flag; like the rest, no constructor or other member sets
        /// it, so it is false until assigned.
        /// </summary>
        public bool UseAllowPriceLevels
        {
            get => _useAllowPriceLevels;
            set
            {
                _useAllowPriceLevels = value;
                NotifyPropertyChanged("UseAllowPriceLevels");
            }
        }
    }
}
