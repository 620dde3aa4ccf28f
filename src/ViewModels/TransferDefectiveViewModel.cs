/*
 * Copies one row of the defective-transfer view into a flat, bindable view model: destination and
 * originating inventory group values, the originating name and phone, total quantity, sender,
 * dates and transfer number. The constructor sets every value through its property, so each
 * assignment raises its own change notification. After that, every property is a plain field that
 * notifies on set, with no validation and no link between properties.
 */
using EntityServices.ViewModels;
using RT2_5.Models;
using System;
using System.Collections.Generic;

namespace HeadOffice2_5.ViewModels
{
    public class TransferDefectiveViewModel : BaseViewModel
    {
        private Int64 _destinationInvGroup;
        private Int64 _originatingInvGroup;
        private string _originatingName;
        private string _originatingPhone;
        private decimal _totalQuantity;
        private string _sentBy;
        private DateTime _createDate;
        private DateTime _modifyDate;
        private Int64 _id;
        private string _transferNum;
        /// <summary>
        /// A missing total quantity becomes zero through GetValueOrDefault; every other value is
        /// copied as it comes, with no null checks.
        /// </summary>
        public TransferDefectiveViewModel(viewTransferDefective viewTransferDefective)
        {
            // The source's TransferDefectiveId becomes Id, and TransferDefectiveNumber further
            // down becomes TransferNum.
            Id = viewTransferDefective.TransferDefectiveId;
            DestinationInvGroupId = viewTransferDefective.DestinationInvGroup;
            OriginatingInvGroup = viewTransferDefective.OriginatingInvGroup;
            OriginatingName = viewTransferDefective.OriginatingName;
            OriginatingPhone = viewTransferDefective.OriginatingPhone;
            TotalQuantity = viewTransferDefective.TotalQuantity.GetValueOrDefault();
            SentBy = viewTransferDefective.SentBy;
            ModifyDate = viewTransferDefective.ModifyDate;
            CreateDate = viewTransferDefective.CreateDate;
            TransferNum = viewTransferDefective.TransferDefectiveNumber;
        }
        public Int64 Id
        {
            get => _id; set
            {
                _id = value;
                NotifyPropertyChanged(nameof(Id));
            }
        }
        /// <summary>
        /// The destination value is exposed with an Id suffix while the originating one is not, so
        /// bindings must use these exact names.
        /// </summary>
        public Int64 DestinationInvGroupId
        {
            get => _destinationInvGroup; set
            {
                _destinationInvGroup= value;
                NotifyPropertyChanged(nameof(DestinationInvGroupId)); 
            }
        }
        public Int64 OriginatingInvGroup
        {
            get => _originatingInvGroup; set
            {
                _originatingInvGroup = value;
                NotifyPropertyChanged(nameof(OriginatingInvGroup));
            }
        }
        public string OriginatingName
        {
            get => _originatingName; set
            {
                _originatingName = value;
                NotifyPropertyChanged(nameof(OriginatingName));
            }
        }
        public string OriginatingPhone
        {
            get => _originatingPhone; set
            {
                _originatingPhone = value;
                NotifyPropertyChanged(nameof(OriginatingPhone));
            }
        }
        /// <summary>
        /// Zero here can mean either a zero total or a missing one in the source; the two cannot be
        /// told apart after construction.
        /// </summary>
        public decimal TotalQuantity
        {
            get => _totalQuantity; set
            {
                _totalQuantity = value;
                NotifyPropertyChanged(nameof(TotalQuantity));
            }
        }
        public string SentBy
        {
            get => _sentBy; set
            {
                _sentBy = value;
                NotifyPropertyChanged(nameof(SentBy));
            }
        }
        public string TransferNum
        {
            get => _transferNum; set
            {
                _transferNum = value;
                NotifyPropertyChanged(nameof(TransferNum));
            }
        }
        public DateTime CreateDate
        {
            get => _createDate; set
            {
                _createDate = value;
                NotifyPropertyChanged(nameof(CreateDate));
            }
        }
        public DateTime ModifyDate
        {
            get => _modifyDate; set
            {
                _modifyDate = value;
                NotifyPropertyChanged(nameof(ModifyDate));
            }
        }
    }
}
