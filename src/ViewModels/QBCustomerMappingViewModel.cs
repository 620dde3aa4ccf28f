/*
 * Extends QB_CustomerMasterViewModel with a CustomerId copied from the record, plus five Rt
 * customer text fields that SetRtFields fills from a CustomerBaseViewModel. The Rt strings start
 * as empty strings and MarkForDelete starts false, so a row reads as blank and unmarked until set.
 * RtCustomerFullName and ObjectId are computed on each read and get no notification when their
 * inputs change.
 */
using EntityServices.ViewModels;
using RT2_5.Models;

namespace HeadOffice2_5.ViewModels
{
    public class QBCustomerMappingViewModel : QB_CustomerMasterViewModel
    {
        private long _customerId;
        private string _rtCustomerFirstName = string.Empty;
        private string _rtCustomerLastName = string.Empty;
        private string _rtCustomerCompany = string.Empty;
        private string _rtCustomerPhone = string.Empty;
        private string _rtCustomerEmail = string.Empty;
        private bool _markForDelete = false;

        /// <summary>
        /// Only CustomerId is copied here; the Rt fields stay empty until SetRtFields runs.
        /// </summary>
        public QBCustomerMappingViewModel(QB_CustomerMaster item) : base(item)
        {
            CustomerId = item.CustomerId;
        }
        
        public long CustomerId
        {
            get => _customerId;
            set
            {
                _customerId = value;
                NotifyPropertyChanged(nameof(CustomerId));
            }
        }

        public string RtCustomerFirstName
        {
            get => _rtCustomerFirstName;
            set
            {
                _rtCustomerFirstName = value;
                NotifyPropertyChanged(nameof(RtCustomerFirstName));
            }
        }

        public string RtCustomerLastName
        {
            get => _rtCustomerLastName;
            set
            {
                _rtCustomerLastName = value;
                NotifyPropertyChanged(nameof(RtCustomerLastName));
            }
        }

        public string RtCustomerCompany
        {
            get => _rtCustomerCompany;
            set
            {
                _rtCustomerCompany = value;
                NotifyPropertyChanged(nameof(RtCustomerCompany));
            }
        }

        public string RtCustomerPhone
        {
            get => _rtCustomerPhone;
            set
            {
                _rtCustomerPhone = value;
                NotifyPropertyChanged(nameof(RtCustomerPhone));
            }
        }

        public string RtCustomerEmail
        {
            get => _rtCustomerEmail;
            set
            {
                _rtCustomerEmail = value;
                NotifyPropertyChanged(nameof(RtCustomerEmail));
            }
        }

        public bool MarkForDelete
        {
            get => _markForDelete;
            set
            {
                _markForDelete = value;
                NotifyPropertyChanged(nameof(MarkForDelete));
            }
        }

        /// <summary>
        /// Joins the names with one space, so "Ann" and "Lee" give "Ann Lee"; if either name is
        /// null, C# concatenation treats it as empty, giving " Lee" or "Ann ".
        /// </summary>
        public string RtCustomerFullName => RtCustomerFirstName + " " + RtCustomerLastName;

        /// <summary>
        /// Uses CustomerDId unless it is null, empty or whitespace; otherwise it falls back to
        /// QuickBookId's string form, and to an empty string when QuickBookId is null, so the
        /// result is never null.
        /// </summary>
        public string ObjectId => string.IsNullOrWhiteSpace(CustomerDId) ? QuickBookId?.ToString() ?? string.Empty : CustomerDId;

        /// <summary>
        /// Passing null throws NullReferenceException; each of the five assignments calls
        /// NotifyPropertyChanged separately.
        /// </summary>
        public void SetRtFields(CustomerBaseViewModel item)
        {
            RtCustomerFirstName = item.FirstName;
            RtCustomerLastName = item.LastName;
            RtCustomerCompany = item.CustomerCompany;
            RtCustomerPhone = item.Phone;
            RtCustomerEmail = item.Email;
        }
    }
}
