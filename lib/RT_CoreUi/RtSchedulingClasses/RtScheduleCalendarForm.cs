// RT_CoreUi's schedule calendar: the current day, work week or week laid out by the hour over the company's working hours, beside the work orders it is handed; a work order picked and a slot double-clicked books it there.
using DevExpress.XtraScheduler;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;
using RT_CoreUi.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.RtSchedulingClasses
{
    /// <summary>
    /// Draws a grid with one column per day and one row per working hour, and shows the company's
    /// bookings in their cells. Bookings are loaded once into a dictionary keyed by day and hour.
    /// Double-clicking a cell while a work order is picked creates or reuses that slot's booking,
    /// saves it alone, then updates the dictionary and the cell. SetWorkingHours and SetViewType
    /// rebuild the grid from the same dictionary.
    /// </summary>
    public class RtScheduleCalendarForm : RtDialogForm
    {
        readonly DataGridView calendar = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, ReadOnly = true, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, SelectionMode = DataGridViewSelectionMode.CellSelect };
        readonly ListBox workOrders = new ListBox { Dock = DockStyle.Left, Width = 160, IntegralHeight = false, DisplayMember = nameof(GeneralLookupViewModel.Display) };
        /// <summary>
        /// One booking per day and hour. Minutes are dropped from the key, so two bookings starting
        /// in the same hour leave only the one loaded last.
        /// </summary>
        readonly Dictionary<(DateTime, int), ScheduleBooking> booked = new Dictionary<(DateTime, int), ScheduleBooking>();
        /// <summary>
        /// endHour is exclusive: with 9 and 21 the rows run from 9 AM to 8 PM, 12 rows.
        /// </summary>
        int startHour = 9, endHour = 21;
        SchedulerViewType view = SchedulerViewType.Week;

        public RtScheduleCalendarForm(PersistenceManager pm, long companyCode, LoggingService logger, ExCoreInfo info)
        {
            Text = "Schedule";
            Size = new Size(900, 560);
            Controls.Add(calendar);
            Controls.Add(workOrders);
            calendar.BringToFront();
            var query = new RdbQuery(typeof(ScheduleBooking));
            query.AddClause(ScheduleBookingDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, companyCode);
            // Bookings are read from the data source, not the cache, and keyed by the date and
            // hour of their start.
            foreach (var b in pm.GetEntities<ScheduleBooking>(query, QueryStrategy.DataSourceOnly)) booked[(b.Start.Date, b.Start.Hour)] = b;
            calendar.CellDoubleClick += (s, e) =>
            {
                // Header cells report index -1. Without a picked work order a double-click does
                // nothing.
                if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(workOrders.SelectedItem is GeneralLookupViewModel wo)) return;
                // The column's Tag holds its date, and the row is an offset from startHour: with
                // startHour 9, row 3 is the 12 o'clock slot.
                var slot = ((DateTime)calendar.Columns[e.ColumnIndex].Tag, startHour + e.RowIndex);
                // An existing booking in the slot is reused, so double-clicking it again moves the
                // slot to the newly picked work order.
                if (!booked.TryGetValue(slot, out var booking))
                {
                    booking = pm.CreateEntity<ScheduleBooking>();
                    booking.CompanyCode = companyCode;
                    booking.Start = slot.Item1.AddHours(slot.Item2);
                    pm.AddEntity(booking);
                }
                booking.WorkOrderId = wo.Id;
                booking.Subject = wo.Display;
                try
                {
                    // Only this booking is saved, so other pending changes in the manager stay
                    // unsaved. The cell and the dictionary change only after a save reports Ok.
                    if (!pm.SaveChanges(new[] { booking }).Ok) return;
                }
                catch (Exception ex)
                {
                    logger?.LogException(ex, info);
                    return;
                }
                booked[slot] = booking;
                calendar.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = booking.Subject;
            };
            Lay();
        }

        public void SetWorkingHours(int start, int end)
        {
            // The start is clamped to 0–23, and the end to at least one hour after the start and
            // at most 24. For example, (22, 30) gives 22–24 and (10, 5) gives 10–11.
            startHour = Math.Max(0, Math.Min(start, 23));
            endHour = Math.Max(startHour + 1, Math.Min(end, 24));
            Lay();
        }

        public void SetViewType(SchedulerViewType viewType)
        {
            view = viewType;
            Lay();
        }

        /// <summary>
        /// Replaces the picker's work orders. The grid and its bookings are untouched.
        /// </summary>
        public void SetWorkOrderInfo(List<GeneralLookupViewModel> workOrderInfo)
        {
            workOrders.Items.Clear();
            foreach (var w in workOrderInfo) workOrders.Items.Add(w);
        }

        void Lay()
        {
            var today = DateTime.Today;
            // Steps back to this week's Monday: DayOfWeek has Sunday as 0, so (0 + 6) % 7 = 6 days
            // back on a Sunday, and 2 days back on a Wednesday.
            var monday = today.AddDays(-(((int)today.DayOfWeek + 6) % 7));
            // Day shows only today, WorkWeek Monday to Friday, and any other view type the full
            // week from Monday.
            var (first, days) = view == SchedulerViewType.Day ? (today, 1) : view == SchedulerViewType.WorkWeek ? (monday, 5) : (monday, 7);
            calendar.Columns.Clear();
            for (int d = 0; d < days; d++)
            {
                var day = first.AddDays(d);
                calendar.Columns[calendar.Columns.Add("d" + d, day.ToString("ddd M/d"))].Tag = day;
            }
            for (int h = startHour; h < endHour; h++)
            {
                var row = calendar.Rows[calendar.Rows.Add()];
                // The fixed date only lends the hour to the format, e.g. 13 becomes "1 PM".
                row.HeaderCell.Value = new DateTime(2000, 1, 1, h, 0, 0).ToString("h tt");
                for (int d = 0; d < days; d++) row.Cells[d].Value = booked.TryGetValue((first.AddDays(d), h), out var w) ? w.Subject : null;
            }
        }
    }
}
