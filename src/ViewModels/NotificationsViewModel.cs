/*
 * Queries the notifications for the current inventory group that are not marked for deletion,
 * drops those aimed at another user or workstation, and turns the rest into NotificationViewModel
 * rows. The entities and the rows come from one filtered list in the same order, so row i stands
 * for entity i.
 */
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Collections.Generic;
using System.Linq;

namespace HeadOffice2_5.ViewModels
{
    /// <summary>
    /// The notifications sent to this store, to this workstation or to the signed-in employee,
    /// newest first, as grid rows beside the entities they came from.
    /// </summary>
    public class NotificationsViewModel : BaseViewModel
    {
        public List<NotificationViewModel> Notifications { get; } = new List<NotificationViewModel>();
        public EntityList<Notification> NotificationEntities { get; private set; } = new EntityList<Notification>();

        /// <summary>
        /// Refills Notifications in place, so the grid's binding source keeps the same list.
        /// </summary>
        public void GetAllNotifications()
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            RdbQuery q = new RdbQuery(typeof(Notification));
            q.AddClause(NotificationDataRow.ReceivingInvGroupIdEntityColumn, EntityQueryOp.EQ, GlobalPM.Instance.InvGroupId);
            // Deleted rows are left out by the database, which sorts the newest change first;
            // targeting is checked after the rows arrive.
            q.AddClause(NotificationDataRow.MarkedForDeletionEntityColumn, EntityQueryOp.EQ, false);
            q.AddOrderBy(NotificationDataRow.ModifyDateEntityColumn, System.ComponentModel.ListSortDirection.Descending);
            long employeeId = GlobalPM.Instance.Employee.EmployeeId;
            long workstationId = GlobalPM.Instance.Workstation.WorkstationId;
            // DataSourceOnly reads the database, not the cache, so new notifications appear. A row
            // passes unless it names another user or workstation: one aimed at user 12 is dropped
            // while employee 7 is signed in.
            var entities = pm.GetEntities<Notification>(q, QueryStrategy.DataSourceOnly)
                .Where(n => (!n.ForSpecificUser || n.ReceivingUserId == employeeId) && (!n.ForSpecificWorkstation || n.ReceivingWorkstationId == workstationId));
            NotificationEntities = new EntityList<Notification>(entities);

            // Every surviving row is either untargeted or aimed at this user or workstation, so
            // the current names serve as receiving names.
            string workstationName = GlobalPM.Instance.Workstation.WorkstationName;
            string userName = GlobalPM.Instance.Employee.UserName;
            Notifications.Clear();
            Notifications.AddRange(NotificationEntities.Select(n => new NotificationViewModel
            {
                Id = n.Id,
                CreateDate = n.ModifyDate,
                SendingUserName = n.SendingEmployee.UserName,
                ForSpecificStore = n.ForSpecificStore,
                ForSpecificUser = n.ForSpecificUser,
                ForSpecificWorkstation = n.ForSpecificWorkstation,
                HasBeenRead = n.HasBeenRead,
                NotificationBody = n.NotificationBody,
                NotificationTitle = n.NotificationTitle,
                ReceivingInvGroupId = n.ReceivingInvGroupId.GetValueOrDefault(),
                ReceivingUserId = n.ReceivingUserId,
                ReceivingUserName = n.ForSpecificUser ? userName : string.Empty,
                ReceivingWorkstationId = n.ReceivingWorkstationId,
                ReceivingWorkstationName = n.ForSpecificWorkstation ? workstationName : string.Empty
            }));
            // The list object itself never changes, so this notice tells bindings to read its
            // contents again.
            NotifyPropertyChanged("Notifications");
        }
    }
}
