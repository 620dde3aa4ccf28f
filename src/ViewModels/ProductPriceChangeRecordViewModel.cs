/*
 * Records one price change for a single product as a ProductViewModel that carries the change's
 * inputs and outcome: which field changed, which field and value drove it, the operator, the
 * percent and rounding settings, and the values before and after. The detailed constructor fills
 * all of these at once; CreateAuditPreview later copies them, plus the company code and current
 * employee from GlobalPM.Instance, into a PriceChangeAuditPreview. Nothing here computes the
 * resulting value; it is stored exactly as passed in.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.ViewModels
{
    public class ProductPriceChangeRecordViewModel : ProductViewModel
    {
        private string _modifierField;

        private string _modifiedByField;

        private decimal _modifierFieldValue;

        private decimal _originalFieldValue;

        private decimal _resultingFieldValue;

        private string _operatorUsed;

        private bool _rounded;

        private decimal _roundedToValue;

        private string _roundedDirection;

        private decimal _valueUsed;

        private bool _isPercent;

        /// <summary>
        /// Only the base product data is set; every change field keeps its default: null strings,
        /// zero decimals and false flags.
        /// </summary>
        public ProductPriceChangeRecordViewModel(viewProductCatalog product) : base(product)
        {
        }

        /// <summary>
        /// Base product data comes from productVm; the parameter spelled resultingFieldlValue feeds
        /// ResultingFieldValue, and selected sets the inherited Selected property.
        /// </summary>
        public ProductPriceChangeRecordViewModel(ProductViewModel productVm, string modifiedField,
            string modifiedByField, decimal modifierFieldValue, string operatorUsed, bool isPercent,
            decimal valueUsed, bool rounded, decimal roundedToValue, string roundedDirection,
            decimal originalFieldValue, decimal resultingFieldlValue, bool selected) : base(productVm)
        {
            ModifiedField = modifiedField;
            ModifiedByField = modifiedByField;
            ModifierFieldValue = modifierFieldValue;
            OperatorUsed = operatorUsed;
            IsPercent = isPercent;
            ValueUsed = valueUsed;
            Rounded = rounded;
            RoundedToValue = roundedToValue;
            RoundedDirection = roundedDirection;
            OriginalFieldValue = originalFieldValue;
            ResultingFieldValue = resultingFieldlValue;
            Selected = selected;
        }

        /// <summary>
        /// ModifiedField is stored in the field named _modifierField, while ModifiedByField uses
        /// _modifiedByField, so the two must not be swapped when editing.
        /// </summary>
        public string ModifiedField
        {
            get { return _modifierField; }
            set
            {
                _modifierField = value;
                NotifyPropertyChanged("ModifiedField");
            }
        }

        public string ModifiedByField
        {
            get { return _modifiedByField; }
            set
            {
                _modifiedByField = value;
                NotifyPropertyChanged("ModifiedByField");
            }
        }

        public decimal ModifierFieldValue
        {
            get { return _modifierFieldValue; }
            set
            {
                _modifierFieldValue = value;
                NotifyPropertyChanged("ModifierFieldValue");
            }
        }

        public string OperatorUsed
        {
            get { return _operatorUsed; }
            set
            {
                _operatorUsed = value;
                NotifyPropertyChanged("OperatorUsed");
            }
        }

        public bool IsPercent
        {
            get { return _isPercent; }
            set
            {
                _isPercent = value;
                NotifyPropertyChanged("IsPercent");
            }
        }

        public decimal ValueUsed
        {
            get { return _valueUsed; }
            set
            {
                _valueUsed = value;
                NotifyPropertyChanged("ValueUsed");
            }
        }

        public bool Rounded
        {
            get { return _rounded; }
            set
            {
                _rounded = value;
                NotifyPropertyChanged("Rounded");
            }
        }

        public string RoundedDirection
        {
            get { return _roundedDirection; }
            set
            {
                _roundedDirection = value;
                NotifyPropertyChanged("RoundedDirection");
            }
        }

        public decimal RoundedToValue
        {
            get { return _roundedToValue; }
            set
            {
                _roundedToValue = value;
                NotifyPropertyChanged("RoundedToValue");
            }
        }

        /// <summary>
        /// OriginalFieldValue and ResultingFieldValue are independent stored values; changing
        /// ValueUsed, OperatorUsed or the rounding settings does not recompute ResultingFieldValue.
        /// </summary>
        public decimal OriginalFieldValue
        {
            get { return _originalFieldValue; }
            set
            {
                _originalFieldValue = value;
                NotifyPropertyChanged("OriginalFieldValue");
            }
        }

        public decimal ResultingFieldValue
        {
            get { return _resultingFieldValue; }
            set
            {
                _resultingFieldValue = value;
                NotifyPropertyChanged("ResultingFieldValue");
            }
        }

        /// <summary>
        /// Reads every value at call time, so later edits to this object do not alter a preview
        /// that already exists. GlobalPM.Instance.Employee must be non-null, or reading EmployeeId
        /// throws NullReferenceException. Several names change on the way: ModifiedByField becomes
        /// FieldModifier, OriginalFieldValue becomes OriginalModifiedFieldValue, IsPercent becomes
        /// PercentUsed, RoundedDirection becomes RoundingDirection, ValueUsed becomes
        /// ValueForFormula and OperatorUsed becomes Operator.
        /// </summary>
        public PriceChangeAuditPreview CreateAuditPreview()
        {
            return new PriceChangeAuditPreview
            {
                CompanyCode = GlobalPM.Instance.CompanyCode,
                ChangedBy = GlobalPM.Instance.Employee.EmployeeId,
                FieldModifier = ModifiedByField,
                ModifiedField = ModifiedField,
                ModifierFieldValue = ModifierFieldValue,
                OriginalModifiedFieldValue = OriginalFieldValue,
                PercentUsed = IsPercent,
                ProductId = ProductId,
                ResultingFieldValue = ResultingFieldValue,
                Rounded = Rounded,
                RoundedToValue = RoundedToValue,
                RoundingDirection = RoundedDirection,
                ValueForFormula = ValueUsed,
                Operator = OperatorUsed
            };
        }
    }
}
