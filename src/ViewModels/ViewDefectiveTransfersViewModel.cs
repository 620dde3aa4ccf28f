/*
 * Loads the defective transfer rows whose destination is the given inventory group, newest create
 * date first, and wraps each in a TransferDefectiveViewModel. The first row then becomes the
 * selection. Both properties raise change notification from their setters, so a bound list and
 * selection update when a load replaces them.
 */
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// Lists the defective-goods transfers sent to one inventory group, newest first.
    /// </summary>
    public class ViewDefectiveTransfersViewModel : BaseViewModel
    {
        /// <summary>
        /// Starts as an empty list, so a screen that binds before the first load shows no rows
        /// rather than failing on null.
        /// </summary>
        private List<TransferDefectiveViewModel> _defectiveTransfers = new List<TransferDefectiveViewModel>();
        private TransferDefectiveViewModel _selectedTransfer;

        public List<TransferDefectiveViewModel> DefectiveTransfers
        {
            get { return _defectiveTransfers; }
            set
            {
                _defectiveTransfers = value;
                NotifyPropertyChanged("DefectiveTransfers");
            }
        }
        public TransferDefectiveViewModel SelectedTransfer
        {
            get { return _selectedTransfer; }
            set
            {
                _selectedTransfer = value;
                NotifyPropertyChanged("SelectedTransfer");
            }
        }

        /// <summary>
        /// The view carries no company column; the inventory group already belongs to one company.
        /// </summary>
        public void GetDefectiveTransfersForInvGroup(long invGroupId, long companyCode)
        {
            RdbQuery q = new RdbQuery(typeof(viewTransferDefective));
            q.AddClause(viewTransferDefectiveDataRow.DestinationInvGroupEntityColumn, EntityQueryOp.EQ, invGroupId);
            q.AddOrderBy(viewTransferDefectiveDataRow.CreateDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            var rows = GlobalPM.Instance.PersistenceManager.GetEntities<viewTransferDefective>(q, GlobalPM.Instance.GetQueryStrategy());
            // Assigning a new list through the setter is what raises the change notification;
            // editing the old list in place would not.
            DefectiveTransfers = rows.Select(r => new TransferDefectiveViewModel(r)).ToList();
            // The selection is null when the group has no transfers.
            SelectedTransfer = DefectiveTransfers.FirstOrDefault();
        }
    }
}
