/*
 * Holds one QuickBooks export batch: its id and the date range it covered. When it is built from
 * the history view, it also holds the user name.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QbExportHistoryViewModel : BaseViewModel
    {
        public QbExportHistoryViewModel(QbExportHistory qbExportHistory)
        {
            // The cast narrows the entity's batch id to the int held here.
            BatchId = (int)qbExportHistory.BatchId;
            StartDate = qbExportHistory.DateRangeStart;
            EndDate = qbExportHistory.DateRangeEnd;
        }
        /// <summary>
        /// Only this overload sets Username; the entity overload leaves it unset.
        /// </summary>
        public QbExportHistoryViewModel(viewQbExportHistory row)
        {
            BatchId = row.BatchId;
            StartDate = row.StartDate;
            EndDate = row.EndDate;
            Username = row.Username;
        }
        public int BatchId { get => Get<int>(); set => Set(value); }
        public DateTime EndDate { get => Get<DateTime>(); set => Set(value); }
        public DateTime StartDate { get => Get<DateTime>(); set => Set(value); }
        public string Username { get => Get<string>(); set => Set(value); }
    }
}
