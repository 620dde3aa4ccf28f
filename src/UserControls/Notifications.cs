/*
 * Lists notifications in a grid and keeps the list current by fetching it on a background worker.
 * The constructor binds the grid to the view model's collection, shows the progress panel and
 * starts the first fetch. The completion handler hides the panel, reloads the grid and starts the
 * refresh timer. Each timer tick stops the timer and starts another fetch, so polling goes on only
 * as each fetch completes. The Refresh, View and Mark All Read buttons can also start that fetch,
 * but only when the worker is idle.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EntityServices.Services;
using EntityServices.Utilities;
using HeadOffice2_5.Notifications;
using HeadOffice2_5.Properties;
using EntityServices.ViewModels;
using HeadOffice2_5.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using IdeaBlade.Util;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT_CoreUi.Forms.TransferForms;
using RT_CoreUi.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace HeadOffice2_5.UserControls
{
    public partial class Notifications : XtraUserControl
    {
        /// <summary>
        /// Starting with an empty delegate means invoking the event never meets a null list, even
        /// with no subscribers.
        /// </summary>
        public event MainMessagePumpEvent SendMessage = delegate { };

        private NotificationsViewModel _vm;
        private PrinterLayout _printerLayout;
        /// <summary>
        /// Handed on to the transfer form that a notification can open.
        /// </summary>
        private Icon _icon;

        public Notifications(Icon icon)
        {
            InitializeComponent();

            var pl = EntityTools.GetPrinterLayout_PurchaseOrderPrinter(GlobalPM.Instance.PersistenceManager,
                                                                                            GlobalPM.Instance.GetQueryStrategy(),
                                                                                            LoggingService.Instance, GlobalPM.Instance.ExCoreInfo);
            // The layout is kept only when the lookup returns a real entity; otherwise the field
            // stays null.
            if (pl != null && !pl.IsNullEntity)
            {
                _printerLayout = pl;
            }

            _icon = icon;

            _vm = new NotificationsViewModel();
            progressPanel1.Show();
            // The grid reads the view model's collection directly, and after each fetch the
            // completion handler calls RefreshData so the shown rows match it.
            bsNotifications.DataSource = _vm.Notifications;

            //PAUSE THE QUERIES IN MAIN
            SendMessage?.Invoke(ScreenChangeEnum.PauseNotificationQueries, null);
           
            bgwFetchNotifications.RunWorkerAsync();
        }

        /// <summary>
        /// Runs on a worker thread, so it works only on the view model and touches no controls.
        /// </summary>
        private void bgwFetchNotifications_DoWork(object sender, DoWorkEventArgs e)
        {
            _vm.GetAllNotifications();
        }

        private void progressPanel1_Click(object sender, EventArgs e)
        {

        }

        private void bgwFetchNotifications_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The timer restarts here whether or not the fetch threw, so timed polling goes on
            // after a failed fetch.
            progressPanel1.Hide();
            gvNotifications.RefreshData();

            timerRefresh.Start();
        }

        private void btnCreateNotification_Click(object sender, EventArgs e)
        {
            using (CreateNotification createNotificationForm = new CreateNotification())
            {
                if (createNotificationForm.ShowDialog() == DialogResult.OK)
                {
                }
            }
        }

        private void btnViewNotification_Click(object sender, EventArgs e)
        {
            try
            {
                // A negative handle means no data row is focused, for example when the auto filter
                // row has focus.
                if (gvNotifications.FocusedRowHandle < 0)
                    return;

                // The view handle follows sorting and filtering, but the list index does not. For
                // example, after sorting by Sent On, visible row 0 may be list item 5.
                int rowHandle = gvNotifications.GetDataSourceRowIndex(gvNotifications.FocusedRowHandle);

                NotificationViewModel notification = _vm.Notifications[rowHandle];

                // The entity is matched by Id. If no entity matches, no dialog opens.
                Notification notificationEntity = _vm.NotificationEntities.FirstOrDefault(i => i.Id.Equals(notification.Id));
                if (notificationEntity != null)
                {
                    using (ViewNotification viewNotificationForm = new ViewNotification(notificationEntity))
                    {
                        // The handler is attached only while the dialog is open, so that transfers
                        // it asks for open from this control. It is detached before the form is
                        // disposed.
                        viewNotificationForm.SendNotificationMessage += ViewNotificationForm_SendNotificationMessage;
                        if (viewNotificationForm.ShowDialog() == DialogResult.OK)
                        {
                            if (viewNotificationForm.MarkAsRead || viewNotificationForm.Delete)
                            {
                                // Reading or deleting a notification lowers the count by one
                                // either way.
                                SendMessage?.Invoke(ScreenChangeEnum.DecrementNotificationCountByOne, null);
                            }
                            //Notifications screen may be open and needs refreshed.
                            if (!bgwFetchNotifications.IsBusy)
                            {
                                bgwFetchNotifications.RunWorkerAsync();
                            }
                        }

                        viewNotificationForm.SendNotificationMessage -= ViewNotificationForm_SendNotificationMessage;
                    }

                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs even after an exception, so the grid still shows the collection's current
                // state.
                gvNotifications.RefreshData();
            }
        }

        private void ViewNotificationForm_SendNotificationMessage(Type type, long Id)
        {
            // Only transfers are handled; any other type is ignored.
            if (type.Equals(typeof(Transfer)))
            {
                using (var ts = new TransferService())
                {
                    List<viewTransferFullDetail> viewListDetailItems = Get_viewTransferFullDetailsByTransferId(Id);
                    TransferSimpleViewModel _transferSimple = new TransferSimpleViewModel(viewListDetailItems);


                    using (var f = new ViewTransfer(_transferSimple, GlobalPM.Instance.InvGroupId, LoggingService.Instance, GlobalPM.Instance.ExCoreInfo, GlobalPM.Instance.PersistenceManager,
                                                                                            GlobalPM.Instance.GetQueryStrategy(), _icon, GlobalPM.Instance.EmployeeHasPermission("CAN_MODIFY_ANY_TRANSFER")))
                    {
                        f.ShowDialog();
                    }
                }
            }
        }

        private List<viewTransferFullDetail> Get_viewTransferFullDetailsByTransferId(long transferId)
        {
            using (var tfd = new viewTransferFullDetailService())
            {
                var query = new RdbQuery(typeof(viewTransferFullDetail));
                // Selects only detail rows whose TransferId equals the given id. If GetEntities
                // returns null, the method returns null.
                query.AddClause(viewTransferFullDetailDataRow.TransferIdEntityColumn, EntityQueryOp.EQ, transferId);

                var result = GlobalPM.Instance.GetEntities<viewTransferFullDetail>(query);
                return result?.ToList();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            if (!bgwFetchNotifications.IsBusy)
            {
                bgwFetchNotifications.RunWorkerAsync();
            }
        }

        private void timerRefesh_Tick(object sender, EventArgs e)
        {
            // The timer is stopped before fetching so ticks cannot pile up. The completion handler
            // starts it again.
            timerRefresh.Stop();
            if (!bgwFetchNotifications.IsBusy)
            {
                bgwFetchNotifications.RunWorkerAsync();
            }
        }

        private void btnMarkAllRead_Click(object sender, EventArgs e)
        {
            try
            {

                EntityList<Entity> savelist = new EntityList<Entity>();
                // Only unread entities are changed. If there are none, an empty list is passed to
                // the save.
                var all = _vm.NotificationEntities.Where(x => x.HasBeenRead == false).ToList();

                foreach (var item in all)
                {
                    item.HasBeenRead = true;
                    savelist.Add(item);
                }

                var result = GlobalPM.Instance.SaveEntitesSafely(savelist, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                // The refresh runs right after the save call returns and uses the same idle check
                // as the Refresh button.
                btnRefresh.PerformClick();
            }
            catch (Exception ex)
            {
                // Errors here are only logged; unlike the View button, no message is shown.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
        }
    }
}
