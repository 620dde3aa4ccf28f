/*
 * Sends one store daily summary row to QuickBooks as a credit memo, and loads the local QuickBooks
 * customer list. SyncCM checks sync history for the row's PkId and stops if the row was already
 * sent. Otherwise it resolves the customer and items, builds a key/value payload in the shared
 * retData and ItemInfo fields, and calls Create_CreditMemo. It then saves a sync-history record on
 * success or an error-log entry on failure. LoadQBCustomersFull fetches customers modified after
 * the newest known ModifyDate, then returns view models for all customers, saving those whose
 * escaped ampersands it repaired. Both methods log exceptions instead of rethrowing them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using QBConsole;
using QBCls;
using QBConsole.BAL;
using QBConsole.BOL;
using EntityServices.Services;
using EntityServices.DTO;
using EntityServices.ViewModels;
using RT2_5.Models;
using RT2_5.Models.Interfaces;

namespace HeadOffice2_5.QB_ApiClasses    
{
    public partial class QB_ApiSyncForm : XtraForm
    {
        /// <summary>
        /// The row's PkId ties the memo to its history and error records. Unless it returns early
        /// or throws, each call adds exactly one entity, a history or an error, and saves it at the
        /// end.
        /// </summary>
        private void SyncCM(viewQuickBooksStoreDailySummaryViewModel dr)
        {
            
            try
            {
                // Collects the one entity this call produces, so the save happens in a single
                // place after all branches.
                EntityList<Entity> colEnt = new EntityList<Entity>();

                objHistoryBAL = new BALSyncHistory();
                objHistoryBOL = new BOLSyncHistory();

                string entityType = "CreditMemo";
                string entityRefId = dr.PkId.ToString();

                using (QB_SyncHistoryService objSrv = new QB_SyncHistoryService())
                {
                    // Any existing history with Type "CreditMemo" and this PkId means the row was
                    // already synced, so the method returns without writing anything and no
                    // duplicate memo is sent.
                    var hisCol = objSrv.SearchBy(GlobalPM.Instance.PersistenceManager, new QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode) { Type = entityType, PkId = entityRefId }, LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (hisCol != null && hisCol.Any())
                        return;
                }

                // retData and ItemInfo are instance fields reused on every call; clearing them
                // keeps a previous row's values out of this payload.
                retData.Clear();
                ItemInfo.Clear();
                var cusInfo = new HelperClass.QB_ApiCustomerInfo(dr);
                // Customer Check
                bool chkCustomer = CheckCustomer(cusInfo, ref CustomerID, true);
                // CheckCustomer writes the shared CustomerID field through ref; false ends the
                // sync with a "Customer is not found" error and no QuickBooks call.
                if (!chkCustomer)
                {
                    var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    err.PkId = dr.PkId.ToString();
                    err.Operation = "CreditMemo";
                    err.SetError("Customer is not found");
                    colEnt.Add(err);
                }
                else
                {
                    //Items
                    bool res = ItemsInfo(dr, ref ItemInfo);
                    // ItemsInfo fills ItemInfo through ref; false ends the sync with an "Item is
                    // not found" error.
                    if (!res)
                    {
                        var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        err.PkId = dr.PkId.ToString();
                        err.Operation = "CreditMemo";
                        err.SetError("Item is not found");
                        colEnt.Add(err);
                    }
                    else
                    {
                        retData.Add("CustomerRefID", CustomerID);
                        retData.Add("ItemsInfo", ItemInfo.ToString());


                        // TxnDate is sent only when EndDate has a value; otherwise the key is left
                        // out.
                        if (dr.EndDate.HasValue)
                            retData.Add("TxnDate", QBConsole.HelperClass.clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                        retData.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.PkId.ToString(), "REFNUMBER"));

                        retData.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.WorkstationName.ToString(), "Memo"));

                        // A null or zero amount leaves its key out entirely, and the minus sign is
                        // stripped, so a shipping charge of -12.50 is sent as "12.50".
                        if (dr.ShippingCharge != null && dr.ShippingCharge != 0)
                            retData.Add("Shipping", dr.ShippingCharge.GetValueOrDefault().ToString().Replace("-", ""));
                        if (dr.TotalDiscounts != null && dr.TotalDiscounts != 0)
                        {
                            retData.Add("Discount", dr.TotalDiscounts.GetValueOrDefault().ToString().Replace("-", ""));
                            // Discount and tax amounts are each paired with the QuickBooks id held
                            // in _qbDiscountId or _qbTaxId.
                            retData.Add("DiscountID", _qbDiscountId);
                        }

                        if (dr.Tax != null && dr.Tax != 0)
                        {
                            retData.Add("ItemSalesTaxRef", dr.Tax.GetValueOrDefault().ToString().Replace("-", ""));
                            retData.Add("ItemSalesTaxRefID", _qbTaxId);
                        }

                        var cred = new QBCredentialViewModel(_qbCredential);
                        // Returns a status string and writes the new transaction's TxnID and
                        // SyncToken into the shared fields through ref.
                        string returnResult = QBCreditMemo.Create_CreditMemo(retData, ref TxnID, ref SyncToken, cred);
                        // Success needs both the text "Done" and a non-empty TxnID; any other
                        // result text is stored in the error log after "Sync Error: ".
                        if (returnResult == "Done" && TxnID != "")
                        {
                            var qbhis = QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            qbhis.PkId = dr.PkId.ToString();
                            qbhis.TxnID = TxnID;
                            // Convert.ToInt32 throws on a non-numeric token, which jumps to the
                            // catch block, so nothing is saved for this row.
                            qbhis.SyncToken = Convert.ToInt32(SyncToken);
                            qbhis.Type = "CreditMemo";
                            colEnt.Add(qbhis);
                        }
                        else
                        {
                            var err = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            err.PkId = dr.PkId.ToString();
                            err.Operation = "CreditMemo";
                            err.SetError("Sync Error: " + returnResult);
                            colEnt.Add(err);
                        }
                    }
                }

                if (colEnt.Count > 0)
                {
                    GlobalPM.Instance.SaveEntitesSafely(colEnt, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and the method returns normally.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }
        }
        
        /// <summary>
        /// Returns view models for the customers. If an exception occurs, the list returned may be
        /// partial or empty.
        /// </summary>
        public List<QB_CustomerMasterViewModel> LoadQBCustomersFull(PersistenceManager pm, QueryStrategy strategy)
        {
            List<QB_CustomerMasterViewModel> result = new List<QB_CustomerMasterViewModel>();
           
            try
            {
                EntityList<Entity> colEnt = new EntityList<Entity>();
                using (QB_CustomerMasterService objSrv = new QB_CustomerMasterService())
                {
                    var query = new RdbQuery(typeof(QB_CustomerMaster));
                    EntityList<QB_CustomerMaster> allList = objSrv.ToEntityList(pm, LoggingService.Instance, query, strategy, GlobalPM.Instance.LoggingLevel);
                    // Max over nullable dates gives null when the list is empty, and ?. gives null
                    // when the list itself is null.
                    DateTime? maxModifyDate = allList?.Max(m => m.ModifyDate);

                    // With a known newest date, only rows modified later are queried: if the
                    // newest is 10:00, only rows changed after 10:00 are fetched. The strategy
                    // then switches to CacheOnly, so the full load below reads from the entity
                    // cache. With no date, the caller's strategy is kept.
                    if (maxModifyDate != null)
                    {
                        var delta = new RdbQuery(typeof(QB_CustomerMaster));
                        delta.AddClause(QB_CustomerMasterDataRow.ModifyDateEntityColumn, EntityQueryOp.GT, maxModifyDate);
                        objSrv.ToEntityList(pm, LoggingService.Instance, delta, strategy, GlobalPM.Instance.LoggingLevel);
                        strategy = QueryStrategy.CacheOnly;
                    }

                    // Runs the unfiltered query with whichever strategy was chosen above.
                    EntityList<QB_CustomerMaster> li = objSrv.ToEntityListPaged(pm, LoggingService.Instance, query, strategy, GlobalPM.Instance.LoggingLevel);
                    if (li?.Count > 0)
                    {
                        result.Clear();
                        foreach (QB_CustomerMaster cu in li)
                        {
                            // Names are repaired in two passes: "&amp;" becomes "&", then any
                            // leftover "amp;" is removed. A single pass would not handle the
                            // leftovers. A null name becomes an empty string, so the entity
                            // changes and can be picked up below for saving.
                            cu.GivenName = cu.GivenName?.Replace("&amp;", "&").Replace("amp;", "") ?? string.Empty;
                            cu.FamilyName = cu.FamilyName?.Replace("&amp;", "&").Replace("amp;", "") ?? string.Empty;
                            cu.CompanyName = cu.CompanyName?.Replace("&amp;", "&").Replace("amp;", "") ?? string.Empty;
                            cu.DisplayName = cu.DisplayName?.Replace("&amp;", "&").Replace("amp;", "") ?? string.Empty;
                            // Only entities that the repair actually changed are queued for
                            // saving; Contains keeps one entity from being queued twice.
                            if (cu.RowState == DataRowState.Modified && !colEnt.Contains(cu))
                            {
                                colEnt.Add(cu);
                            }
                            result.Add(new QB_CustomerMasterViewModel(cu));
                        }
                    }
                }


                if (colEnt.Count > 0)
                {
                    LoggingService.Instance.LogTrace(string.Format("Fixing '&' for {0} QB Customers", colEnt.Count), GlobalPM.Instance.LoggingLevel);
                    // Saves the repaired names through the passed PersistenceManager.
                    pm.SaveChanges(colEnt);
                }
            }
            catch (Exception ex)
            {
                // The error is logged, and the method still returns whatever result holds.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.LoggingLevel, string.Empty, string.Empty, string.Empty, false, "", "", "", "", "LoadQBCustomersFull");
            }

            // Traces the count returned, including zero after a failure.
            LoggingService.Instance.LogTrace(string.Format("Load Existing Customers, Count: {0}", result.Count), GlobalPM.Instance.LoggingLevel);
            return result;
        }
    }
}
