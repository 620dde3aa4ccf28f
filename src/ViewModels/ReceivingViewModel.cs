/*
 * Presents one receiving document for display and printing. The entity constructor copies header,
 * store, company and vendor fields from a Receiving and its related entities, looks up the
 * creator's user name, and optionally builds detail view models into ReceivingDetails. The
 * constructors taking a list of ReceivingDetailBaseViewModel copy it into ReceivingDetailsView,
 * and the constructor taking a list of viewReceivingFullDetail passes it to the base class. The
 * remaining properties come from the base class.
 */
using EntityServices.Utilities;
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace HeadOffice2_5.ViewModels
{
    public class ReceivingViewModel : ReceivingBaseViewModel
    {
        #region fields

        private ObservableCollection<ReceivingDetailViewModel> _receivingDetails;
        /// <summary>
        /// Set only by the constructor that takes a Receiving entity and loadChildren.
        /// </summary>
        private PrinterLayout _printerLayout;

        #endregion


        #region properties

        public ObservableCollection<ReceivingDetailViewModel> ReceivingDetails
        {
            get => _receivingDetails;
            set
            {
                _receivingDetails = value;
                NotifyPropertyChanged("ReceivingDetails");
            }
        }
        #endregion

        #region constructor

        public ReceivingViewModel(Receiving receiving, bool userSeesCost, string costStringFormatter, PrinterLayout printerLayout, bool loadChildren = false) : base(receiving, userSeesCost, costStringFormatter, printerLayout)
        {
            _printerLayout = printerLayout;

            ReceivingId = receiving.Id;
            InvGroupName = receiving.InvGroup.DisplayName;
            InvGroupId = receiving.InvGroupId;

            InvoiceNum = receiving.InvoiceNum;
            IsReversed = receiving.IsReversed;
            PurchaseOrderId = receiving.POId;
            PurchaseOrderNum = receiving.PONum;
            POWorkstationId = receiving.POWorkstationId;
            // A missing ReceiveDateTime falls back to the current local time.
            ReceiveDateTime = receiving.ReceiveDateTime.HasValue ? receiving.ReceiveDateTime.Value : DateTime.Now;
            ReceivingNum = receiving.ReceivingNum;
            TotalCost = receiving.TotalCost;
            TotalFreight = receiving.TotalFreight;
            DiscountAmount = receiving.DiscountAmount;

            // CompanyInfo, InvGroup and Vendor are dereferenced directly, so the receiving must
            // have all three available.
            CompanyName = receiving.CompanyInfo.CompanyName;

            InvGroupAddress1 = receiving.InvGroup.Address1;
            InvGroupAddress2 = receiving.InvGroup.Address2;
            InvGroupCity = receiving.InvGroup.City;
            InvGroupState = receiving.InvGroup.State;
            InvGroupZip = receiving.InvGroup.Zip;

            VendorName = receiving.Vendor.Name;
            VendorAddress1 = receiving.Vendor.Address1;
            VendorAddress2 = receiving.Vendor.Address2;
            VendorCity = receiving.Vendor.City;
            VendorState = receiving.Vendor.State;
            VendorZip = receiving.Vendor.Zip;
            VendorBillingTerms = receiving.Vendor.BillingTerms;


            // Created even when loadChildren is false, so the collection is empty rather than
            // null.
            ReceivingDetails = new ObservableCollection<ReceivingDetailViewModel>();

            // The creator is looked up by id; when the lookup returns null, CreatedByUsername
            // stays null.
            var createdby = EntityTools.GetEmployeeById(GlobalPM.Instance.PersistenceManager, receiving.CreatedBy, GlobalPM.Instance.GetQueryStrategy(), EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.ExCoreInfo.LoggingLevel);

            CreatedByUsername = createdby?.UserName;
            
            if (loadChildren)
            {
                foreach(var detail in receiving.ReceivingDetails)
                {
                    // Details use the global CostFormatString and the current employee's
                    // CAN_SEE_PRODUCT_COST permission, not this constructor's costStringFormatter
                    // and userSeesCost arguments.
                    ReceivingDetails.Add(new ReceivingDetailViewModel(detail, GlobalPM.Instance.CostFormatString, printerLayout, GlobalPM.Instance.EmployeeHasPermission("CAN_SEE_PRODUCT_COST")));
                }
            }
        }


        public ReceivingViewModel(viewReceivingFullDetail receiving, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout) : base(receiving, details, userSeesCost, costStringFormat, printerLayout)
        {
            // The prebuilt details are copied into a new collection for binding.
            ReceivingDetailsView = new ObservableCollection<ReceivingDetailBaseViewModel>(details);
            // UserSeesCost is assigned again here after the base constructor has received the same
            // value.
            UserSeesCost = userSeesCost;
        }

        public ReceivingViewModel(Receiving receiving, List<ReceivingDetailBaseViewModel> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout) : base(receiving, details, userSeesCost, costStringFormat, printerLayout)
        {
            ReceivingDetailsView = new ObservableCollection<ReceivingDetailBaseViewModel>(details);
        }


        /// <summary>
        /// All setup is done by the base constructor.
        /// </summary>
        public ReceivingViewModel(viewReceivingFullDetail receiving, List<viewReceivingFullDetail> details, bool userSeesCost, string costStringFormat, PrinterLayout printerLayout) : base(receiving, details, userSeesCost, costStringFormat, printerLayout)
        {
        }

        #endregion
    }
}
