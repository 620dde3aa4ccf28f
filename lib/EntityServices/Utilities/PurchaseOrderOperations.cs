using System;
using System.Linq;
using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Utilities
{
    // A purchase order's lock (who edits or receives it, where and why), its document trailer and its e-mail text.
    public static class PurchaseOrderOperations
    {
        static PurchaseOrder SetLock(PersistenceManager pm, PurchaseOrder po, bool locked, long? employeeId, long workstationId, string reason, ILoggingService log, string level)
        {
            if (po == null || po.IsNullEntity) return po;
            try
            {
                po.IsLocked = locked;
                po.LockedByEmployeeId = employeeId;
                po.LockedByWorkstationId = workstationId;
                po.LockedTimeStamp = locked ? DateTime.Now : (DateTime?)null;
                if (po.Table.Columns.Contains("LockReason")) po["LockReason"] = (object)reason ?? DBNull.Value;
                pm.SaveChanges(new Entity[] { po });
                log?.LogInfo($"Purchase order {po.Id} {(locked ? "locked: " + reason : "unlocked")}", level);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
            }
            return po;
        }

        public static PurchaseOrder LockPurchaseOrder(PersistenceManager pm, PurchaseOrder po, string reason, long employeeId, long workstationId, ILoggingService log, string level) =>
            SetLock(pm, po, true, employeeId, workstationId, reason, log, level);

        // The lock passes to this employee and workstation for the reason given.
        public static void ToggleLockReason(PersistenceManager pm, long workstationId, long employeeId, PurchaseOrder po, string reason, ILoggingService log, string level) =>
            SetLock(pm, po, true, employeeId, workstationId, reason, log, level);

        public static PurchaseOrder UnLockPurchaseOrder(PersistenceManager pm, PurchaseOrder po, ILoggingService log, string level) =>
            SetLock(pm, po, false, null, 0, null, log, level);

        // The trailer printed under a purchase order: the store's template, else the one for every store (no store).
        public static string GetPOTrailer(PersistenceManager pm, long companyCode, long invGroupId, QueryStrategy strategy, ILoggingService log, string level)
        {
            var templates = EntityTools.Find<DocTrailerTemplate>(pm, strategy, log, level, ("InvGroupId", new[] { invGroupId, 0L }));
            return (templates.FirstOrDefault(t => t.InvGroupId == invGroupId) ?? templates.FirstOrDefault())?.DocTrailer ?? string.Empty;
        }

        // Prints the purchase order (its lines in the order given, else as stored) on the printer named, else the default one; answers whether it printed.
        public static bool PrintPurchaseOrder_SortOrder(PersistenceManager pm, Workstation workstation, QueryStrategy strategy, PurchaseOrder po, System.Collections.IEnumerable orderedDetails,
            ILoggingService log, ExCoreInfo info, PrinterLayout layout, string printerName, int copies)
        {
            try
            {
                using (var report = new Reports.PurchaseOrderPrintout(po.PONumber, orderedDetails ?? po.PurchaseOrderDetails))
                    for (var i = 0; i < Math.Max(1, copies); i++) report.Print(string.IsNullOrWhiteSpace(printerName) ? null : printerName);
                log?.LogInfo($"Purchase order {po.PONumber} printed at {workstation?.WorkstationName} with layout {layout?.Name}", info?.LoggingLevel);
                return true;
            }
            catch (Exception ex)
            {
                log?.LogException(ex, info, true);
                return false;
            }
        }

        public static bool PrintPurchaseOrder(PersistenceManager pm, Workstation workstation, QueryStrategy strategy, PurchaseOrder po, ILoggingService log, ExCoreInfo info, PrinterLayout layout) =>
            PrintPurchaseOrder_SortOrder(pm, workstation, strategy, po, null, log, info, layout, null, 1);

        // Mails the order (an object with PONumber, PurchaseOrderDetails and DocTrailer) with its printout as a PDF, through the SMTP server of the program's mail settings.
        public static bool EmailPurchaseOrder(object purchaseOrder, ViewModels.EmailConfigViewModel config, Models.EmailSubjectBodyInfo mail, ILoggingService log, string level, PrinterLayout layout)
        {
            try
            {
                object Read(string name) => purchaseOrder.GetType().GetProperty(name)?.GetValue(purchaseOrder);
                var pdf = new System.IO.MemoryStream();
                using (var report = new Reports.PurchaseOrderPrintout(Read("PONumber") as string, Read("PurchaseOrderDetails")))
                    report.ExportToPdf(pdf);
                pdf.Position = 0;
                if (Read("DocTrailer") is string trailer && trailer.Length > 0) mail.Body += Environment.NewLine + trailer;
                return EmailOperations.SendEmail(config, mail, false, new System.Net.Mail.Attachment(pdf, "PurchaseOrder " + Read("PONumber") + ".pdf"), false, log, level);
            }
            catch (Exception ex)
            {
                log?.LogException(ex, level);
                return false;
            }
        }

        public static string ReplaceKeywords(string text, object purchaseOrder, ExCoreInfo info) => StringTools.ReplaceKeywords(text, purchaseOrder, null, info);
    }
}
