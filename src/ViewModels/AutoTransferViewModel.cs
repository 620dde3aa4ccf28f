/*
 * Groups the transfer details that share one destination store and exposes that destination's id
 * and name for display.
 */
using EntityServices.ViewModels;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    public class AutoTransferViewModel : BaseViewModel
    {
        private string _destinationStoreName;
        private long _destinationInvGroupId;
        private List<AutoTransferDetailViewModel> _detailList;

        /// <summary>
        /// The destination is taken from the first detail alone. An empty list gives id 0 and an
        /// empty name, and a null list throws from FirstOrDefault before anything is set.
        /// </summary>
        public AutoTransferViewModel(List<AutoTransferDetailViewModel> detailList)
        {
            var destination = detailList.FirstOrDefault();
            this.DestinationInvGroupId = destination?.DestinationInvGroupId ?? 0;
            this.DestinationStoreName = destination?.DestinationStoreName ?? string.Empty;

            this.DetailList = detailList;
        }

        public string DestinationStoreName
        {
            get => this._destinationStoreName;
            set
            {
                _destinationStoreName = value;
                NotifyPropertyChanged("DestinationStoreName");
            }
        }

        public long DestinationInvGroupId
        {
            get => this._destinationInvGroupId;
            set
            {
                _destinationInvGroupId = value;
                NotifyPropertyChanged("DestinationInvGroupId");
            }
        }

        public List<AutoTransferDetailViewModel> DetailList
        {
            get => this._detailList;
            set
            {
                this._detailList = value;
                NotifyPropertyChanged("DetailList");
            }
        }

    }
}
