/*
 * Handles serial numbers on transfer lines that require them. On ship or receive it asks the user
 * for each such line's serials and checks that their count matches the quantity. On receive it
 * moves known serials to the receiving store or creates unknown ones there. Both actions write one
 * audit per serial, with the transfer line id in the memo. The entities it creates or changes are
 * returned to the caller, which decides whether to save them. LoadIntoTransferViewModel later
 * reads only the ship audits back into each line's SerialNumbers text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.Utilities
{
    // Serial numbers of transferred lines: asked for on ship and receive, audited per transfer line
    // (memo "TransferDetail:<id>"), and read back for the transfer's printout.
    public static partial class SerialNumberUtility
    {
        private const string TransferShip = "Transfer Ship";
        private const string TransferReceive = "Transfer Receive";

        /// <summary>
        /// Joins each line's shipped serials with ", "; a line with no ship audits gets an empty
        /// string.
        /// </summary>
        public static void LoadIntoTransferViewModel(TransferBaseViewModel vm)
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            foreach (var detail in vm.TransferDetails.Where(d => d.EnforceSN))
            {
                var query = new RdbQuery(typeof(SerialNumberAudit));
                query.AddClause(SerialNumberAuditDataRow.MemoEntityColumn, EntityQueryOp.EQ, "TransferDetail:" + detail.TransferDetailId);
                query.AddClause(SerialNumberAuditDataRow.ActionTypeEntityColumn, EntityQueryOp.EQ, TransferShip);
                detail.SerialNumbers = string.Join(", ", pm.GetEntities<SerialNumberAudit>(query).Select(a => a.SerialNumber));
            }
        }

        public static List<Entity> ProcessTransferShipSN(List<TransferDetailBaseViewModel> details, SerialNumberEntryOptions options)
        {
            var result = ProcessTransferSN(details, null, options, TransferShip);
            // A stopped entry gives null instead of a list, so callers test for null.
            return result.ContinueOn ? result.ResultList : null;
        }

        public static MethodResult<Entity> ProcessTransferReceiveSN(List<TransferDetailBaseViewModel> details, long invGroupId, SerialNumberEntryOptions options)
        {
            // The whole result is returned, so the caller reads ContinueOn itself.
            return ProcessTransferSN(details, invGroupId, options, TransferReceive);
        }

        // Each serial-numbered line asks for its serials, comma separated; a receive moves them to the
        // receiving store (a serial not known yet is added there). Cancel skips the line when skipping
        // is allowed, else stops with ContinueOn false.
        private static MethodResult<Entity> ProcessTransferSN(List<TransferDetailBaseViewModel> details, long? invGroupId, SerialNumberEntryOptions options, string actionType)
        {
            var result = new MethodResult<Entity>();
            var g = GlobalPM.Instance;
            foreach (var detail in details.Where(d => d.EnforceSN && d.Quantity > 0))
            {
                // With prompting off, no line is asked about and the result comes back with
                // nothing in it.
                if (!options.PromptToEnter) break;
                // The cast drops any fraction: a quantity of 2.5 asks for 2 serials.
                var count = (int)detail.Quantity;
                var answer = XtraInputBox.Show(new XtraInputBoxArgs { Caption = actionType, Prompt = $"{count} serial number(s) of {detail.SkuExtended} {detail.Description}, comma separated:" }) as string;
                // Blanks and repeats are removed. "A1, A2,,A1" gives [A1, A2], so typing the same
                // serial twice for a quantity of 2 fails the count check.
                var serials = (answer ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToList();
                // A null answer means the box was cancelled.
                if (answer == null || serials.Count != count)
                {
                    if (options.AllowSkipEntry) continue;
                    result.ContinueOn = false;
                    return result;
                }
                var query = new RdbQuery(typeof(SerialNumber));
                query.AddClause(SerialNumberDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, detail.ProductId);
                // A single query looks up all entered serials of this product.
                query.AddClause(SerialNumberDataRow.SerialNumberEntityColumn, EntityQueryOp.In, serials);
                var known = g.PersistenceManager.GetEntities<SerialNumber>(query, QueryStrategy.DataSourceThenCache);
                foreach (var serial in serials)
                {
                    var sn = known.FirstOrDefault(k => k.SerialNumber == serial);
                    if (sn == null)
                    {
                        if (invGroupId == null)
                        {
                            // On ship an unknown serial is refused. It gets no audit, ContinueOn
                            // takes the value of AllowSkipEntry, and the loop goes on.
                            XtraMessageBox.Show($"Serial number {serial} of {detail.SkuExtended} is not on file.");
                            result.ContinueOn = options.AllowSkipEntry;
                            continue;
                        }
                        sn = SerialNumber.Create(g.PersistenceManager, g.CompanyCode, detail.ProductId, invGroupId.Value, serial, LoggingService.Instance, g.LoggingLevel);
                        result.ResultList.Add(sn);
                    }
                    else if (invGroupId != null)
                    {
                        // On receive a known serial moves to the receiving store. On ship the
                        // serial itself is left unchanged and only its audit is returned.
                        sn.InvGroupId = invGroupId.Value;
                        result.ResultList.Add(sn);
                    }
                    var audit = SerialNumberAudit.Create(g.PersistenceManager, sn, g.CompanyCode, LoggingService.Instance, g.LoggingLevel);
                    // Takes the serial's store after any move: the receiving store on receive, its
                    // current store on ship.
                    audit.InvGroupId = sn.InvGroupId;
                    audit.EmployeeId = g.Employee.EmployeeId;
                    audit.ActionType = actionType;
                    // LoadIntoTransferViewModel finds audits by this exact memo.
                    audit.Memo = "TransferDetail:" + detail.TransferDetailId;
                    result.ResultList.Add(audit);
                }
            }
            return result;
        }
    }
}
