/*
 * Pushes receiving records to QuickBooks as bills or vendor credits, and pulls the QuickBooks
 * chart of accounts into local account rows. Each sync method first looks for a "Bill" sync
 * history entry for the receiving Id. It then resolves the vendor through CheckVendor, builds the
 * item line through ItemBillInfo, fills retData and posts it, and saves a history entry or an
 * error log through the caller's entity list. retData, ItemInfo, TxnID, SyncToken and CustomerID
 * are shared form fields, so calls must not overlap, and retData must be filled only after
 * CheckVendor returns. GetAccounts merges remote accounts into QB_AccountMaster by QuickBooks Id
 * and reports counts in a message box.
 */
using RT2_5.Models;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using IdeaBlade.Util;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using RT_Shopify_Integration;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using HttpClient = System.Net.Http.HttpClient;
using System.Net.Http;
using HttpResponseMessage = System.Net.Http.HttpResponseMessage;
using DevExpress.XtraCharts;
using Newtonsoft.Json.Serialization;
using DevExpress.LookAndFeel;

namespace HeadOffice2_5.QB_ApiClasses
{
    public partial class QB_ApiSyncForm : DevExpress.XtraEditors.XtraForm
    {

        #region fields

        /// <summary>
        /// Key/value payload handed to the QuickBooks create calls. It is cleared at the start of
        /// each record and also by CheckVendor when it creates a vendor, so its contents are valid
        /// only right after they are added.
        /// </summary>
        System.Collections.Specialized.NameValueCollection retData = new System.Collections.Specialized.NameValueCollection();
        /// <summary>
        /// Item line text built by ItemBillInfo, which appends without clearing; the sync methods
        /// clear it for each record.
        /// </summary>
        System.Text.StringBuilder ItemInfo = new System.Text.StringBuilder();
        /// <summary>
        /// Filled by reference from the create calls and kept between records. A record that is
        /// skipped or fails before posting still shows the previous record's TxnID in the warning
        /// text.
        /// </summary>
        string TxnID, SyncToken;
        /// <summary>
        /// QuickBooks vendor Id written by CheckVendor through its ref parameter and sent as
        /// VendorRefID.
        /// </summary>
        private string CustomerID;

        /// <summary>
        /// Credential given to every QuickBooks call, each time wrapped in a new
        /// QBCredentialViewModel.
        /// </summary>
        private QBCredential _qbCredential;

        #endregion fields

        #region QB_Receive partial methods


        /// <summary>
        /// Processes one receiving record as a bill and returns count plus one. Every error log or
        /// history entry is added to the caller's eList, and the whole list is saved at the end.
        /// Nothing here catches exceptions, so anything thrown by the create call or the SyncToken
        /// conversion reaches the caller.
        /// </summary>
        private int SyncBill(EntityList<Entity> eList, int count, int countTotal, EntityServices.ViewModels.viewQuickBooksReceivingViewModel dr)
        {
            count++;
            // The progress text uses the incremented count, so the first record reads "1 of N".
            _bgSyncBill.ReportProgress(0, string.Format("Processing Record {0} of {1}", count, countTotal));
            using (var qbsyncSrv = new EntityServices.Services.QB_SyncHistoryService())
            {
                var qbsyncSearchDTO = new EntityServices.DTO.QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode)
                {
                    Type = "Bill",
                    PkId = dr.Id.ToString()
                };
                // A receiving already recorded with Type "Bill" is skipped, so running the sync
                // again does not post it a second time once its history has been saved.
                var data = qbsyncSrv.SearchBy(GlobalPM.Instance.PersistenceManager, qbsyncSearchDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                if (data != null && data.Any())
                    goto Continue;
            }
            {
                // Both buffers are reset here because they are fields and still hold the previous
                // record's data.
                retData.Clear();
                ItemInfo.Clear();

                // The vendor name is uppercased and trimmed before matching, and a null vendor
                // becomes an empty string instead of failing.
                var vendorCheck = CheckVendor((dr.Vendor?? string.Empty).ToUpper()?.Trim(), ref CustomerID, GlobalPM.Instance.PersistenceManager, _qbCredential, GlobalPM.Instance.GetQueryStrategy());

                if (!vendorCheck)
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Vendor is not found");
                    eList.Add(error);
                    goto Continue;
                }

                var itemCheck = ItemBillInfo(dr, ref ItemInfo);
                if (!itemCheck)
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Item is not found");
                    eList.Add(error);
                    goto Continue;
                }

