/*
 * Holds the header of an imported purchase order together with a list of its detail lines. The
 * header covers the destination store, vendor identity, contact and address, invoice number,
 * status, employee and three dates. Each property is a backing field whose setter calls
 * NotifyPropertyChanged with the property name as a literal string. No parsing or validation
 * happens here; the object only carries values that callers assign.
 */
using EntityServices.ViewModels;
using System;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    public class ImportPurchaseOrderViewModel : BaseViewModel
    {
        private string _destinationStoreName;
        private string _destinationStoreZip;
        private string _vendorName;
        private string _invoiceNumber;
        private DateTime _orderDate;
        private string _status;
        private string _employeeUsername;
        private string _vendorAbvName;
        private DateTime _cancelDate;
        private DateTime _shipByDate;
        private string _vendorContactName;
        private string _vendorPhone;
        private string _vendorAddress1;
        private string _vendorAddress2;
        private string _vendorCity;
        private string _vendorState;
        private string _vendorZip;
        private string _vendorEmail;
        private List<ImportPurchaseOrderDetailViewModel> _importDetails;

        /// <summary>
        /// DestinationStoreName is set through its field, so no notification is raised; it starts
        /// as an empty string while every other string starts null. ImportDetails goes through its
        /// setter and starts as an empty list, so it is non-null after construction until a caller
        /// assigns null.
        /// </summary>
        public ImportPurchaseOrderViewModel()
        {
            _destinationStoreName = string.Empty;
            ImportDetails = new List<ImportPurchaseOrderDetailViewModel>();
        }

        /// <summary>
        /// Unlike the other strings, this one reads as empty rather than null on a new instance.
        /// </summary>
        public string DestinationStoreName
        {
            get => _destinationStoreName;
            set
            {
                _destinationStoreName = value;
                NotifyPropertyChanged("DestinationStoreName");
            }
        }

        public string DestinationStoreZip
        {
            get => _destinationStoreZip;
            set
            {
                _destinationStoreZip = value;
                NotifyPropertyChanged("DestinationStoreZip");
            }
        }

        public string VendorName
        {
            get => _vendorName;
            set
            {
                _vendorName = value;
                NotifyPropertyChanged("VendorName");
            }
        }

        /// <summary>
        /// Held as text, so leading zeros or letters in an invoice number are kept as given.
        /// </summary>
        public string InvoiceNumber
        {
            get => _invoiceNumber;
            set
            {
                _invoiceNumber = value;
                NotifyPropertyChanged("InvoiceNumber");
            }
        }

        /// <summary>
        /// The constructor does not set this, so until it is assigned it holds DateTime.MinValue,
        /// as do CancelDate and ShipByDate.
        /// </summary>
        public DateTime OrderDate
        {
            get => _orderDate;
            set
            {
                _orderDate = value;
                NotifyPropertyChanged("OrderDate");
            }
        }

        /// <summary>
        /// A free-form string; no set of allowed values is enforced here.
        /// </summary>
        public string Status
        {
            get => _status;
            set
            {
                _status = value;
                NotifyPropertyChanged("Status");
            }
        }

        public string EmployeeUsername
        {
            get => _employeeUsername;
            set
            {
                _employeeUsername = value;
                NotifyPropertyChanged("EmployeeUsername");
            }
        }

        public string VendorAbvName
        {
            get => _vendorAbvName;
            set
            {
                _vendorAbvName = value;
                NotifyPropertyChanged("VendorAbvName");
            }
        }

        public DateTime CancelDate
        {
            get => _cancelDate;
            set
            {
                _cancelDate = value;
                NotifyPropertyChanged("CancelDate");
            }
        }

        public DateTime ShipByDate
        {
            get => _shipByDate;
            set
            {
                _shipByDate = value;
                NotifyPropertyChanged("ShipByDate");
            }
        }

        public string VendorContactName
        {
            get => _vendorContactName;
            set
            {
                _vendorContactName = value;
                NotifyPropertyChanged("VendorContactName");
            }
        }

        public string VendorPhone
        {
            get => _vendorPhone;
            set
            {
                _vendorPhone = value;
                NotifyPropertyChanged("VendorPhone");
            }
        }

        /// <summary>
        /// Address lines, city, state and zip are kept as separate strings and are not combined
        /// anywhere in this class.
        /// </summary>
        public string VendorAddress1
        {
            get => _vendorAddress1;
            set
            {
                _vendorAddress1 = value;
                NotifyPropertyChanged("VendorAddress1");
            }
        }

        public string VendorAddress2
        {
            get => _vendorAddress2;
            set
            {
                _vendorAddress2 = value;
                NotifyPropertyChanged("VendorAddress2");
            }
        }

        public string VendorCity
        {
            get => _vendorCity;
            set
            {
                _vendorCity = value;
                NotifyPropertyChanged("VendorCity");
            }
        }

        public string VendorState
        {
            get => _vendorState;
            set
            {
                _vendorState = value;
                NotifyPropertyChanged("VendorState");
            }
        }

        public string VendorZip
        {
            get => _vendorZip;
            set
            {
                _vendorZip = value;
                NotifyPropertyChanged("VendorZip");
            }
        }

        public string VendorEmail
        {
            get => _vendorEmail;
            set
            {
                _vendorEmail = value;
                NotifyPropertyChanged("VendorEmail");
            }
        }

        /// <summary>
        /// A plain List, so adding or removing detail lines raises no notification. Only assigning
        /// a whole new list calls NotifyPropertyChanged, so listeners see content changes only
        /// through a replacement.
        /// </summary>
        public List<ImportPurchaseOrderDetailViewModel> ImportDetails
        {
            get => _importDetails;
            set
            {
                _importDetails = value;
                NotifyPropertyChanged("ImportDetails");
            }
        }
    }
}
