/*
 * Gathers the defective item quantities for one vendor so that an RMA document can be prepared for
 * that vendor. The constructor that takes a vendor records it and creates the empty Defective
 * collection. GetDefectiveData then refills that collection from a search and wraps each result
 * row with the current employee's name as the sender. Every call writes an info log entry with the
 * search parameters, the result count and any exception message.
 */
using EntityServices.DTO;
using EntityServices.Services;
using EntityServices.Utilities;
using EntityServices.ViewModels;
using HeadOffice2_5.Properties;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class CreateVendorRMADocumentViewModel : BaseViewModel
    {
        private ObservableCollection<SpecifyDefectiveQtyViewModel> _defective;
        private long _vendorId;
        private long _invGroupId;
        private string _rmaSequenceNumber;
        private string _rmaRefNum;
        private string _vendorName;
        private string _comment;
        /// <summary>
        /// Leaves Defective null; only the other constructor creates the collection.
        /// </summary>
        public CreateVendorRMADocumentViewModel()
        {

        }
        /// <summary>
        /// The invGroupId argument is stored in _invGroupId, while GetDefectiveData searches with
        /// the session's inventory group.
        /// </summary>
        public CreateVendorRMADocumentViewModel(VendorWithDefectiveViewModel vendor, long invGroupId)
        {
            _vendorId = vendor.VendorId;
            VendorName = vendor.VendorName;
            _invGroupId = invGroupId;
            Defective = new ObservableCollection<SpecifyDefectiveQtyViewModel>();
        }
        public ObservableCollection<SpecifyDefectiveQtyViewModel> Defective
        {
            get
            {
                return _defective;
            }
            set
            {
                _defective = value;
                NotifyPropertyChanged("Defective");
            }
        }
        public string RMASequenceNumber
        {
            get { return _rmaSequenceNumber; }
            set
            {
                _rmaSequenceNumber = value;
                NotifyPropertyChanged("RMASequenceNumber");
            }
        }
        public string RMARefNum
        {
            get { return _rmaRefNum; }
            set
            {
                _rmaRefNum = value;
                NotifyPropertyChanged("RMARefNum");
            }
        }
        public string VendorName
        {
            get { return _vendorName; }
            set { _vendorName = value; NotifyPropertyChanged("VendorName"); }
        }
        public string Comment
        {
            get => _comment;
            set
            {
                _comment = value;
                NotifyPropertyChanged("Comment");
            }
        }

        /// <summary>
        /// Passes MinQuantity 1 to the search, scoped to the session's company, the session's
        /// inventory group and this vendor. Exceptions are logged and swallowed. The accumulated
        /// debug text is logged afterwards on both the success path and the failure path.
        /// </summary>
        internal void GetDefectiveData()
        {
            string debugInfo = string.Empty;
            try
            {
                // Cleared before the search, so a failed search leaves the collection empty rather
                // than showing stale rows.
                Defective.Clear();

                using (viewDefectiveQtyByVendorService service = new viewDefectiveQtyByVendorService())
                {
                    viewDefectiveQtyVendorSearchDTO dto = new viewDefectiveQtyVendorSearchDTO();
                    dto.CompanyCode = GlobalPM.Instance.CompanyCode;
                    dto.InvGroupId = GlobalPM.Instance.InvGroupId;
                    dto.MinQuantity = 1;
                    dto.VendorId = _vendorId;
                    debugInfo += $"CompanyCode={dto.CompanyCode}\r\n" +
                        $"InvGroupId={dto.InvGroupId}\r\n" +
                        $"VendorId={dto.VendorId}";
                    EntityList<viewDefectiveQtyByVendor> results = service.SearchBy(GlobalPM.Instance.PersistenceManager,
                        dto, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                    if (results != null && results.Any())
                    {
                        debugInfo += $"Items in query results:{results.Count()}\r\n";
                        // Built once per call from the logged-in employee's first and last name,
                        // joined by one space, and shared by every added row.
                        var sentBy = $"{GlobalPM.Instance.Employee.FirstName} {GlobalPM.Instance.Employee.LastName}";
                        debugInfo += ("Send By:" + sentBy + "\r\n");
                        foreach (var vendor in results?.ToList())
                        {
                            Defective.Add(new SpecifyDefectiveQtyViewModel(vendor, sentBy));
                        }
                    }

                }

            }
            catch (Exception e)
            {
                debugInfo += $"Exception.Message={e.Message}\r\n";
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
            LoggingService.Instance.LogInfo(debugInfo, GlobalPM.Instance.LoggingLevel);
        }
    }
}