                // These keys are added only after CheckVendor, because creating a vendor inside
                // CheckVendor clears retData.
                retData.Add("VendorRefID", CustomerID);
                retData.Add("ItemsInfo", ItemInfo.ToString());

                // InvoiceNum is used only when it is non-blank and BillSyncInvoiceNumAsRefNum is
                // set; otherwise ReceivingNum is used. For example, a filled InvoiceNum with the
                // flag off gives ReceivingNum, and a blank InvoiceNum with the flag on also gives
                // ReceivingNum.
                var refNumber = !(string.IsNullOrWhiteSpace(dr.InvoiceNum) || !_qbCredential.BillSyncInvoiceNumAsRefNum) ? dr.InvoiceNum : dr.ReceivingNum;
                retData.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(refNumber, "REFNUMBER"));
                retData.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.ReceivingNum,"Memo"));
                // TxnDate is left out of the payload when the receive date is null.
                if (dr.ReceiveDateTime.HasValue)
                    retData.Add("TxnDate", QBConsole.HelperClass.clsCommon.ConvertDate_QBFormat(dr.ReceiveDateTime.Value.ToString()));

                var qbCredential = new EntityServices.ViewModels.QBCredentialViewModel(_qbCredential);
                var createBill = QBCls.QBBill.Create_Bill(retData, ref TxnID, ref SyncToken, qbCredential);

                // Success needs both the status text "Done" and a non-empty TxnID; any other
                // result is logged with the text the call returned.
                if (createBill == "Done" && TxnID != "")
                {

                    var syncHistory = QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    syncHistory.PkId = dr.Id.ToString();
                    syncHistory.TxnID = TxnID;
                    // Convert.ToInt32 turns a null SyncToken into 0 and throws on non-numeric
                    // text.
                    syncHistory.SyncToken = Convert.ToInt32(SyncToken);
                    syncHistory.Type = "Bill";
                    eList.Add(syncHistory);
                }
                else
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Sync Error: " + createBill);
                    eList.Add(error);
                    goto Continue;
                }

            }
        // Every path ends here. Whatever eList holds at this point is saved, including entities
        // added by earlier calls if the caller reuses the list. A failed save is logged as a warning.
        Continue:

            if (eList.Count > 0)
            {

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                // Only failure is acted on; a successful save needs no further step.
                if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                {


                }
                else
                {
                    EntityServices.Services.LoggingService.Instance.LogWarning("Bill sync history could not be saved; Receiving Id: " + dr.Id.ToString() + "; TxnID: " + TxnID, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }
            }

            return count;
        }


        /// <summary>
        /// Same flow as SyncBill, but posts a vendor credit. The history lookup and the saved
        /// record both still use Type "Bill", so a receiving synced by either method is skipped by
        /// both.
        /// </summary>
        private int SyncBillCredit(EntityList<Entity> eList, int count, int countTotal, EntityServices.ViewModels.viewQuickBooksReceivingViewModel dr)
        {
            count++;
            _bgSyncBill.ReportProgress(0, string.Format("Processing Record {0} of {1}", count, countTotal));

            using (var qbsyncSrv = new EntityServices.Services.QB_SyncHistoryService())
            {
                var qbsyncSearchDTO = new EntityServices.DTO.QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode)
                {
                    Type = "Bill",
                    PkId = dr.Id.ToString()
                };
                var data = qbsyncSrv.SearchBy(GlobalPM.Instance.PersistenceManager, qbsyncSearchDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);

                if (data != null && data.Any())
                    goto Continue;
            }
            {
                retData.Clear();
                ItemInfo.Clear();

                var vendorCheck = CheckVendor((dr.Vendor?? string.Empty).ToUpper()?.Trim(), ref CustomerID, GlobalPM.Instance.PersistenceManager, _qbCredential, GlobalPM.Instance.GetQueryStrategy());

                if (!vendorCheck)
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Vendor is not found");
                    eList.Add(error);
                    goto Continue;
                }

                var itemCheck = ItemBillInfo(dr, ref ItemInfo);
                if (!itemCheck)
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Item is not found");
                    eList.Add(error);
                    goto Continue;
                }

                retData.Add("VendorRefID", CustomerID);
                retData.Add("ItemsInfo", ItemInfo.ToString());

                // Unlike SyncBill, DocNumber here is always the receiving number, and the invoice
                // number setting is not consulted.
                retData.Add("DocNumber", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.ReceivingNum.ToString(), "REFNUMBER"));
                retData.Add("Memo", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(dr.ReceivingNum, "Memo"));
                if (dr.ReceiveDateTime.HasValue)
                    retData.Add("TxnDate", QBConsole.HelperClass.clsCommon.ConvertDate_QBFormat(dr.ReceiveDateTime.Value.ToString()));

                var qbCredential = new EntityServices.ViewModels.QBCredentialViewModel(_qbCredential);
                var createBill = QBCls.QBVendorCredit.Create_VendorCredit(retData, ref TxnID, ref SyncToken, qbCredential);

                if (createBill == "Done" && TxnID != "")
                {

                    var syncHistory = QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    syncHistory.PkId = dr.Id.ToString();
                    syncHistory.TxnID = TxnID;
                    syncHistory.SyncToken = Convert.ToInt32(SyncToken);
                    syncHistory.Type = "Bill";
                    eList.Add(syncHistory);
                }
                else
                {
                    var error = QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    error.PkId = dr.Id.ToString();
                    error.Operation = "Bill";
                    error.SetError("Sync Error: " + createBill);
                    eList.Add(error);
                    goto Continue;
                }

            }
        // Shared end point as in SyncBill; a failed save is logged with vendor credit wording.
        Continue:

            if (eList.Count > 0)
            {

                var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                {


                }
                else
                {
                    EntityServices.Services.LoggingService.Instance.LogWarning("Vendor credit sync history could not be saved; Receiving Id: " + dr.Id.ToString() + "; TxnID: " + TxnID, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
                }
            }

            return count;
        }


        /// <summary>
        /// Resolves a vendor name to a QuickBooks vendor Id in CusID and returns true on success.
        /// It tries local active QB_VendorMaster rows, then a QuickBooks lookup, then creating the
        /// vendor in QuickBooks. The last two add a local vendor row, so later records match
        /// locally. An exception is logged with the last step reached, and the method returns
        /// whatever retBoolean held.
        /// </summary>
        private bool CheckVendor(string Vendor, ref string CusID, PersistenceManager pm, RT2_5.Models.QBCredential qbCredential, QueryStrategy strategy)
        {
            var retBoolean = false;
            // Names the last stage reached, so the exception warning shows where the failure
            // happened.
            var step = "Start";
            try
            {
                #region check record in Vendor_Master
                string vendorNameClean = QBConsole.HelperClass.clsCommon.CleanToUpper(Vendor,"");
                using (var qbVendorSrv = new EntityServices.Services.QB_VendorMasterService())
                {
                    step = "Retrieving Compare List";
                    var vendorMasterQuery = new RdbQuery(typeof(QB_VendorMaster));
                    vendorMasterQuery.AddClause(QB_VendorMaster.ActiveEntityColumn, EntityQueryOp.EQ, true);
                    // All active vendor rows are loaded and compared in memory on every call.
                    var vendorMasterData = qbVendorSrv.ToEntityList(pm, EntityServices.Services.LoggingService.Instance, vendorMasterQuery, strategy, _loggingLevel);
                    var CompareVendor = new List<EntityServices.ViewModels.QB_VendorMasterViewModel>();
                    step = "Building Compare VMs";
                    foreach (var itemvm in vendorMasterData)
                    {
                        CompareVendor.Add(new EntityServices.ViewModels.QB_VendorMasterViewModel(itemvm));
                    };
                    EntityServices.ViewModels.QB_VendorMasterViewModel FindVendor = null;
                    step = "Checking by DisplayName";
                    // Matching tries display name, then company name, then given name, each
                    // cleaned with the same CleanToUpper call as the input. The first row matching
                    // in the earliest field wins.
                    FindVendor = CompareVendor?.FirstOrDefault(f => QBConsole.HelperClass.clsCommon.CleanToUpper(f.DisplayNameCompare, "").Equals(vendorNameClean));
                    if (FindVendor != null)
                    {
                        CusID = FindVendor.CustomerDId;
                        retBoolean = true;
                        goto Continue;
                    };
                    step = "Checking by CompanyName";
                    FindVendor = CompareVendor?.FirstOrDefault(f => QBConsole.HelperClass.clsCommon.CleanToUpper(f.CompanyNameCompare,"").Equals(vendorNameClean));
                    if (FindVendor != null)
                    {
                        CusID = FindVendor.CustomerDId;
                        retBoolean = true;
                        goto Continue;
                    };
                    step = "Checking by GivenName";
                    FindVendor = CompareVendor?.FirstOrDefault(f => QBConsole.HelperClass.clsCommon.CleanToUpper(f.GivenNameCompare, "").Equals(vendorNameClean));
                    if (FindVendor != null)
                    {
                        CusID = FindVendor.CustomerDId;
                        retBoolean = true;
                        goto Continue;
                    }
                }
                #endregion
                #region check record in qb, if exists so add a record to local
                var qbCredentialVM = new EntityServices.ViewModels.QBCredentialViewModel(_qbCredential);
                // The QuickBooks lookup uses the name with special characters removed, not the
                // cleaned uppercase form used for local matching.
                var chkd = QBCls.QBVendor.Check_Vendor(QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,""), ref CusID, qbCredentialVM);
                if (chkd == "Find Vendor" && CusID != "")
                {
                    QBConsole.HelperClass.clsCommon.WriteErrorLogs("Vendor is found in QB;Vendor:" + QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,""));
                    int QBId = 0;
                    // A non-numeric CusID leaves QBId at 0, while CusID itself keeps the text
                    // QuickBooks returned.
                    int.TryParse(CusID, out QBId);
                    var vendorMaster = QB_VendorMaster.Create(pm, GlobalPM.Instance.CompanyCode, QBId, EntityServices.Services.LoggingService.Instance, _loggingLevel);
                    vendorMaster.DisplayName = QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,"Vendor");
                    vendorMaster.Active = true;
                    // The new local row is saved on its own right away; the save result is not
                    // checked, and true is returned either way.
                    GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(vendorMaster), EntityServices.Services.LoggingService.Instance, _loggingLevel);
                    retBoolean = true;

                }
                #endregion
                #region create new vendor
                else
                {
                    // This clears the shared retData, which is why callers fill it only after this
                    // method returns.
                    retData.Clear();
                    retData.Add("DisplayName", QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,"Vendor"));
                    chkd = QBCls.QBVendor.Create_Vendor(retData, ref CusID, qbCredentialVM);
                    // The create call reports success with the same "Find Vendor" text as the
                    // lookup.
                    if (chkd == "Find Vendor" && CusID != "")
                    {
                        QBConsole.HelperClass.clsCommon.WriteErrorLogs("Vendor create successfully in QB;Vendor:" + QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,""));
                        int QBId = 0;
                        int.TryParse(CusID, out QBId);
                        var vendorMaster = QB_VendorMaster.Create(pm, GlobalPM.Instance.CompanyCode, QBId, EntityServices.Services.LoggingService.Instance, _loggingLevel);
                        vendorMaster.DisplayName = QBConsole.HelperClass.clsCommon.RemoveSpecialCharacters(Vendor,"Vendor");
                        vendorMaster.Active = true;
                        GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity>(vendorMaster), EntityServices.Services.LoggingService.Instance, _loggingLevel);
                        retBoolean = true;
                    }
                }
                #endregion

            // Reached directly by the local matches, skipping both QuickBooks steps.
            Continue: ;

            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                EntityServices.Services.LoggingService.Instance.LogWarning("Exception checkpoint: " + step, GlobalPM.Instance.ExCoreInfo.LoggingLevel);
            }

            return retBoolean;
        }


        /// <summary>
        /// Appends one item line to ItemInfos and returns true, or returns false after logging an
        /// exception. The line joins the item Id, an empty field, quantity, amount and description
        /// with "=". The amount is TotalCost plus TotalFreight, with null treated as zero.
        /// </summary>
        private bool ItemBillInfo(EntityServices.ViewModels.viewQuickBooksReceivingViewModel dr, ref StringBuilder ItemInfos)
        {
            var retBoolean = false;
            try
            {


                decimal toalCost = new decimal();
                var strdesc = "";

                // A null or zero value leaves the running total unchanged.
                if (dr.TotalCost != null && dr.TotalCost != 0)
                {
                    toalCost = dr.TotalCost.GetValueOrDefault();
                }

                if (dr.TotalFreight != null && dr.TotalFreight != 0)
                {
                    toalCost = toalCost + dr.TotalFreight.GetValueOrDefault();
                }

                // Minus signs are stripped and thousands separators are removed from the
                // two-decimal invariant format. For example, TotalCost -1234.5 with no freight
                // becomes "-1,234.50", then "1234.50", and a quantity of -3 becomes "3". The
                // description is always empty.
                ItemInfos.Append(_qbReceivingItemId + "==" + dr.ReceivedQty.GetValueOrDefault().ToString().Replace("-", "") + "=" + toalCost.ToString("N2", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "") + "=" + strdesc);
                retBoolean = true;


            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
            }
            return retBoolean;
        }


        #endregion QB_Receive partial methods

        #region UI Accounts partial methods
        /// <summary>
        /// Tile click handler that starts the account pull.
        /// </summary>
        private void tileGetAccounts_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            this.GetAccounts();
        }

        /// <summary>
        /// Pulls all QuickBooks accounts and merges them into local QB_AccountMaster rows by
        /// QuickBooks Id, then shows counts. The UI is locked and the progress panel shown during
        /// the run. Exceptions inside the try block are logged and not rethrown, so the reload and
        /// unlock steps after it still run.
        /// </summary>
        private void GetAccounts()
        {
            LockActionUI(true, true);

            progressAction.Show();
            progressAction.Description = "Retrieving Accounts";
            try
            {
                var eList = new EntityList<Entity>();

                var account = new QBCls.Models.Account();
                var qbCredential = new EntityServices.ViewModels.QBCredentialViewModel(_qbCredential);
                var accounts = QBCls.QBAccount.GetAccounts(account, qbCredential);

                var existingAccounts = new List<EntityServices.ViewModels.QB_AccountMasterViewModel>();
                var accountsMaster = new EntityList<QB_AccountMaster>();
                using (var accountSrv = new EntityServices.Services.QB_AccountMasterService())
                {

                    var searchAccounts = new EntityServices.DTO.QB_AccountMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    accountsMaster = accountSrv.SearchBy(GlobalPM.Instance.PersistenceManager, searchAccounts, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    foreach (var acc in accountsMaster)
                    {
                        existingAccounts.Add(new EntityServices.ViewModels.QB_AccountMasterViewModel(acc));
                    }
                }

                var NoAccountAdd = 0;
                var NoAccountUpdate = 0;
                var NoAccountNoChanges = 0;

                foreach (var itemAccount in accounts)
                {
                    var QBId = 0;
                    // An Id that does not parse gives 0, which then matches any local row whose
                    // QuickBookId is 0.
                    Int32.TryParse(itemAccount.Id, out QBId);
                    var myVM = existingAccounts.Find(x => x.QuickBookId == QBId);
                    if (myVM == null)
                    {
                        var accountMaster = QB_AccountMaster.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        accountMaster.QuickBookId = QBId;
                        accountMaster.Name = itemAccount.Name;
                        accountMaster.AccountType = itemAccount.AccountType;
                        accountMaster.AccountSubType = itemAccount.AccountSubType;
                        accountMaster.Active = itemAccount.Active;
                        eList.Add(accountMaster);
                        NoAccountAdd++;
                    }
                    else
                    {
                        // The view model only shows that the account exists; the entity itself is
                        // found again in accountsMaster so its fields can be changed.
                        var existItem = accountsMaster.Find(x => x.QuickBookId == QBId);
                        if (existItem != null && !existItem.IsNullEntity)
                        {
                            existItem.Name = itemAccount.Name;
                            existItem.AccountType = itemAccount.AccountType;
                            existItem.AccountSubType = itemAccount.AccountSubType;
                            existItem.Active = itemAccount.Active;
                            // Values are assigned every time. Only rows whose RowState becomes
                            // Modified are saved and counted as updated; the rest count as up to
                            // date.
                            if (existItem.RowState == DataRowState.Modified)
                            {
                                NoAccountUpdate++;
                                eList.Add(existItem);
                            }
                            else
                            {
                                NoAccountNoChanges++;
                            }
                        }
                    }

                }

                // The retrieved count falls back to zero when the list is null.
                string resultSaveEnt = "Get Accounts Results:" +
                                        string.Format("{0}Existing Account Count: {1}", Environment.NewLine, existingAccounts.Count) +
                                        string.Format("{0}Retrieved Account Count: {1}", Environment.NewLine, accounts?.Count?? 0) +
                                        string.Format("{0}New Account Count: {1}", Environment.NewLine, NoAccountAdd) +
                                        string.Format("{0}Updated Account Count: {1}", Environment.NewLine, NoAccountUpdate) +
                                        string.Format("{0}Up To Date Account Count: {1}", Environment.NewLine, NoAccountNoChanges);

                // The message ends differently depending on whether anything was saved and whether
                // the save succeeded.
                if (eList.Count > 0)
                {

                    var saveResult = GlobalPM.Instance.SaveEntitesSafely(eList, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                    if (saveResult != null && saveResult.SaveResult != null && saveResult.SaveResult.Ok)
                    {
                        resultSaveEnt += (Environment.NewLine + "Accounts Saved");
                        XtraMessageBox.Show(resultSaveEnt);
                    }
                    else
                    {
                        resultSaveEnt += (Environment.NewLine + "Accounts Could Not Be Saved");
                        XtraMessageBox.Show(resultSaveEnt);
                    }

                }
                else
                {
                    resultSaveEnt += (Environment.NewLine + "No New Accounts to save.");
                    XtraMessageBox.Show(resultSaveEnt);
                }
            }
            catch (Exception ex)
            {
                EntityServices.Services.LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);

            }

            // The item, tax code and deposit account lists are reloaded after the pull, and only
            // then is the UI unlocked.
            progressAction.Hide();
            LoadItemVMs();
            LoadTaxCodeVMs();
            LoadDepositAccountVMs();

            LockActionUI(false, false);
        }
        #endregion UI Accounts partial methods


        #region UI Customers partial methods
        /// <summary>
        /// Tile click handler that calls GetCustomers with false.
        /// </summary>
        private void tileGetCustomers_ItemClick(object sender, DevExpress.XtraEditors.TileItemEventArgs e)
        {
            GetCustomers(false);
        }
        #endregion UI Customers partial methods


    }
}
