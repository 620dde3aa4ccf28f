/*
 * Backs a screen for creating an inventory transfer between two inventory groups, holding the
 * transfer's header values as properties that raise change notifications. The constructor seeds
 * the transfer from the global session (current inventory group, workstation and start time) and
 * creates the empty collections. After that, LoadInvGroups fills the source and destination lists
 * from the company's InvGroup records. Choosing both a source and a destination group turns on
 * SelectProductsEnabled. GetAndIncrementNextTransferSequenceNum runs a company-wide SQL script
 * through a dynamic entity type obtained from CreateType and returns a number read from its first
 * column, falling back to 1001.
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
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// View model for the CreateTransfer.
    /// </summary>
    public class CreateTransferViewModel : BaseViewModel
    {
        /// <summary>
        /// Backing field for TransferId; its setter also rewrites TransferNum from this value.
        /// </summary>
        private long _tranferId;

        private string _transferNum;
        private long _invGroupId;
        private long _workstationId;
        private long? _webOrderId;
        private long? _shipUser;
        private DateTime? _shipTimeStamp;
        private string _shipStationTrackingNum;
        private string _shipStationRefId;
        private string _shipStationCarrier;
        private decimal? _shipmentTotalWeight;
        private long? _receiveUser;
        private DateTime? _receiveTimeStamp;
        private long? _poId;
        private decimal _orderCost;
        private string _notes;
        private DateTime _modifyDate;
        private bool _isShipped;
        private bool _isReceived;
        private bool _isPOHold;
        private bool _isDefectiveShipment;
        private bool _isCanceled;
        private string _comment;
        private long _companyCode;
        private DateTime _createDate;
        private long _createdBy;
        private decimal _totalCosts;
        private DateTime? _transferDateTime;
        private ObservableCollection<TransferDetailViewModel> _transferDetails;
        private ObservableCollection<InvGroupViewModel> _invGroups;
        private DateTime _startDate;
        private decimal _freightCost;
        private InvGroupViewModel _sourceInvGroup;
        private InvGroupViewModel _destinationInvGroup;
        /// <summary>
        /// Entities from the last LoadInvGroups call; both the source and destination lists are
        /// built from this same set.
        /// </summary>
        private EntityList<InvGroup> _invGroupEntities;
        private ILoggingService _logger;
        private string _loggingLevel;
        private ObservableCollection<InvGroupViewModel> _invGroupDest;
        /// <summary>
        /// Stays false until both a source and a destination group are set.
        /// </summary>
        private bool _selectProductsEnabled = false;
        /// <summary>
        /// Stays null when no usable purchase order printer layout is found.
        /// </summary>
        private PrinterLayout _printerLayout;

        /// <summary>
        /// Order matters here: TransferId is set first, so TransferNum starts as "TRNSFR-0", and
        /// the collections are created last. LoadInvGroups must run after construction because it
        /// clears these collections.
        /// </summary>
        public CreateTransferViewModel()
        {
            _logger = (ILoggingService)LoggingService.Instance;
            TransferId = 0;
            InvGroupId = GlobalPM.Instance.InvGroupId;
            WorkstationId = GlobalPM.Instance.Workstation.WorkstationId;
            StartDate = DateTime.Now;

            PrinterLayout printerLayout = EntityTools.GetPrinterLayout_PurchaseOrderPrinter
                (GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.GetQueryStrategy(),
                (ILoggingService)LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);

            // A null entity counts as no layout, so _printerLayout is left null rather than
            // holding a placeholder entity.
            if (printerLayout != null && !printerLayout.IsNullEntity)
            {
                _printerLayout = printerLayout;
            }

            TransferDetails = new ObservableCollection<TransferDetailViewModel>();
            InvGroupsSource = new ObservableCollection<InvGroupViewModel>();
            InvGroupsDest = new ObservableCollection<InvGroupViewModel>();
        }

        internal void Cleanup()
        {

        }
        /// <summary>
        /// Refills both lists from scratch, so a second call replaces the lists rather than
        /// appending to them. Each group gets two separate InvGroupViewModel instances, one per
        /// list, so the chosen source and destination are distinct objects even when they wrap the
        /// same group. Any failure is logged and swallowed, which can leave the lists partly
        /// filled.
        /// </summary>
        internal void LoadInvGroups()
        {
            try
            {
                InvGroupsSource.Clear();
                InvGroupsDest.Clear();
                _invGroupEntities = GetActiveInvGroups();
                foreach (var group in _invGroupEntities?.ToList())
                {
                    InvGroupsSource.Add(new InvGroupViewModel(group, _logger, _loggingLevel));
                    InvGroupsDest.Add(new InvGroupViewModel(group, _logger, _loggingLevel));
                }
            }
            catch (Exception e)
            {
                _logger.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
        }

        /// <summary>
        /// Loads the InvGroup rows whose company code equals the session's company code, using the
        /// normal query strategy. On an error the exception is logged and the returned list is
        /// empty rather than null.
        /// </summary>
        private EntityList<InvGroup> GetActiveInvGroups()
        {
            EntityList<InvGroup> list = new EntityList<InvGroup>();
            try
            {
                using (InvGroupService service = new InvGroupService())
                {
                    var query = new RdbQuery(typeof(InvGroup));
                    query.AddClause(InvGroupDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.CompanyCode);

                    // The service is disposed by the using block after its entities have been
                    // copied into list.
                    list.AddRange(service.ToEntityList(GlobalPM.Instance.PersistenceManager, _logger, query, QueryStrategy.Normal, _loggingLevel));
                }
            }
            catch (Exception e)
            {
                _logger.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
            return list;
        }
        /// <summary>
        /// Normally derived by the TransferId setter; a value set directly here is overwritten the
        /// next time TransferId changes.
        /// </summary>
        public string TransferNum
        {
            get { return _transferNum; }
            set { _transferNum = value; NotifyPropertyChanged("TransferNum"); }
        }
        public long InvGroupId
        {
            get { return _invGroupId; }
            set { _invGroupId = value; NotifyPropertyChanged("InvGroupId"); }
        }
        public long WorkstationId
        {
            get { return _workstationId; }
            set { _workstationId = value; NotifyPropertyChanged("WorkstationId"); }
        }
        public long? WebOrderId
        {
            get { return _webOrderId; }
            set { _webOrderId = value; NotifyPropertyChanged("WebOrderId"); }
        }
        public long? ShipUser
        {
            get { return _shipUser; }
            set { _shipUser = value; NotifyPropertyChanged("ShipUser"); }
        }
        public DateTime? ShipTimeStamp
        {
            get { return _shipTimeStamp; }
            set { _shipTimeStamp = value; NotifyPropertyChanged("ShipTimeStamp"); }
        }
        public string ShipStationTrackingNum
        {
            get { return _shipStationTrackingNum; }
            set { _shipStationTrackingNum = value; NotifyPropertyChanged("ShipStationTrackingNum"); }
        }
        public string ShipStationRefId
        {
            get { return _shipStationRefId; }
            set { _shipStationRefId = value; NotifyPropertyChanged("ShipStationRefId"); }
        }
        public string ShipStationCarrier
        {
            get { return _shipStationCarrier; }
            set { _shipStationCarrier = value; NotifyPropertyChanged("ShipStationCarrier"); }
        }
        public decimal? ShipmentTotalWeight
        {
            get { return _shipmentTotalWeight; }
            set { _shipmentTotalWeight = value; NotifyPropertyChanged("ShipmentTotalWeight"); }
        }
        public long? ReceiveUser
        {
            get { return _receiveUser; }
            set { _receiveUser = value; NotifyPropertyChanged("ReceiveUser"); }
        }
        public DateTime? ReceiveTimeStamp
        {
            get { return _receiveTimeStamp; }
            set { _receiveTimeStamp = value; NotifyPropertyChanged("ReceiveTimeStamp"); }
        }
        public long? POId
        {
            get { return _poId; }
            set { _poId = value; NotifyPropertyChanged("POId"); }
        }
        public decimal OrderCost
        {
            get { return _orderCost; }
            set { _orderCost = value; NotifyPropertyChanged("OrderCost"); }
        }
        public string Notes
        {
            get { return _notes; }
            set { _notes = value; NotifyPropertyChanged("Notes"); }
        }
        public DateTime ModifyDate
        {
            get { return _modifyDate; }
            set { _modifyDate = value; NotifyPropertyChanged("ModifyDate"); }
        }
        public bool IsShipped
        {
            get { return _isShipped; }
            set { _isShipped = value; NotifyPropertyChanged("IsShipped"); }
        }
        public bool IsReceived
        {
            get { return _isReceived; }
            set { _isReceived = value; NotifyPropertyChanged("IsReceived"); }
        }
        public bool IsPOHold
        {
            get { return _isPOHold; }
            set { _isPOHold = value; NotifyPropertyChanged("IsPOHold"); }
        }
        public bool IsDefectiveShipment
        {
            get { return _isDefectiveShipment; }
            set { _isDefectiveShipment = value; NotifyPropertyChanged("IsDefectiveShipment"); }
        }
        public bool IsCanceled
        {
            get { return _isCanceled; }
            set { _isCanceled = value; NotifyPropertyChanged("IsCanceled"); }
        }
        /// <summary>
        /// Recomputed by the SourceInvGroup and DestinationInvGroup setters rather than set on its
        /// own.
        /// </summary>
        public bool SelectProductsEnabled
        {
            get { return _selectProductsEnabled; }
            set { _selectProductsEnabled = value; NotifyPropertyChanged("SelectProductsEnabled"); }
        }
        public decimal FreightCost
        {
            get { return _freightCost; }
            set { _freightCost = value; NotifyPropertyChanged("FreightCost"); }
        }
        public ObservableCollection<TransferDetailViewModel> TransferDetails
        {
            get { return _transferDetails; }
            set { _transferDetails = value; NotifyPropertyChanged("TransferDetails"); }
        }
        public ObservableCollection<InvGroupViewModel> InvGroupsSource
        {
            get { return _invGroups; }
            set { _invGroups = value; NotifyPropertyChanged("InvGroupsSource"); }
        }
        public ObservableCollection<InvGroupViewModel> InvGroupsDest
        {
            get { return _invGroupDest; }
            set { _invGroupDest = value; NotifyPropertyChanged("InvGroupsDest"); }
        }
        public string Comment
        {
            get { return _comment; }
            set { _comment = value; NotifyPropertyChanged("Comment"); }
        }
        /// <summary>
        /// Example: setting 1042 makes TransferNum "TRNSFR-1042". The TransferNum notification
        /// fires before the TransferId one.
        /// </summary>
        public long TransferId
        {
            get { return _tranferId; }
            set { _tranferId = value; TransferNum = $"TRNSFR-{_tranferId}"; NotifyPropertyChanged("TransferId"); }
        }
        public DateTime StartDate
        {
            get { return _startDate; }
            set { _startDate = value; NotifyPropertyChanged("StartDate"); }
        }
        public long CompanyCode
        {
            get { return _companyCode; }
            set { _companyCode = value; NotifyPropertyChanged("CompanyCode"); }
        }
        public DateTime CreateDate
        {
            get { return _createDate; }
            set { _createDate = value; NotifyPropertyChanged("CreateDate"); }
        }
        public long CreatedBy
        {
            get { return _createdBy; }
            set { _createdBy = value; NotifyPropertyChanged("CreatedBy"); }
        }
        public decimal TotalCosts
        {
            get { return _totalCosts; }
            set { _totalCosts = value; NotifyPropertyChanged("TotalCosts"); }
        }
        public DateTime? TransferDateTime
        {
            get { return _transferDateTime; }
            set { _transferDateTime = value; NotifyPropertyChanged("TransferDateTime"); }
        }
        /// <summary>
        /// The enable check reads both properties after the field is stored, so setting either
        /// group back to null turns product selection off again.
        /// </summary>
        public InvGroupViewModel SourceInvGroup
        {
            get { return _sourceInvGroup; }
            set
            {
                _sourceInvGroup = value;
                NotifyPropertyChanged("SourceInvGroup");
                // Determine if Select products button should be enabled
                SelectProductsEnabled =
                    (DestinationInvGroup != null && SourceInvGroup != null) ? true : false;
            }
        }
        public InvGroupViewModel DestinationInvGroup
        {
            get { return _destinationInvGroup; }
            set
            {
                _destinationInvGroup = value;
                NotifyPropertyChanged("DestinationInvGroup");
                // Determine if Select products button should be enabled
                SelectProductsEnabled =
                    (DestinationInvGroup != null && SourceInvGroup != null) ? true : false;
            }
        }
        /// <summary>
        /// Returns the entity type registered under typeName, or builds a dynamic one with the
        /// "Default" argument when none is registered. The inputType argument serves only as the
        /// fallback: it is returned unchanged if the lookup or the build throws, after the
        /// exception is logged.
        /// </summary>
        public static Type CreateType(Type inputType, string typeName)
        {
            try
            {
                EntityTypeInfo entityTypeByKey = EntityTypeInfo.GetByDynamicTypeKey(typeName);

                if (entityTypeByKey is null)
                {
                    inputType = DynamicEntityTypeBuilder.CreateType(typeName, "Default");
                }
                else
                    inputType = entityTypeByKey.EntityType;
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return inputType;
        }
        /// <summary>
        /// Formats the CompanyWideNextId script from settings with "TRANSFER" and the company code.
        /// It runs that script as a passthrough query typed by the CompanyWideSequenceNumType
        /// dynamic type, then reads the first column of each returned row. This method itself only
        /// reads the result.
        /// </summary>
        public long GetAndIncrementNextTransferSequenceNum()
        {
            // Fallback returned when the query throws, returns no rows, or yields no value that
            // parses as a long.
            long lastSequenceNum = 1001;
            try
            {
                string formattedSql = string.Format(SqlScripts.Default.CompanyWideNextId, "TRANSFER", GlobalPM.Instance.CompanyCode);
                // typeof(int) is only what CreateType hands back if the dynamic type can be
                // neither found nor built.
                Type dynamicType = CreateType(typeof(int), "CompanyWideSequenceNumType");
                IEntityQuery query = new PassthruRdbQuery(dynamicType, formattedSql);

                IList<DynamicEntity> list = GlobalPM.Instance.PersistenceManager.GetEntities<DynamicEntity>(query);

                if (list != null)
                {
                    if (list.Count > 0)
                    {
                        // If several rows come back, the last one with a parsable first value
                        // wins.
                        foreach (DynamicEntity row in list)
                        {
                            // Rows with a null or empty ItemArray are skipped. ToString plus
                            // TryParse accepts numeric and text results alike; for example, "1005"
                            // gives 1005.
                            object dataItem = row.ItemArray?.Any() == true ? row.ItemArray?.FirstOrDefault() : null;

                            if (dataItem != null)
                            {
                                var isNum = long.TryParse(dataItem.ToString(), out long num);
                                if (isNum)
                                    lastSequenceNum = num;
                            }
                        }
                    }
                }


            }
            catch (Exception e)
            {
                LoggingService.Instance.LogException(e, GlobalPM.Instance.ExCoreInfo);
            }
            return lastSequenceNum;
        }
    }
}
