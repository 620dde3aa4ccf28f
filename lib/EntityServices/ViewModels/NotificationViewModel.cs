/*
 * Presents one notification for display: its text, priority, read state and the store, workstation
 * or user it is aimed at. The entity constructor copies the stored fields. No constructor here
 * sets the display names, SendingUserName or CreateDate, so callers that show them must fill them
 * in after construction. The parameterless constructor leaves everything to the caller.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class NotificationViewModel : BaseViewModel
    {
        public NotificationViewModel()
        {
        }
        public NotificationViewModel(Notification notification)
        {
            Id = notification.Id;
            NotificationTitle = notification.NotificationTitle;
            NotificationBody = notification.NotificationBody;
            Priority = notification.Priority;
            HasBeenRead = notification.HasBeenRead;
            // Each ForSpecific flag is copied separately from the matching Receiving id, and
            // nothing here checks that a flag and its id agree.
            ForSpecificStore = notification.ForSpecificStore;
            ForSpecificWorkstation = notification.ForSpecificWorkstation;
            ForSpecificUser = notification.ForSpecificUser;
            // ReceivingInvGroupId is a plain long, so a null group id from the entity becomes 0.
            // The workstation and user ids stay nullable and keep null.
            ReceivingInvGroupId = notification.ReceivingInvGroupId ?? 0;
            ReceivingWorkstationId = notification.ReceivingWorkstationId;
            ReceivingUserId = notification.ReceivingUserId;
        }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public bool ForSpecificStore { get => Get<bool>(); set => Set(value); }
        public bool ForSpecificUser { get => Get<bool>(); set => Set(value); }
        public bool ForSpecificWorkstation { get => Get<bool>(); set => Set(value); }
        public bool HasBeenRead { get => Get<bool>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public string NotificationBody { get => Get<string>(); set => Set(value); }
        public string NotificationTitle { get => Get<string>(); set => Set(value); }
        public int Priority { get => Get<int>(); set => Set(value); }
        public long ReceivingInvGroupId { get => Get<long>(); set => Set(value); }
        public string ReceivingInvGroupName { get => Get<string>(); set => Set(value); }
        public long? ReceivingUserId { get => Get<long?>(); set => Set(value); }
        public string ReceivingUserName { get => Get<string>(); set => Set(value); }
        public long? ReceivingWorkstationId { get => Get<long?>(); set => Set(value); }
        public string ReceivingWorkstationName { get => Get<string>(); set => Set(value); }
        public string SendingUserName { get => Get<string>(); set => Set(value); }
    }
}
