/*
 * Fills the customer form's controls from the view model `_vm` in one of two modes. In both modes
 * the address binding source is pointed at `_vm.Addresses` and the estimates binding source at a
 * fresh empty list, and the accounts-receivable group is shown or hidden from the company's
 * accounting setting. When `readOnly` is true, each control receives a one-time copy of its
 * view-model value and is locked. Otherwise each control property is tied to a view-model property
 * through `EntityTools.NewDataBinding`, with some `Enabled` states tied to view-model flags or
 * gated by employee permissions. Both modes end by filling the loyalty spin editors and calling
 * `SetUdfLabels` and `UpdateNotesLengthLabel`, so `_vm` must be assigned before this method runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;

using EntityServices.ViewModels;
using EntityServices.Utilities;
using HeadOffice2_5.ViewModels;


namespace HeadOffice2_5.CustomerForms
{
    public partial class AddOrUpdateCustomer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Populate bindingsources and datasources
        /// </summary>
        /// <param name="readOnly"></param>
        void DatabindControls(bool readOnly)
        {
            // The addresses are set up the same way in both modes, so the address list shows
            // `_vm.Addresses` even when the form is read-only.
            bsCustomerAddresses.DataSource = _vm.Addresses;

            //Hide financial options if accounting is not enabled
            groupAR.Visible = GlobalPM.Instance.CompanyInfo.EnableAccounting;

            //populate estimate datasource
            _estimates = new List<TransactionViewModel>();
            // `_estimates` is replaced by a new empty list on every call, and `bsEstimates` points
            // at that instance. Code that loads estimates must add to this same list. A plain
            // `List` raises no change notifications, so rows added later show only after the
            // binding source is reset.
            bsEstimates.DataSource = _estimates;

            // In this branch values are copied once, not bound. Later changes to `_vm` do not
            // reach these controls, and nothing typed into them flows back to `_vm`.
            if (readOnly)
            {
                // Within this branch `readOnly` is true, so each of these four lines sets
                // `Enabled` to false. The user cannot add, update or remove addresses or save.
                btnAddNewAddress.Enabled = !readOnly;
                btnRemoveAddress.Enabled = !readOnly;
                btnSave.Enabled = !readOnly;
                btnUpdateAddress.Enabled = !readOnly;

                //Customer Tab
                this.txtFirstName.EditValue = _vm.FirstName;
                this.txtFirstName.ReadOnly = readOnly;

                this.txtCompany.EditValue = _vm.CustomerCompany;
                this.txtCompany.ReadOnly = readOnly;

                this.txtCustomerId.ReadOnly = readOnly;
                this.txtCustomerId.EditValue = _vm.CustomerId;

                this.txtLastName.EditValue = _vm.LastName;
                this.txtLastName.ReadOnly = readOnly;

                this.txtSuffix.EditValue = _vm.Suffix;
                this.txtSuffix.ReadOnly = readOnly;

                // Checkbox values are assigned through `EditValue` here, the same property the
                // editable branch binds for these controls.
                this.chkAllowRtLoyalty.EditValue = _vm.RtLoyaltyEnabled;
                this.chkAllowRtLoyalty.ReadOnly = readOnly;

                this.txtEmail.EditValue = _vm.Email;
                this.txtEmail.ReadOnly = readOnly;

                this.txtPhone.EditValue = _vm.Phone;
                this.txtPhone.ReadOnly = readOnly;

                this.txtMobilePhone.EditValue = _vm.Mobile;
                this.txtMobilePhone.ReadOnly = readOnly;

                this.txtFax.EditValue = _vm.Fax;
                this.txtFax.ReadOnly = readOnly;

                this.txtAccountNumber.EditValue = _vm.AccountNumber;
                this.txtAccountNumber.ReadOnly = readOnly;

                this.txtARBalance.EditValue = _vm.ARBalance;
                // Here `Enabled` comes from the `MANUAL_EDIT_AR` permission while `ReadOnly` comes
                // from the mode. Without the permission the field is disabled. With it the field
                // is enabled but still read-only.
                this.txtARBalance.Enabled = GlobalPM.Instance.EmployeeHasPermission("MANUAL_EDIT_AR");
                this.txtARBalance.ReadOnly = readOnly;

                this.txtARLimit.EditValue = _vm.ARLimit;
                this.txtARLimit.ReadOnly = readOnly;
                this.txtARLimit.ReadOnly = readOnly;

                this.chkAllowAR.EditValue = _vm.AREnabled;
                this.chkAllowAR.ReadOnly = readOnly;

                this.txtStoreCredit.EditValue = _vm.StoreCredit;
                this.txtStoreCredit.ReadOnly = readOnly;

                this.txtGlobalDiscount.EditValue = _vm.GlobalDiscPerc;
                this.txtGlobalDiscount.ReadOnly = readOnly;

                this.chkCashEnabled.EditValue = _vm.CashEnabled;
                this.chkCashEnabled.ReadOnly = readOnly;

                this.chkCheckEnabled.EditValue = _vm.CheckEnabled;
                this.chkCheckEnabled.ReadOnly = readOnly;

                this.chkCreditCardEnabled.EditValue = _vm.CreditCardEnabled;
                this.chkCreditCardEnabled.ReadOnly = readOnly;

                this.chkGiftCardEnabled.EditValue = _vm.GiftCardEnabled;
                this.chkGiftCardEnabled.ReadOnly = readOnly;

                this.chkIsCategoryDiscount.EditValue = _vm.IsCatgDisc;
                this.chkIsCategoryDiscount.ReadOnly = readOnly;

                this.chkIsGlobalDiscount.EditValue = _vm.IsGlobalDisc;
                this.chkIsGlobalDiscount.ReadOnly = readOnly;

                this.chkIsTaxExempt.EditValue = _vm.IsTaxExempt;
                this.chkIsTaxExempt.ReadOnly = readOnly;

                this.chkIsFarmer.EditValue = _vm.IsFarmer;
                this.chkIsFarmer.ReadOnly = readOnly;

                this.chkIsWholesaler.EditValue = _vm.IsWholesaler;
                this.chkIsWholesaler.ReadOnly = readOnly;

                this.chkIsWebCustomer.EditValue = _vm.IsWebCustomer;
                this.chkIsWebCustomer.ReadOnly = readOnly;

                // The lookup receives the stored price level as its edit value. In this mode
                // `chkUsePriceLevel` is not touched and the lookup's `Enabled` state is left as it
                // was.
                this.lookupPriceLevels.EditValue = _vm.PriceLevel;
                this.lookupPriceLevels.ReadOnly = readOnly;

                this.txtTaxCertificateNum.EditValue = _vm.TaxCertificateNum;
                this.txtTaxCertificateNum.ReadOnly = readOnly;


                //UDF
                this.txtUDF1.EditValue = _vm.UDF1;
                this.txtUDF1.ReadOnly = readOnly;

                this.txtUDF2.EditValue = _vm.UDF2;
                this.txtUDF2.ReadOnly = readOnly;

                this.txtUDF3.EditValue = _vm.UDF3;
                this.txtUDF3.ReadOnly = readOnly;

                this.txtUDF4.EditValue = _vm.UDF4;
                this.txtUDF4.ReadOnly = readOnly;

                this.txtUDF5.EditValue = _vm.UDF5;
                this.txtUDF5.ReadOnly = readOnly;

                this.txtUDF6.EditValue = _vm.UDF6;
                this.txtUDF6.ReadOnly = readOnly;

                this.txtUDF7.EditValue = _vm.UDF7;
                this.txtUDF7.ReadOnly = readOnly;

                this.txtUDF8.EditValue = _vm.UDF8;
                this.txtUDF8.ReadOnly = readOnly;


                //Notes
                this.memoNotes.Text = _vm.Notes;
                this.memoNotes.ReadOnly = readOnly;

                // These two checkboxes are filled through `Checked`, and the notes memo above
                // through `Text`, while the editable branch binds all three through `EditValue`.
                this.chkInactive.Checked = _vm.Inactive;
                this.chkInactive.ReadOnly = readOnly;

                this.chkPriceBook.Checked = _vm.UsePriceBook;
                this.chkPriceBook.ReadOnly = readOnly;

            }
            else
            {
                //Do the databinding
                txtCustomerId.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.CustomerId));

                // Each call names the control property to bind as a string and picks the
                // view-model member with a lambda. The second type argument is that member's type:
                // `string` for text, `bool` for flags, `decimal` for money and percentages, `long`
                // for the price level.
                txtFirstName.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                ("EditValue", _vm, c => c.FirstName));

                txtLastName.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.LastName));

                txtSuffix.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Suffix));

                txtCompany.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.CustomerCompany));

                chkAllowRtLoyalty.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.RtLoyaltyEnabled));

                txtEmail.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Email));

                txtPhone.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Phone));

                txtMobilePhone.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Mobile));

                txtFax.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Fax));

                txtAccountNumber.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.AccountNumber));

                // The AR balance value is bound whatever the permissions are. The permission check
                // that follows only decides whether the field can be edited.
                txtARBalance.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, decimal>
                ("EditValue", _vm, c => c.ARBalance));

                // With `MANUAL_EDIT_AR`, the balance field's `Enabled` follows `_vm.AREnabled`.
                // For example, the field is disabled while `AREnabled` is false and enabled once
                // it is true. Without the permission, the field is switched off once and no
                // `Enabled` binding is added.
                if (GlobalPM.Instance.EmployeeHasPermission("MANUAL_EDIT_AR"))
                {
                    txtARBalance.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                      ("Enabled", _vm, c => c.AREnabled));
                }
                else
                {
                    txtARBalance.Enabled = false;
                }


                // The AR limit follows the same pattern as the balance, but it is gated by the
                // `MODIFY_CUSTOMER_FINANCE` permission instead.
                txtARLimit.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, decimal>
                  ("EditValue", _vm, c => c.ARLimit));

                if (GlobalPM.Instance.EmployeeHasPermission("MODIFY_CUSTOMER_FINANCE"))
                {
                    txtARLimit.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                      ("Enabled", _vm, c => c.AREnabled));
                }
                else
                {
                    txtARLimit.Enabled = false;
                }


                // This checkbox is bound to `AREnabled`, the same property that, where permitted,
                // drives `Enabled` on the AR balance and AR limit fields above.
                chkAllowAR.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.AREnabled));

                txtStoreCredit.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, decimal>
                  ("EditValue", _vm, c => c.StoreCredit));

                txtGlobalDiscount.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, decimal>
                  ("EditValue", _vm, c => c.GlobalDiscPerc));

                // The global discount field carries two bindings on one control: its value comes
                // from `GlobalDiscPerc`, and whether it can be edited follows `IsGlobalDisc`.
                txtGlobalDiscount.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("Enabled", _vm, c => c.IsGlobalDisc));




                chkCashEnabled.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.CashEnabled));

                chkCheckEnabled.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.CheckEnabled));

                chkCreditCardEnabled.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.CreditCardEnabled));

                chkGiftCardEnabled.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.GiftCardEnabled));

                chkIsCategoryDiscount.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.IsCatgDisc));

                // The global discount checkbox is given the current value but not bound. Toggling
                // it here does not by itself write `IsGlobalDisc`, which is what the discount
                // field's `Enabled` binding reads.
                chkIsGlobalDiscount.Checked = _vm.IsGlobalDisc;

                chkIsTaxExempt.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.IsTaxExempt));

                chkIsWholesaler.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.IsWholesaler));

                chkIsFarmer.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.IsFarmer));

                chkIsWebCustomer.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.IsWebCustomer));

                // Like the global discount checkbox, the use-price-level checkbox is only copied.
                // The lookup's `Enabled` is bound to `UsePriceLevel`, so it follows that property
                // as held by `_vm`, not the checkbox directly.
                chkUsePriceLevel.Checked = _vm.UsePriceLevel;
                // The price level is typed as `long`, so the lookup's edit value is exchanged with
                // `_vm` as that numeric key.
                lookupPriceLevels.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, long>
                  ("EditValue", _vm, c => c.PriceLevel));
                lookupPriceLevels.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                 ("Enabled", _vm, c => c.UsePriceLevel));

                txtTaxCertificateNum.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                 ("EditValue", _vm, c => c.TaxCertificateNum));

                txtUDF1.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF1));

                txtUDF2.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF2));

                txtUDF3.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF3));

                txtUDF4.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF4));

                txtUDF5.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF5));

                txtUDF6.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF6));

                txtUDF7.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF7));

                txtUDF8.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.UDF8));

                // In this mode the notes memo is bound through `EditValue`, whereas the read-only
                // branch assigns its `Text`.
                memoNotes.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, string>
                  ("EditValue", _vm, c => c.Notes));

                chkInactive.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.Inactive));

                chkPriceBook.DataBindings.Add(EntityTools.NewDataBinding<AddOrUpdateCustomerViewModel, bool>
                  ("EditValue", _vm, c => c.UsePriceBook));
            }

            //Hide store credit group if creating a new customer.
            if (_isNewCustomer) groupStoreCredit.Hide();
            // This line runs in both modes, after the store-credit group has been hidden for a new
            // customer. The three loyalty figures are copied once and never bound, so they show
            // the values `_vm` holds at this moment and edits to them are not written back here.
            spinLoyaltyPointsBalance.EditValue = _vm.RtLoyaltyPointsBalance;
            spinLoyaltyPointsEarned.EditValue = _vm.RtLoyaltyPointsEarned;
            spinLoyaltyPointsRedeemed.EditValue = _vm.RtLoyaltyPointsRedeemed;
            // These two calls come last, after every control holds its value or binding in either
            // mode.
            SetUdfLabels();
            UpdateNotesLengthLabel();
        }
    }
}
