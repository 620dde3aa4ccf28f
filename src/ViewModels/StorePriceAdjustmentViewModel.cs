/*
 * Holds one store inventory row together with the price-change settings chosen for it. These are
 * the base field, the add or subtract operator, the amount and whether it is a percent, the
 * rounding direction and step, the price before the change and the value the user entered. It
 * extends the store-quantity view model, so it carries all of that row's data as well. No price is
 * computed here; the settings are only stored and announced to bindings.
 */
namespace HeadOffice2_5.ViewModels
{
    public class StorePriceAdjustmentViewModel : EntityServices.ViewModels.InvStoreQtyViewModel
    {
        private string _modifier;
        private decimal _modifierValue;
        private bool _isPercent;
        private bool _round;
        private string _roundDirection;
        private decimal _roundTo;
        private decimal _originalStorePrice;
        private decimal _enteredValue;
        private string _operator;


        /// <summary>
        /// Copies the source row through the base constructor, then records the settings. The
        /// roundAmount argument lands in RoundTo and operatorValue in Operator. Each assignment
        /// goes through its setter, so one notification fires per property during construction.
        /// </summary>
        public StorePriceAdjustmentViewModel(EntityServices.ViewModels.InvStoreQtyViewModel invStoreQty, string modifier, decimal modifierValue, 
            bool round, string roundDirection, decimal roundAmount, decimal originalStorePrice, decimal enteredValue, string operatorValue, bool isPercent)
            :base(invStoreQty)
        {
            this.ModifierField = modifier;
            this.ModifierValue = modifierValue;
            this.EnteredValue = enteredValue;
            this.Round = round;
            this.RoundTo = roundAmount;
            this.RoundDirection = roundDirection;
            this.OriginalStorePrice = originalStorePrice;
            this.Operator = operatorValue;
            this.IsPercent = isPercent;
            // UseStorePrice is read from the source row explicitly, after the base constructor has
            // run.
            this.UseStorePrice = invStoreQty.UseStorePrice;
        }

        /// <summary>
        /// Each property below stores its value and raises a notification under a hard-coded name
        /// string. The string must match the property name, or bound views will not refresh.
        /// </summary>
        public string ModifierField
        {
            get { return _modifier; }
            set { _modifier = value; NotifyPropertyChanged("ModifierField"); }
        }

        public decimal ModifierValue
        {
            get { return _modifierValue; }
            set { _modifierValue = value; NotifyPropertyChanged("ModifierValue"); }
        }

        public decimal EnteredValue
        {
            get { return _enteredValue; }
            set { _enteredValue = value; NotifyPropertyChanged("EnteredValue"); }
        }

        public decimal OriginalStorePrice
        {
            get { return _originalStorePrice; }
            set { _originalStorePrice = value; NotifyPropertyChanged("OriginalStorePrice"); }
        }

        public bool IsPercent
        {
            get { return _isPercent; }
            set { _isPercent = value; NotifyPropertyChanged("IsPercent"); }
        }

        public bool Round
        {
            get { return _round; }
            set { _round = value; NotifyPropertyChanged("Round"); }
        }

        public decimal RoundTo
        {
            get { return _roundTo; }
            set { _roundTo = value; NotifyPropertyChanged("RoundTo"); }
        }

        public string RoundDirection
        {
            get { return _roundDirection; }
            set { _roundDirection = value; NotifyPropertyChanged("RoundDirection"); }
        }

        public string Operator
        {
            get { return _operator; }
            set { _operator = value; NotifyPropertyChanged("Operator"); }
        }
    }
}
