/*
 * Rebuilds the running store quantity of each inventory store-quantity record in a group from its
 * audit trail and saves the corrected audits and quantities once the user confirms.
 * VerifyInvStoreQty_All loads the group's quantity records and its store-type audits, then orders
 * each record's audits oldest first. For each record it picks a starting audit, converts each
 * audit to whole-number or unit-of-measure fields according to the product, and chains initial and
 * resulting quantities forward. Changed entities are collected in one list under a persistence
 * checkpoint and written to a stat file and the trace log. They are saved only on a Yes answer; a
 * No answer or any exception rolls the checkpoint back.
 */
namespace HeadOffice2_5.Technician
{
  using DevExpress.XtraEditors;
  using EntityServices.Interfaces;
  using EntityServices.Services;
  using IdeaBlade.Persistence;
  using Newtonsoft.Json;
  using RT2_5.Models;
  using RT2_5.Models.Unmapped;
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Linq;
  using System.Text;
  using System.Windows.Forms;

  public partial class TechniciansToolkit : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Returns a result whose Exception is set when processing throws; on the normal path nothing
    /// else is assigned to it, and outcomes reach the user through message boxes.
    /// </summary>
    public MethodResult<Entity> VerifyInvStoreQty_All(long invGroupId)
    {
      MethodResult<Entity> result = new MethodResult<Entity>();
      GlobalPM gpm = GlobalPM.Instance;
      EntityList<Entity> lstEntity = new EntityList<Entity>();
      // The checkpoint lets the No answer and the catch block discard, through RollbackCheckpoint,
      // every in-memory edit made below.
      gpm.BeginCheckpoint();
      try
      {
        EntityList<InvStoreQty> lstInvStoreQty = new EntityList<InvStoreQty>();
        Dictionary<long, List<InvStoreQtyAudit>> dicGroupedInvStoreQtyAudits = new Dictionary<long, List<InvStoreQtyAudit>>();
        Dictionary<long, bool> dicIsProductUOM = new Dictionary<long, bool>();
        bgwVerifyQtyAudits.ReportProgress(0, "Retrieving Store Qty Records");
        using (InvStoreQtyService invStoreQtyService = new InvStoreQtyService())
        {
          EntityServices.DTO.InvStoreQtySearchDTO isqDTO = new EntityServices.DTO.InvStoreQtySearchDTO(gpm.CompanyCode, 0, invGroupId);
          lstInvStoreQty = invStoreQtyService.SearchBy(GlobalPM.Instance.PersistenceManager, isqDTO, EntityServices.Services.LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
        }
        bgwVerifyQtyAudits.ReportProgress(0, "Retrieving Store Qty Audits");
        using (InvStoreQtyAuditService isqaService = new InvStoreQtyAuditService())
        {
          var qaDTO = new EntityServices.DTO.InvStoreQtyAuditSearchDTO(invGroupId, 0)
          {
            QuantityType = QuantityTypeEnums.Store.ToString(),
            QtyTypeId = (long)QuantityTypeEnums.Store
          };
          var lstISQAs = isqaService.SearchBy(GlobalPM.Instance.PersistenceManager, qaDTO, LoggingService.Instance, gpm.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
          // Audits are keyed by the quantity record they belong to, and each list is ordered
          // oldest first by CreateDate.
          dicGroupedInvStoreQtyAudits = lstISQAs.GroupBy(g => g.InvStoreQtyId)
            .ToDictionary(x => x.Key, y => y.OrderBy(o => o.CreateDate).ToList());

        }
        // IsUOM comes from the first record of each product, so all store records of one product
        // are treated in the same unit mode.
        dicIsProductUOM = lstInvStoreQty.GroupBy(g => g.ProductId)
          .ToDictionary(x => x.Key, y => y.FirstOrDefault().IsUOM);
        var i = 0;
        var total = dicGroupedInvStoreQtyAudits.Count;
        List<string> lstChangedSkus = new List<string>();
        foreach (var invStoreQtyAudit in dicGroupedInvStoreQtyAudits)
        {
          i++;
          bgwVerifyQtyAudits.ReportProgress(0, string.Format("Process Qty Record {0} of {1}", i, total));
          var isqId = invStoreQtyAudit.Key;
          var isqAudits = invStoreQtyAudit.Value.OrderBy(o => o.CreateDate).ToList();
          // An audit group whose record id is not among the loaded records, or that resolves to a
          // null entity, is skipped.
          var invStoreQty = lstInvStoreQty.FirstOrDefault(f => f.Id.Equals(isqId));

          if (invStoreQty != null && !invStoreQty.IsNullEntity)
          {
            // The key is always present because the record came from lstInvStoreQty; if it were
            // missing, isUom would stay false.
            dicIsProductUOM.TryGetValue(invStoreQty.ProductId, out bool isUom);
            int checkInitialQty = 0;
            decimal checkInitialUOMQty = 0;
            bool assignInitial = true;
            InvStoreQtyAudit invStoreQtyAuditInitial = null;

            var resortAudits = new List<InvStoreQtyAudit>();

            // A record with fewer than two audits is left unchanged, because
            // invStoreQtyAuditInitial then stays null.
            if (isqAudits.Count > 1)
            {
              // Walks newest to oldest, collecting audits until one with no transaction,
              // receiving, PO, transfer or work order id is reached; that audit becomes the
              // starting point. If none is found the whole trail is used and the oldest audit is
              // the start.
              for (int j = isqAudits.Count - 1; j >= 0; j--)
              {
                var audit = isqAudits[j];
                resortAudits.Add(audit);
                // If the newest audit itself has none of the source ids, the loop stops at once
                // with invStoreQtyAuditInitial still null, so the whole record is skipped.
                if (assignInitial)
                {
                  assignInitial = false;
                  if (!audit.TransactionId.HasValue
                    && !audit.ReceivingId.HasValue
                    && !audit.POId.HasValue
                    && !audit.TransferId.HasValue
                    && !audit.WorkOrderId.HasValue)
                  {
                    break;
                  }
                }
                else
                {
                  // Each older audit visited becomes the candidate start, so after the loop it
                  // holds the last audit reached.
                  invStoreQtyAuditInitial = audit;
                  if (!audit.TransactionId.HasValue
                    && !audit.ReceivingId.HasValue
                    && !audit.POId.HasValue
                    && !audit.TransferId.HasValue
                    && !audit.WorkOrderId.HasValue)
                  {
                    break;
                  }
                }
              }
            }
            if (invStoreQtyAuditInitial != null && !invStoreQtyAuditInitial.IsNullEntity)
            {
              assignInitial = true;
              // Reversing puts the collected audits oldest first, beginning with the starting
              // audit.
              resortAudits.Reverse();
              foreach (InvStoreQtyAudit isqa in resortAudits)
              {
                // The starting audit is only converted; its resulting quantity seeds the running
                // totals and is not itself recomputed.
                if (assignInitial)
                {
                  if (isUom)
                  {
                    if (isqa.QuantityChanged > 0 && isqa.UOMQtyChanged == 0)        //Product should be UOM but records are whole number
                    {
                      // Moves the whole-number values into the UOM fields and zeroes the
                      // originals; for example, QuantityChanged 3 with UOMQtyChanged 0 becomes
                      // UOMQtyChanged 3 and QuantityChanged 0.
                      isqa.UOMQtyChanged = isqa.QuantityChanged;
                      isqa.QuantityChanged = 0;
                      isqa.UOMInitialQty = isqa.InitialQty;
                      isqa.InitialQty = 0;
                      isqa.UOMResultingQTY = isqa.ResultingQty;
                      isqa.ResultingQty = 0;
                    }
                  }
                  else
                  {
                    if (isqa.QuantityChanged == 0 && isqa.UOMQtyChanged > 0)        //Product should be whole number but records are UOM
                    {
                      // Truncation drops the fraction toward zero, so a UOM change of 2.7 becomes
                      // a whole change of 2.
                      isqa.QuantityChanged = (int)Math.Truncate(isqa.UOMQtyChanged);
                      isqa.UOMQtyChanged = 0;
                      isqa.InitialQty = (int)Math.Truncate(isqa.UOMInitialQty);
                      isqa.UOMInitialQty = 0;
                      isqa.ResultingQty = (int)Math.Truncate(isqa.UOMResultingQTY);
                      isqa.UOMResultingQTY = 0;
                    }
                  }
                  assignInitial = false;

                  checkInitialQty = isqa.ResultingQty;
                  checkInitialUOMQty = isqa.UOMResultingQTY;
                }
                else
                {
                  if (isUom)
                  {
                    if (isqa.QuantityChanged > 0 && isqa.UOMQtyChanged == 0)        //Product should be UOM but records are whole number
                    {
                      isqa.UOMQtyChanged = isqa.QuantityChanged;
                      isqa.QuantityChanged = 0;
                      isqa.UOMInitialQty = isqa.InitialQty;
                      isqa.InitialQty = 0;
                      isqa.UOMResultingQTY = isqa.ResultingQty;
                      isqa.ResultingQty = 0;
                    }
                    // When the stored initial disagrees with the running total, the initial is
                    // replaced and the result recomputed by Increment. For example, running 10,
                    // initial 8 and an incremented change of 3 give initial 10 and result 13, and
                    // 13 carries on.
                    if (isqa.UOMInitialQty != checkInitialUOMQty)
                    {
                      isqa.UOMInitialQty = checkInitialUOMQty;

                      if (isqa.Increment)
                      {
                        checkInitialUOMQty = isqa.UOMInitialQty + isqa.UOMQtyChanged;
                      }
                      else
                      {
                        checkInitialUOMQty = isqa.UOMInitialQty - isqa.UOMQtyChanged;
                      }
                      isqa.UOMResultingQTY = checkInitialUOMQty;
                    }
                    else
                    {
                      // When the initial already matches, the recorded result is carried forward
                      // as it stands, without being checked against the change.
                      checkInitialUOMQty = isqa.UOMResultingQTY;
                    }
                  }
                  else
                  {
                    if (isqa.QuantityChanged == 0 && isqa.UOMQtyChanged > 0)        //Product should be whole number but records are UOM
                    {
                      isqa.QuantityChanged = (int)Math.Truncate(isqa.UOMQtyChanged);
                      isqa.UOMQtyChanged = 0;
                      isqa.InitialQty = (int)Math.Truncate(isqa.UOMInitialQty);
                      isqa.UOMInitialQty = 0;
                      isqa.ResultingQty = (int)Math.Truncate(isqa.UOMResultingQTY);
                      isqa.UOMResultingQTY = 0;
                    }
                    // Same chaining for whole-number products: a mismatched initial is reset to
                    // the running total, and the result becomes initial plus or minus
                    // QuantityChanged.
                    if (isqa.InitialQty != checkInitialQty)
                    {
                      isqa.InitialQty = checkInitialQty;

                      if (isqa.Increment)
                      {
                        checkInitialQty = isqa.InitialQty + isqa.QuantityChanged;
                      }
                      else
                      {
                        checkInitialQty = isqa.InitialQty - isqa.QuantityChanged;
                      }
                      isqa.ResultingQty = checkInitialQty;
                    }
                    else
                    {
                      checkInitialQty = isqa.ResultingQty;
                    }
                  }
                }

                // Only audits whose row state became Modified are queued, and Contains keeps an
                // audit from being added twice.
                if (!lstEntity.Contains(isqa) && isqa.RowState.Equals(System.Data.DataRowState.Modified))
                {
                  lstEntity.Add(isqa);
                }
              }
              // The old quantity is captured before the update so the log line can show both old
              // and new values.
              var before = isUom ? invStoreQty.UOMStoreQty : invStoreQty.StoreQuantity;
              if (isUom)
              {
                // The store quantity takes the final running total and the other unit field is
                // zeroed, so the record holds its quantity in one unit mode only.
                if (invStoreQty.UOMStoreQty != checkInitialUOMQty)
                {
                  invStoreQty.UOMStoreQty = checkInitialUOMQty;
                  invStoreQty.StoreQuantity = 0;
                }
              }
              else
              {
                if (invStoreQty.StoreQuantity != checkInitialQty)
                {
                  invStoreQty.StoreQuantity = checkInitialQty;
                  invStoreQty.UOMStoreQty = 0;
                }
              }

              // A Modified row state decides both whether a log line is written and whether the
              // record joins the save list.
              if (invStoreQty.RowState.Equals(System.Data.DataRowState.Modified))
              {
                var after = isUom ? invStoreQty.UOMStoreQty : invStoreQty.StoreQuantity;
                lstChangedSkus.Add(string.Format("SkuExtended: {0}, Old Qty: {1}, New Qty: {2}",
                  invStoreQty.SkuExtended, before, after));
                if (!lstEntity.Contains(invStoreQty))
                {
                  lstEntity.Add(invStoreQty);
                }
              }
            }
          }
        }
        bgwVerifyQtyAudits.ReportProgress(0, "Saving Changes");
        if (lstEntity.Count > 0)
        {
          // The stat file sits under the common application data folder, and its name is built
          // from the store name and today's date, so runs on the same day share one file name.
          var logDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\RealtimePOS", @"HeadOffice2_5");
          var statFileName = "Qty Audit Verify - " + _storeName + " - " + DateTime.Today.ToString("yyyy-MM-dd") + ".txt";
          StringBuilder sb = new StringBuilder(string.Format("Product Store Qty Records Updated: {0}{1}SkuExtendeds:", lstChangedSkus.Count, Environment.NewLine));

          // The count line is recorded first and each SKU line follows, while sb builds the same
          // text for a single trace entry.
          EntityServices.Services.LoggingService.Instance.RecordStatToFile(logDir, statFileName, string.Format("Product Store Qty Records Updated: {0}", lstChangedSkus.Count), true);

          foreach (var sku in lstChangedSkus)
          {
            sb.Append(Environment.NewLine + sku);
            EntityServices.Services.LoggingService.Instance.RecordStatToFile(logDir, statFileName, sku, false);
          }
          EntityServices.Services.LoggingService.Instance.LogTrace(sb.ToString(), GlobalPM.Instance.LoggingLevel);

          var msg = string.Format("{0} Quantity Records Updated. Save Changes?", lstChangedSkus.Count);
          // Saving waits for the user's answer; declining rolls the checkpoint back, so the edits
          // made above are discarded.
          if (XtraMessageBox.Show(msg, "Save?", MessageBoxButtons.YesNo) == DialogResult.Yes)
          {
            var saveResult = gpm.SaveEntitesSafely(lstEntity, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // The null-conditional checks treat a missing save result as not Ok. Ok true reports
            // success, a present exception shows its message, and anything else shows a plain
            // failure; none of these branches rolls back or sets result.Exception.
            if (saveResult?.SaveResult?.Ok == true)
            {
              XtraMessageBox.Show("Save Successful");
            }
            else if (saveResult?.SaveResult?.Exception != null)
            {
              XtraMessageBox.Show("Save Exception: " + saveResult.SaveResult.Exception.Message);
            }
            else
            {
              XtraMessageBox.Show("Save Failed");
            }
          }
          else
          {
            gpm.RollbackCheckpoint();
          }
        }
        else
        {
          XtraMessageBox.Show("No Qty Records Needed To Be Updated");
        }
      }
      catch (Exception ex)
      {
        // Any exception thrown in the try block rolls back the checkpoint, is logged, and is
        // returned in result.Exception instead of propagating.
        gpm.RollbackCheckpoint();
        EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
        result.Exception = ex;
      }

      return result;
    }
  }
}
