using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QbExportHistoryViewModel : BaseViewModel
    {
        public QbExportHistoryViewModel(QbExportHistory qbExportHistory)
        {
        }
        public QbExportHistoryViewModel(viewQbExportHistory row)
        {
        }
        public int BatchId { get => Get<int>(); set => Set(value); }
        public DateTime EndDate { get => Get<DateTime>(); set => Set(value); }
        public DateTime StartDate { get => Get<DateTime>(); set => Set(value); }
    }
}
