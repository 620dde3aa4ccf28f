/*
 * Lets a user pick one price field to change across a set of products, builds each new price from
 * a chosen base field plus or minus a dollar or percent amount, and can round the result to a
 * fixed cents ending. Callers load the candidate products into ProductsToModify with
 * SetProductsToModify and set the selections, then call RunFormulaAgainstProducts. That method
 * reads each product's target and base values by lookup Id, computes the new price in
 * CalculateOutput, and adds a record per product to ResultingProducts. CancelChanges empties both
 * collections, and UpdateProducts separately rebuilds Products from entity rows.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Utilities;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class CatalogPriceChangeWizardViewModel : BaseViewModel
    {
        private ObservableCollection<GeneralLookupViewModel> _availableFields;
        private GeneralLookupViewModel _selectedField;
        private ObservableCollection<GeneralLookupViewModel> _baseFields;
        private ObservableCollection<GeneralLookupViewModel> _operators;
        private ObservableCollection<ProductViewModel> _products;
        private ObservableCollection<ProductViewModel> _productsToModify;
        private ObservableCollection<ProductPriceChangeRecordViewModel> _resultingProducts;
        private GeneralLookupViewModel _selectedBaseField;
        private GeneralLookupViewModel _selectedOperator;
        /// <summary>
        /// A value of 1 means ValueToUse is a percentage; any other value treats it as a dollar
        /// amount.
        /// </summary>
        private int _selectedDollarOrPercent;
        /// <summary>
        /// A value of 0 means round up; any other value rounds down.
        /// </summary>
        private int _selectedRoundingDirection;
        /// <summary>
        /// The fractional ending every rounded price gets, such as 0.99.
        /// </summary>
        private decimal _roundTo;
        private bool _round;
        private decimal _valueToUse;

        public CatalogPriceChangeWizardViewModel()
        {
            // These Ids must stay in step with the first switch in RunFormulaAgainstProducts,
            // which maps 0, 1 and 2 to the target product properties.
            AvailableFields = new ObservableCollection<GeneralLookupViewModel>();
            AvailableFields.Add(new GeneralLookupViewModel(0, "Catalog Price"));
            AvailableFields.Add(new GeneralLookupViewModel(1, "Minimum Advertised Price"));
            AvailableFields.Add(new GeneralLookupViewModel(2, "Wholesale Price"));

            // These Ids match the second switch in RunFormulaAgainstProducts. Average Cost and
            // Last Cost can serve as a base but are not offered as fields to change.
            BaseFields = new ObservableCollection<GeneralLookupViewModel>();
            BaseFields.Add(new GeneralLookupViewModel(0, "Catalog Price"));
            BaseFields.Add(new GeneralLookupViewModel(1, "Minimum Advertised Price"));
            BaseFields.Add(new GeneralLookupViewModel(2, "Average Cost"));
            BaseFields.Add(new GeneralLookupViewModel(3, "Last Cost"));
            BaseFields.Add(new GeneralLookupViewModel(4, "Wholesale Price"));

            // Only Id 0 adds. Every other Id is passed to CalculateOutput as a subtraction.
            Operators = new ObservableCollection<GeneralLookupViewModel>();
            Operators.Add(new GeneralLookupViewModel(0, "Add"));
            Operators.Add(new GeneralLookupViewModel(1, "Subtract"));

            // Both collections start empty, so CancelChanges and SetProductsToModify can clear
            // them without a null check.
            ProductsToModify = new ObservableCollection<ProductViewModel>();
            ResultingProducts = new ObservableCollection<ProductPriceChangeRecordViewModel>();
        }

        /// <summary>
        /// Takes the list from the UI and loads the ObservableCollection
        /// </summary>
        internal void SetProductsToModify(List<ProductViewModel> list)
        {
            // Clearing first means a repeat call replaces the earlier selection instead of
            // appending to it. The same collection instance is kept, so anything bound to it keeps
            // watching it.
            ProductsToModify.Clear();

            foreach (var product in list?.ToList() ?? null)
            {
                ProductsToModify.Add(product);
            }
        }

        public ObservableCollection<GeneralLookupViewModel> Operators
        {
            get { return _operators; }
            set
            {
                _operators = value;
                NotifyPropertyChanged("Operators");
            }
        }

        /// <summary>
        /// SelectedField, SelectedBaseField and SelectedOperator must be set before calling,
        /// because their Id and Display are read for every product.
        /// </summary>
        internal void RunFormulaAgainstProducts()
        {
            // A fresh collection is assigned on each run, so the setter raises one change
            // notification for the whole replacement, not one per item.
            ResultingProducts = new ObservableCollection<ProductPriceChangeRecordViewModel>();
            var list = ProductsToModify?.ToList() ?? null;

            foreach (var product in list)
            {
                // If SelectedField has an Id the switch does not handle, this stays 0. It is used
                // only for display in the record, not in the calculation.
                decimal firstProductValue = 0;

                switch (SelectedField.Id)
                {
                    case 0:
                        firstProductValue = product.CatalogPrice;
                        break;

                    case 1:
                        firstProductValue = product.MinAdvertisedPrice;
                        break;

                    case 2:
                        firstProductValue = product.WholesalePrice;
                        break;
                }

                // An unmatched base Id leaves the base at 0, so the new price becomes just plus or
                // minus the dollar amount.
                decimal secondProductValue = 0;

                switch (SelectedBaseField.Id)
                {
                    case 0:
                        secondProductValue = product.CatalogPrice;
                        break;

                    case 1:
                        secondProductValue = product.MinAdvertisedPrice;
                        break;

                    case 2:
                        secondProductValue = product.AverageCost;
                        break;

                    case 3:
                        secondProductValue = product.LastCost;
                        break;

                    case 4:
                        secondProductValue = product.WholesalePrice;
                        break;
                }

                // The int and Id selections become flags here: operator Id 0 means add,
                // SelectedDollarOrPercent 1 means percent, and rounding direction 0 means up.
                var calculationOutput =
                    CalculateOutput(SelectedOperator.Id == 0, secondProductValue, ValueToUse, SelectedDollarOrPercent == 1, Round, RoundTo, SelectedRoundingDirection == 0);
                var fieldDisplay = SelectedField.Display;
                var baseFieldDisplay = SelectedBaseField.Display;
                // The record stores a percent as a fraction, so 10 becomes 0.10, while
                // CalculateOutput receives the raw 10 and divides it itself. When rounding is off,
                // the record gets 0 and "N/A" for the rounding values.
                ResultingProducts.Add(new ProductPriceChangeRecordViewModel(product, fieldDisplay, baseFieldDisplay, secondProductValue, SelectedOperator.Display, SelectedDollarOrPercent == 1, SelectedDollarOrPercent == 1 ? ValueToUse / 100 : ValueToUse, Round, Round ? RoundTo : 0, Round ? (SelectedRoundingDirection == 0 ? "UP" : "DOWN") : "N/A", firstProductValue, calculationOutput, Selected = true));
            }
        }

        internal void CancelChanges()
        {
            // Both collections are cleared in place rather than replaced.
            ProductsToModify.Clear();
            ResultingProducts.Clear();
        }

        /// <summary>
        /// Applies the modifier to baseAmount, optionally forces the cents to roundTo, and passes
        /// the result through DecimalTools.Truncate with 2 places.
        /// </summary>
        private static decimal CalculateOutput(bool isAdd, decimal baseAmount, decimal modifierAmount, bool isPercent, bool round, decimal roundTo, bool roundUp)
        {
            // A percent is taken of the base. For example, a base of 20 with modifier 10 as a
            // percent gives 2, and adding gives 22. As dollars the modifier 10 is used directly,
            // so adding gives 30.
            var output = isPercent ? baseAmount * (modifierAmount / 100) : modifierAmount;
            output = isAdd ? baseAmount + output : baseAmount - output;

            if (round)
            {
                // The whole part keeps roundTo as its ending. For example, 12.37 with roundTo 0.99
                // becomes 12.99 when rounding up, because 0.37 is not above 0.99. Rounding down
                // gives 11.99, because 0.37 is below 0.99. When rounding up, 12.995 becomes 13.99.
                var wholeBit = Math.Truncate(output);
                var decimalBit = output - wholeBit;
                output = wholeBit + roundTo;

                switch (roundUp)
                {
                    // With no default case, any other combination keeps the whole part plus
                    // roundTo, including a fraction that exactly equals roundTo.
                    case true when decimalBit > roundTo:
                        output += 1;
                        break;

                    case false when decimalBit < roundTo:
                        output -= 1;
                        break;
                }
            }

            return DecimalTools.Truncate(output, 2);
        }

        public ObservableCollection<GeneralLookupViewModel> BaseFields
        {
            get { return _baseFields; }
            set
            {
                _baseFields = value;
                NotifyPropertyChanged("BaseFields");
            }
        }

        public ObservableCollection<GeneralLookupViewModel> AvailableFields
        {
            get { return _availableFields; }
            set
            {
                _availableFields = value;
                NotifyPropertyChanged("AvailableFields");
            }
        }

        public GeneralLookupViewModel SelectedField
        {
            get { return _selectedField; }
            set
            {
                _selectedField = value;
                NotifyPropertyChanged("SelectedField");
            }
        }

        public GeneralLookupViewModel SelectedBaseField
        {
            get { return _selectedBaseField; }
            set
            {
                _selectedBaseField = value;
                NotifyPropertyChanged("SelectedBaseField");
            }
        }

        public GeneralLookupViewModel SelectedOperator
        {
            get { return _selectedOperator; }
            set
            {
                _selectedOperator = value;
                NotifyPropertyChanged("SelectedOperator");
            }
        }

        public ObservableCollection<ProductViewModel> Products
        {
            get { return _products; }
            set
            {
                _products = value;
                NotifyPropertyChanged("Products");
            }
        }

        public ObservableCollection<ProductViewModel> ProductsToModify
        {
            get { return _productsToModify; }
            set
            {
                _productsToModify = value;
                NotifyPropertyChanged("ProductsToModify");
            }
        }

        public ObservableCollection<ProductPriceChangeRecordViewModel> ResultingProducts
        {
            get { return _resultingProducts; }
            set
            {
                _resultingProducts = value;
                NotifyPropertyChanged("ResultingProducts");
            }
        }

        public int SelectedDollarOrPercent
        {
            get { return _selectedDollarOrPercent; }
            set
            {
                _selectedDollarOrPercent = value;
                NotifyPropertyChanged("SelectedDollarOrPercent");
            }
        }

        public int SelectedRoundingDirection
        {
            get { return _selectedRoundingDirection; }
            set
            {
                _selectedRoundingDirection = value;
                NotifyPropertyChanged("SelectedRoundingDirection");
            }
        }

        public decimal RoundTo
        {
            get { return _roundTo; }
            set
            {
                _roundTo = value;
                NotifyPropertyChanged("RoundTo");
            }
        }

        public bool Round
        {
            get { return _round; }
            set
            {
                _round = value;
                NotifyPropertyChanged("Round");
            }
        }

        public decimal ValueToUse
        {
            get { return _valueToUse; }
            set
            {
                _valueToUse = value;
                NotifyPropertyChanged("ValueToUse");
            }
        }

        /// <summary>
        /// The new collection is filled completely before it is assigned to Products, so bound
        /// views get a single notification with the finished list.
        /// </summary>
        internal void UpdateProducts(EntityList<viewProductPriceChange> productViewEntityList, CompanyInfo companyInfo)
        {
            var products = new ObservableCollection<ProductViewModel>();

            foreach (var productView in productViewEntityList?.ToList() ?? null)
            {
                products.Add(new ProductViewModel(productView));
            }

            Products = products;
        }
    }
}
