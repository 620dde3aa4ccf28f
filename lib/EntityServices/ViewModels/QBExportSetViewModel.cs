/*
 * Copies one row of the QuickBooks export-set view into properties stored through the base class's
 * Get and Set: its id, batch count, display name, export type and last run time.
 */
using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class QBExportSetViewModel : BaseViewModel
    {
        public QBExportSetViewModel(viewQbExportSet viewQbExportSet)
        {
            Id = viewQbExportSet.Id;
            BatchCount = viewQbExportSet.BatchCount;
            DisplayName = viewQbExportSet.DisplayName;
            ExportType = viewQbExportSet.ExportType;
            LastRun = viewQbExportSet.LastRun;
        }
        public int BatchCount { get => Get<int>(); set => Set(value); }
        public string DisplayName { get => Get<string>(); set => Set(value); }
        public string ExportType { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        /// <summary>
        /// Nullable as in the view row, so a set with no last run time keeps null rather than a
        /// default date.
        /// </summary>
        public DateTime? LastRun { get => Get<DateTime?>(); set => Set(value); }
    }
}
