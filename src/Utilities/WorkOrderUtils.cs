/*
 * Loads every detail row whose work order id matches the given one, through the shared persistence
 * manager and its current query strategy, then opens a new report bound to those rows in a modal
 * preview.
 */
using DevExpress.XtraReports.UI;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;

namespace HeadOffice2_5.Utilities
{
    // A work order's printout: its lines, previewed for printing.
    public static class WorkOrderUtils
    {
        public static void PrintWorkOrder(long workOrderId)
        {
            var query = new RdbQuery(typeof(WorkOrderDetail));
            query.AddClause(WorkOrderDetailDataRow.WorkOrderIdEntityColumn, EntityQueryOp.EQ, workOrderId);
            var lines = GlobalPM.Instance.PersistenceManager.GetEntities<WorkOrderDetail>(query, GlobalPM.Instance.GetQueryStrategy());
            new XtraReport { DisplayName = $"Work Order {workOrderId}", DataSource = lines }.ShowPreviewDialog();
        }
    }
}
