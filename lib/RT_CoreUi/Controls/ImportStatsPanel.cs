// RT_CoreUi's import progress panel, and the import statistics it shows (namespace as the importers name it):
// what is being done, how many of how many rows, the average time a row takes and the time left.
using DevExpress.XtraEditors;
using HeadOffice2_5.Imports;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace HeadOffice2_5.Imports
{
    public class ImportStats
    {
        readonly Stopwatch timer = new Stopwatch();
        int timedRows;

        public string UserState { get; set; }
        public int TotalCount { get; set; }
        public int ProcessedCount { get; set; }
        public TimeSpan AverageRowTime { get; private set; }

        public void StartTimer() => timer.Restart();

        // Ends one row's timing and folds it into the running average.
        public void StopTimer()
        {
            if (!timer.IsRunning) return;
            timer.Stop();
            timedRows++;
            AverageRowTime = TimeSpan.FromTicks(AverageRowTime.Ticks + (timer.Elapsed.Ticks - AverageRowTime.Ticks) / timedRows);
        }

        public TimeSpan TimeLeft => TimeSpan.FromTicks(AverageRowTime.Ticks * Math.Max(0, TotalCount - ProcessedCount));

        // A copy for the progress report, so the worker can go on changing this one.
        public ImportStats GetStats() => new ImportStats { UserState = UserState, TotalCount = TotalCount, ProcessedCount = ProcessedCount, AverageRowTime = AverageRowTime };
    }
}

namespace RT_CoreUi.Controls
{
    public class ImportStatsPanel : XtraUserControl
    {
        readonly LabelControl state = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
        readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Top, Height = 18 };
        readonly LabelControl counts = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };
        readonly LabelControl times = new LabelControl { Dock = DockStyle.Top, Padding = new Padding(4) };

        public ImportStatsPanel()
        {
            var group = new GroupControl { Dock = DockStyle.Fill, Text = "Import Progress" };
            group.Controls.Add(times);
            group.Controls.Add(counts);
            group.Controls.Add(progress);
            group.Controls.Add(state);
            Controls.Add(group);
            Size = new Size(290, 130);
        }

        public void LoadInfo(ImportStats stats)
        {
            state.Text = stats.UserState;
            progress.Maximum = Math.Max(1, stats.TotalCount);
            progress.Value = Math.Min(progress.Maximum, Math.Max(0, stats.ProcessedCount));
            counts.Text = $"{stats.ProcessedCount:N0} of {stats.TotalCount:N0}";
            times.Text = $"{stats.AverageRowTime.TotalMilliseconds:N0} ms a row, {stats.TimeLeft:hh\\:mm\\:ss} left";
        }
    }
}
