using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using EntityServices.Models;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.Utilities
{
    // Serial numbers of received lines: asked for when a receiving is saved, audited per receiving
    // line, and read back onto a receiving's printout.
    public static partial class SerialNumberUtility
    {
        // Each serial-numbered line asks for as many serials as it receives, comma separated; a serial
        // already on file comes back with its entity. A line skipped (when skipping is allowed) gives
        // one blank entry; a cancel that may not be skipped gives an empty list.
        public static List<SerialNumberReceiveViewModel> PromptForReceiveSn(List<ReceivingDetailViewModel> details, SerialNumberEntryOptions options)
        {
            var result = new List<SerialNumberReceiveViewModel>();
            var pm = GlobalPM.Instance.PersistenceManager;
            foreach (var detail in details)
            {
                var count = (int)detail.QuantityReceived;
                var answer = options.PromptToEnter ? XtraInputBox.Show(new XtraInputBoxArgs { Caption = "Receive", Prompt = $"{count} serial number(s) of {detail.VendorItemNum}, comma separated:" }) as string : null;
                var serials = (answer ?? string.Empty).Split(',').Select(s => s.Trim()).Where(s => s.Length > 0).Distinct().ToList();
                if (answer == null || serials.Count != count)
                {
                    if (!options.AllowSkipEntry) return new List<SerialNumberReceiveViewModel>();
                    result.Add(new SerialNumberReceiveViewModel { ProductId = detail.ProductId, SerialNumber = string.Empty });
                    continue;
                }
                var query = new RdbQuery(typeof(SerialNumber));
                query.AddClause(SerialNumberDataRow.ProductIdEntityColumn, EntityQueryOp.EQ, detail.ProductId);
                query.AddClause(SerialNumberDataRow.SerialNumberEntityColumn, EntityQueryOp.In, serials);
                var known = pm.GetEntities<SerialNumber>(query, QueryStrategy.DataSourceThenCache);
                result.AddRange(serials.Select(s => new SerialNumberReceiveViewModel { ProductId = detail.ProductId, SerialNumber = s, SerialNumberEntity = known.FirstOrDefault(k => k.SerialNumber == s) }));
            }
            return result;
        }

        public static SerialNumberAudit BuildSerialNumberAudit(PersistenceManager pm, long companyCode, long employeeId, long invGroupId, string actionType, string memo, SerialNumber serialNumber, ILoggingService log, string level)
        {
            var audit = SerialNumberAudit.Create(pm, serialNumber, companyCode, log, level);
            audit.EmployeeId = employeeId;
            audit.InvGroupId = invGroupId;
            audit.ActionType = actionType;
            audit.Memo = memo;
            return audit;
        }

        // The serials received on the receiving's lines, for its printout.
        public static void LoadIntoReceivingViewModel(ReceivingBaseViewModel vm)
        {
            var pm = GlobalPM.Instance.PersistenceManager;
            var lines = new RdbQuery(typeof(ReceivingDetail));
            lines.AddClause(ReceivingDetailDataRow.ReceivingIdEntityColumn, EntityQueryOp.EQ, vm.ReceivingId);
            var lineIds = pm.GetEntities<ReceivingDetail>(lines).Select(d => (long?)d.Id).ToList();
            if (lineIds.Count == 0) return;
            var query = new RdbQuery(typeof(SerialNumberAudit));
            query.AddClause(SerialNumberAuditDataRow.ReceivingDetailIdEntityColumn, EntityQueryOp.In, lineIds);
            query.AddClause(SerialNumberAuditDataRow.ActionTypeEntityColumn, EntityQueryOp.EQ, "Received");
            vm.SerialNumbers = string.Join(", ", pm.GetEntities<SerialNumberAudit>(query).Select(a => a.SerialNumber));
        }

        public static void LoadIntoReceivingViewModels(IEnumerable<ReceivingBaseViewModel> vms)
        {
            foreach (var vm in vms) LoadIntoReceivingViewModel(vm);
        }
    }
}
