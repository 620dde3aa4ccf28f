/*
 * Holds one vendor's name, contact and address fields, plus product, PO and receiving counts, as
 * bindable properties. An instance is filled from either a Vendor entity, which it keeps a
 * reference to, or a viewVendorProductCounts row, which supplies the counts. Both constructors
 * assign through the public setters, so each value goes through NotifyPropertyChanged just as
 * later edits do.
 */
using System.Collections.Generic;
using EntityServices.ViewModels;
using RT2_5.Models;


namespace HeadOffice2_5.ViewModels
{
    public class MergeVendorViewModel : BaseViewModel
    {
        /// <summary>
        /// Only the Vendor constructor sets this. An instance built from a viewVendorProductCounts
        /// row leaves it null, so code that reads it must allow for that.
        /// </summary>
        public Vendor Vendor { get; set; }

        #region backing fields

        private long _vendorId;

        private string _name;

        /// <summary>
        /// Neither constructor assigns this field or _inactive, so AbvName starts as null and
        /// Inactive starts as false until a caller sets them.
        /// </summary>
        private string _abvName;

        private string _contactName;

        private string _address1;

        private string _address2;

        private string _city;

        private string _state;

        private string _zip;

        private bool _inactive;
        private long _productCount;
        private long _poCount;
        private long _receivingCount;
        #endregion

        /// <summary>
        /// Copies the entity's id, name, contact and address fields and keeps the entity in Vendor.
        /// All three counts are set to zero because the entity carries none. A null vendor throws
        /// NullReferenceException at the first member access.
        /// </summary>
        public MergeVendorViewModel(Vendor vendor)
        {
            Vendor = vendor;
            VendorId = vendor.VendorId;
            Name = vendor.Name;
            ContactName = vendor.ContactName;
            Address1 = vendor.Address1;
            Address2 = vendor.Address2;
            City = vendor.City;
            State = vendor.State;
            Zip = vendor.Zip;
            ProductCount = 0;
            POCount = 0;
            ReceivingCount = 0;
        }

        /// <summary>
        /// Copies the same id, name, contact and address fields from the counts row and leaves
        /// Vendor null.
        /// </summary>
        public MergeVendorViewModel(viewVendorProductCounts vendor)
        {
            VendorId = vendor.VendorId;
            Name = vendor.Name;
            ContactName = vendor.ContactName;
            Address1 = vendor.Address1;
            Address2 = vendor.Address2;
            City = vendor.City;
            State = vendor.State;
            Zip = vendor.Zip;
            // The row's counts are nullable, and GetValueOrDefault turns a missing count into 0. A
            // null ProductCount gives 0, while a value of 12 stays 12.
            ProductCount = vendor.ProductCount.GetValueOrDefault();
            POCount = vendor.POCount.GetValueOrDefault();
            ReceivingCount = vendor.ReceivingCount.GetValueOrDefault();
        }

        public long VendorId
        {
            get => _vendorId;
            // Every setter here stores the value and then notifies with the property's name. There
            // is no check for an unchanged value, so assigning the same value still raises a
            // notification.
            set
            {
                _vendorId = value;
                NotifyPropertyChanged(nameof(VendorId));
            }
        }

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                NotifyPropertyChanged(nameof(Name));
            }
        }

        public string AbvName
        {
            get => _abvName;
            set
            {
                _abvName = value;
                NotifyPropertyChanged(nameof(AbvName));
            }
        }

        public string ContactName
        {
            get => _contactName;
            set
            {
                _contactName = value;
                NotifyPropertyChanged(nameof(ContactName));
            }
        }

        public string Address1
        {
            get => _address1;
            set
            {
                _address1 = value;
                NotifyPropertyChanged(nameof(Address1));
            }
        }

        public string Address2
        {
            get => _address2;
            set
            {
                _address2 = value;
                NotifyPropertyChanged(nameof(Address2));
            }
        }

        public string City
        {
            get => _city;
            set
            {
                _city = value;
                NotifyPropertyChanged(nameof(City));
            }
        }

        public string State
        {
            get => _state;
            set
            {
                _state = value;
                NotifyPropertyChanged(nameof(State));
            }
        }

        public string Zip
        {
            get => _zip;
            set
            {
                _zip = value;
                NotifyPropertyChanged(nameof(Zip));
            }
        }

        public bool Inactive
        {
            get => _inactive;
            set
            {
                _inactive = value;
                NotifyPropertyChanged(nameof(Inactive));
            }
        }

        public long ProductCount
        {
            get => _productCount;
            set
            {
                _productCount = value;
                NotifyPropertyChanged(nameof(ProductCount));
            }
        }

        public long POCount
        {
            get => _poCount;
            set
            {
                _poCount = value;
                NotifyPropertyChanged(nameof(POCount));
            }
        }

        public long ReceivingCount
        {
            get => _receivingCount;
            set
            {
                _receivingCount = value;
                NotifyPropertyChanged(nameof(ReceivingCount));
            }
        }
    }
}
