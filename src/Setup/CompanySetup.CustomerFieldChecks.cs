/*
 * Predicates that check whether a lookup item's Display text equals one of the customer-info
 * settings held by _vm. The first five compare against Line1Binding to Line5Binding of
 * CustomerInfoConfig. The last six compare against a grid of columns A to C and rows 1 and 2 in
 * SOCustomerInfoConfig. Each takes one GeneralLookupViewModel and returns a bool, so it fits a
 * predicate-style search over a list of lookups.
 */
using DevExpress.XtraEditors;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;

namespace HeadOffice2_5.Setup
{
    public partial class CompanySetup : XtraForm
    {
        // Customer Info

        private bool Line1Exists(GeneralLookupViewModel i)
        {
            // When CustomerInfoConfig is null, ?. yields null, so Display is compared with null
            // rather than throwing; the same holds for every check below.
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.CustomerInfoConfig?.Line1Binding);
        }

        private bool Line2Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.CustomerInfoConfig?.Line2Binding);
        }

        private bool Line3Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.CustomerInfoConfig?.Line3Binding);
        }

        private bool Line4Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.CustomerInfoConfig?.Line4Binding);
        }

        private bool Line5Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.CustomerInfoConfig?.Line5Binding);
        }

        private bool ColAR1Exists(GeneralLookupViewModel i)
        {
            // Column/row names pair up: ColAR1 reads ColARow1Value, ColBR2 reads ColBRow2Value,
            // and so on through ColCRow2Value.
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColARow1Value);
        }

        private bool ColBR1Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColBRow1Value);
        }

        private bool ColCR1Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColCRow1Value);
        }

        private bool ColAR2Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColARow2Value);
        }

        private bool ColBR2Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColBRow2Value);
        }
        private bool ColCR2Exists(GeneralLookupViewModel i)
        {
            return RT2_5.Models.Utilities.BoolCompare.IsEqual(i.Display, _vm.SOCustomerInfoConfig?.ColCRow2Value);
        }

    }
}
