using System.Collections.Generic;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    // The notifications list: every notification not marked for deletion, newest first; the lists are refilled in place, as the grid stays bound to them.
    public class NotificationsViewModel : BaseViewModel
    {
        public List<Notification> NotificationEntities { get; } = new List<Notification>();
        public List<NotificationViewModel> Notifications { get; } = new List<NotificationViewModel>();

        public void GetAllNotifications()
        {
            var rows = PersistenceManager.DefaultManager.GetEntities<Notification>(QueryStrategy.DataSourceOnly)
                .Where(n => !n.MarkedForDeletion).OrderByDescending(n => n.ModifyDate).ToList();
            NotificationEntities.Clear();
            NotificationEntities.AddRange(rows);
            Notifications.Clear();
            Notifications.AddRange(rows.Select(n => new NotificationViewModel(n)));
        }
    }
}
