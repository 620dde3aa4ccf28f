// Stand-in for DevExpress.XtraScheduler (not the vendor's code): the view kinds that the program names.
namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, FullWeek, Gantt, Agenda, Year }
}
