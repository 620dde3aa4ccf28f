/*
 * Builds a view model for one inventory transfer between two inventory groups, either from a
 * Transfer entity or from viewTransferFullDetail rows. Both paths copy the same header fields and
 * derive a single status string and the ship and receive dates from the transfer's flags. The
 * entity path may query the database through the entity's PersistenceManager to resolve group
 * names. When asked, it also wraps each TransferDetail in a TransferDetailBaseViewModel. The view
 * path takes the names from the view and only stores its row list.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.ViewModels
{
    public class TransferBaseViewModel : BaseViewModel
    {
        /// <summary>
        /// Leaves every property unset, so all fields must be filled by direct assignment.
        /// </summary>
        public TransferBaseViewModel()
        {
        }
        /// <summary>
        /// loadChildren decides whether the detail lines are wrapped. With false, the constructor
        /// stops after the header and never touches TransferDetails.
        /// </summary>
        public TransferBaseViewModel(Transfer transfer, PrinterLayout printerLayout, bool loadChildren)
        {
            PrinterLayout = printerLayout;
            LoadChildren = loadChildren;
            Id = transfer.Id;
            TransferNum = transfer.TransferNum;
            Notes = transfer.Notes;
            SourceInvGroupId = transfer.SourceInvGroupId;
            DestinationInvGroupId = transfer.DestinationInvGroupId;
            IsRequested = transfer.IsRequested;
            IsShipped = transfer.IsShipped;
            IsReceived = transfer.IsReceived;
            IsCanceled = transfer.IsCanceled;
            StartDate = transfer.TransferDateTime;
            // A date is kept only once its matching flag is set, so a transfer that is not yet
            // shipped shows no ship date even if ShipTimeStamp holds a value.
            ShipDate = transfer.IsShipped ? transfer.ShipTimeStamp : (DateTime?)null;
            ReceiveDate = transfer.IsReceived ? transfer.ReceiveTimeStamp : (DateTime?)null;
            // Later stages win. A canceled transfer reads Canceled whatever its other flags are,
            // and one that is both shipped and received reads Received. With no flag set, the
            // status is New.
            CurrentStatus = IsCanceled ? "Canceled" : IsReceived ? "Received" : IsShipped ? "Shipped" : IsRequested ? "Requested" : "New";
            // Lookups use the manager the transfer belongs to, falling back to the default manager
            // when the transfer's PersistenceManager is null.
            var pm = transfer.PersistenceManager ?? PersistenceManager.DefaultManager;
            SourceInvGroupName = InvGroupName(pm, SourceInvGroupId);
            // A destination name already carried on the transfer is used as it is. Only a null or
            // empty name triggers a lookup by DestinationInvGroupId.
            DestinationInvGroupName = string.IsNullOrEmpty(transfer.DestinationInvGroupName) ? InvGroupName(pm, DestinationInvGroupId) : transfer.DestinationInvGroupName;
            if (!loadChildren) return;
            // Details are added in ascending Id order, and each receives the status computed
            // above, so CurrentStatus must be set before this loop.
            foreach (var detail in transfer.TransferDetails.OrderBy(d => d.Id))
                TransferDetails.Add(new TransferDetailBaseViewModel(detail, CurrentStatus));
        }
        /// <summary>
        /// Runs no queries. The group names come from the view's store-name columns, and the rows
        /// are kept in DetailList without being turned into TransferDetails entries.
        /// </summary>
        public TransferBaseViewModel(viewTransferFullDetail viewTransferFullDetail, List<viewTransferFullDetail> detailList, PrinterLayout printerLayout)
        {
            DetailList = detailList;
            PrinterLayout = printerLayout;
            Id = viewTransferFullDetail.TransferId;
            TransferNum = viewTransferFullDetail.TransferNum;
            Notes = viewTransferFullDetail.Notes;
            SourceInvGroupId = viewTransferFullDetail.SourceInvGroupId;
            SourceInvGroupName = viewTransferFullDetail.SourceStoreName;
            DestinationInvGroupId = viewTransferFullDetail.DestinationInvGroupId;
            DestinationInvGroupName = viewTransferFullDetail.DestinationStoreName;
            IsRequested = viewTransferFullDetail.IsRequested;
            IsShipped = viewTransferFullDetail.IsShipped;
            IsReceived = viewTransferFullDetail.IsReceived;
            IsCanceled = viewTransferFullDetail.IsCanceled;
            StartDate = viewTransferFullDetail.TransferDateTime;
            ShipDate = IsShipped ? viewTransferFullDetail.ShipTimeStamp : null;
            ReceiveDate = IsReceived ? viewTransferFullDetail.ReceiveTimeStamp : null;
            CurrentStatus = IsCanceled ? "Canceled" : IsReceived ? "Received" : IsShipped ? "Shipped" : IsRequested ? "Requested" : "New";
        }
        /// <summary>
        /// Looks up one InvGroup by id. When no row matches, the lookup yields a null entity rather
        /// than null, and the method returns an empty string instead of a display name.
        /// </summary>
        private static string InvGroupName(PersistenceManager pm, long invGroupId)
        {
            var query = new RdbQuery(typeof(InvGroup));
            query.AddClause(InvGroupDataRow.IdEntityColumn, EntityQueryOp.EQ, invGroupId);
            var group = pm.GetEntity<InvGroup>(query);
            return group.IsNullEntity ? string.Empty : group.DisplayName;
        }
        public string CurrentStatus { get => Get<string>(); set => Set(value); }
        public long DestinationInvGroupId { get => Get<long>(); set => Set(value); }
        public string DestinationInvGroupName { get => Get<string>(); set => Set(value); }
        public List<viewTransferFullDetail> DetailList { get => GetList<List<viewTransferFullDetail>>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public bool IsCanceled { get => Get<bool>(); set => Set(value); }
        public bool IsReceived { get => Get<bool>(); set => Set(value); }
        public bool IsRequested { get => Get<bool>(); set => Set(value); }
        public bool IsShipped { get => Get<bool>(); set => Set(value); }
        public bool LoadChildren { get => Get<bool>(); set => Set(value); }
        public string Notes { get => Get<string>(); set => Set(value); }
        public PrinterLayout PrinterLayout { get => Get<PrinterLayout>(); set => Set(value); }
        public DateTime? ReceiveDate { get => Get<DateTime?>(); set => Set(value); }
        public DateTime? ShipDate { get => Get<DateTime?>(); set => Set(value); }
        public long SourceInvGroupId { get => Get<long>(); set => Set(value); }
        public string SourceInvGroupName { get => Get<string>(); set => Set(value); }
        public DateTime? StartDate { get => Get<DateTime?>(); set => Set(value); }
        public BindingList<TransferDetailBaseViewModel> TransferDetails { get => GetList<BindingList<TransferDetailBaseViewModel>>(); set => Set(value); }
        public string TransferNum { get => Get<string>(); set => Set(value); }
    }
}
