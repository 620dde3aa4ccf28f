/*
 * Pushes point-of-sale customer AR records to QB as invoices or payments and records each outcome
 * locally. The constructor loads the company's QBCredential, or creates one in memory, and every
 * later call reads its ids. SyncCustomerAR routes a record to SyncPayment, SyncARInvoice or
 * SyncARCM. Each of these checks QB_SyncHistory for an earlier sync of the same type and
 * transaction number, resolves the QB customer id through CheckCustomer, fills the shared retData
 * collection and calls the QBCls wrapper. On success it saves a history entity and on failure an
 * error-log entity, both in one batch. Results come back as short status strings rather than as
 * exceptions.
 */
using System;
using EntityServices.Services;
using EntityServices.ViewModels;
using System.Collections.Specialized;
using EntityServices.DTO;
using EntityServices.Interfaces;
using QBConsole.BAL;
using QBConsole.BOL;
using HeadOffice2_5.QB_ApiClasses.HelperClass;
using RT2_5.Models;
using IdeaBlade.Persistence;
using System.Text;
using System.Linq;
using QBConsole.HelperClass;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.QB_ApiClasses
{
    /// <summary>
    /// An instance keeps per-call state in fields (retData, ItemInfo, TxnID, SyncToken,
    /// CustomerID), so calls on one instance must run one at a time. Separate instances each reload
    /// the credential.
    /// </summary>
    public class QB_SyncUtility
    {
        #region Constant

        /// <summary>
        /// This redirect address is stored on a QBCredential only when LoadQBCredential has to
        /// create one. An existing credential keeps the address it already has.
        /// </summary>
        private const string _qbRedirectUrl = "https://qb.pos-vendor.example/QBOnlineAuth/Authorization.aspx";

        #endregion

        #region Properties

        /// <summary>
        /// These read-only wrappers return an empty string instead of null when there is no
        /// credential. _qbItemId goes into every item line built by ItemsARInfo, and _qbDepositId
        /// is sent only when it is not blank.
        /// </summary>
        private string _qbItemId
        {
            get { return _qbCredential?.ItemId ?? string.Empty; }
        }

        private string _qbReceivingItemId
        {
            get { return _qbCredential?.ReceivingItemId ?? string.Empty; }
        }

        private string _qbDiscountId
        {
            get { return _qbCredential?.DiscountId ?? string.Empty; }
        }

        private string _qbTaxId
        {
            get { return _qbCredential?.TaxId ?? string.Empty; }
        }

        private string _qbDepositId
        {
            get { return _qbCredential?.DepositId ?? string.Empty; }
        }

        #endregion

        #region Variable

        /// <summary>
        /// Set once by LoadQBCredential during construction, and replaced by a newly created entity
        /// when the search finds none. It is wrapped in a fresh QBCredentialViewModel for each QB
        /// call.
        /// </summary>
        private QBCredential _qbCredential = null;

        /// <summary>
        /// Holds the request fields for the current QB call. Callers clear it before CheckCustomer,
        /// which may clear and refill it for its own customer requests. The sync methods then add
        /// their document keys to it.
        /// </summary>
        NameValueCollection retData = new NameValueCollection();
        /// <summary>
        /// Holds the item line built by ItemsARInfo. It is cleared before each sync and passed by
        /// ref, so ItemsARInfo appends to this same builder.
        /// </summary>
        StringBuilder ItemInfo = new StringBuilder();

        /// <summary>
        /// The QB create calls fill these by reference. SyncToken is parsed with Convert.ToInt32
        /// when history is written, and CustomerID receives the id that CheckCustomer resolves.
        /// </summary>
        string TxnID = "";
        string SyncToken = "";
        string CustomerID = "";

        BALSyncHistory objHistoryBAL = new BALSyncHistory();
        BOLSyncHistory objHistoryBOL = new BOLSyncHistory();

        BALErrorLog objErrorBAL = new BALErrorLog();
        BOLErrorLog objErrorBOL = new BOLErrorLog();

        /// <summary>
        /// When true, CheckCustomer makes an extra Update_Customer call for customers that already
        /// exist, whether found locally or in QB. It starts as false.
        /// </summary>
        private bool _updateCustomers = false;

        #endregion

        #region Constructor

        /// <summary>
        /// Each construction runs a credential search against the database, so reusing one instance
        /// across a batch avoids repeated lookups.
        /// </summary>
        public QB_SyncUtility()
        {
            // Load QBCredential from DB
            LoadQBCredential();

        }

        #endregion

        #region Functions

        /// <summary>
        /// Takes the first credential stored for GlobalPM.Instance.CompanyCode. If none is found,
        /// or the result is a null entity, it creates one with the default redirect address and
        /// sets all five last-sync times to the current time. This method makes no save call.
        /// </summary>
        private void LoadQBCredential()
        {
            // Load QBCredential from DB
            using (var objQBSearchService = new QBCredentialService())
            {
                // The search is scoped only by company code, so when a company has several rows,
                // the one returned first is used.
                var searchParametersDTO = new QbCredentialSearchDTO(GlobalPM.Instance.CompanyCode);

                var resultQBs = objQBSearchService.SearchBy(GlobalPM.Instance.PersistenceManager, searchParametersDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                if (resultQBs != null && resultQBs.Count > 0)
                {
                    _qbCredential = resultQBs.FirstOrDefault();
                }
            }

            // New QBCredential doesn't exist in DB
            if (_qbCredential == null || _qbCredential.IsNullEntity)
            {
                // Runs both when the search returns nothing and when it returns the entity's null
                // form (IsNullEntity), so later code reads properties from a created entity.
                _qbCredential = QBCredential.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                _qbCredential.RedirectUrl = _qbRedirectUrl;
                // Set defaults
                _qbCredential.LastSyncArTime = DateTime.Now;
                _qbCredential.LastSyncBillTime = DateTime.Now;
                _qbCredential.LastSyncInvoiceTime = DateTime.Now;
                _qbCredential.LastPaymentTime = DateTime.Now;
                _qbCredential.LastBillPaymentTime = DateTime.Now;
            }
        }

        /// <summary>
        /// Sends one AR sales record to QB as an invoice and returns a status string. It stops
        /// early with "Already Synced" when a history row of type Invoice exists for the
        /// transaction number. Otherwise it resolves the customer, builds the item line, calls
        /// Create_Invoice, and queues either a QB_SyncHistory or a QB_ErrorLog entity. rowCount and
        /// rowCountTotal appear only in the trace text, for example "record 3 of 40". Every
        /// outcome, including an exception, ends in a single trace log call.
        /// </summary>
        public string SyncARInvoice(viewQuickBooksCustomerArViewModel dr, int rowCount = 1, int rowCountTotal = 1)
        {
            #region Synch AR Invoice

            string res = string.Empty;

            // The trace text grows step by step and is logged once after the try/catch, so even an
            // exception leaves exactly one trace line for the record.
            string logMsg = $"Checking sync of customer {dr.CustomerQbDisplayName}, balance: {dr.ArCharges}, record {rowCount} of {rowCountTotal}";

            try
            {
                // Everything to persist for this record is collected here and saved in one call at
                // End. An exception thrown before End skips that save, so neither history nor
                // error log is stored for the record.
                EntityList<Entity> saveEntities = new EntityList<Entity>();

                objHistoryBAL = new BALSyncHistory();
                objHistoryBOL = new BOLSyncHistory();

                objErrorBAL = new BALErrorLog();
                objErrorBOL = new BOLErrorLog();

                string typeData = "Invoice";
                string pkId = dr.TransactionNumber;

                QB_ApiCustomerInfo customerInfo = new QB_ApiCustomerInfo(dr);

                // ############################## History Existence Check #############################
                // Check hstory exist or not
                using (var objService = new QB_SyncHistoryService())
                {
                    // Create SearchParametersDTO
                    var searchParametersDTO = new QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode);
                    // Type plus PkId is the de-duplication key. An Invoice history for the same
                    // transaction number blocks a second invoice, while Payment histories for that
                    // number do not.
                    searchParametersDTO.Type = typeData;
                    searchParametersDTO.PkId = pkId;

                    // Now we are ready to search!
                    var existingSyncs = objService.SearchBy(GlobalPM.Instance.PersistenceManager,
                     searchParametersDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);


                    // goto End skips every QB call with saveEntities still empty, so nothing is
                    // saved and the method returns "Already Synced".
                    if (existingSyncs != null && existingSyncs.Any())
                    {
                        logMsg += Environment.NewLine + "Already Synced";
                        res = "Already Synced";
                        goto End;
                    }
                }

                // Both shared buffers are emptied so that leftovers from an earlier record on this
                // instance do not reach this request.
                retData.Clear();
                ItemInfo.Clear();
                // ############################## Check Customer #############################

                MethodResult<Entity> checkCustomerResult = CheckCustomer(customerInfo, ref CustomerID);

                // ContinueOn is false after a failed QB lookup or create, and also after an
                // exception inside CheckCustomer. The error text uses CheckCustomer's
                // WarningMessage, which holds the raw QB reply. It falls back to "Customer is not
                // found" when that message is blank, as when an exception happened before any QB
                // reply.
                if (!checkCustomerResult.ContinueOn)
                {
                    QB_ErrorLog logEnity = QB_ErrorLog.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    logEnity.PkId = dr.TransactionNumber;
                    logEnity.Operation = typeData;
                    logEnity.SetError(!string.IsNullOrWhiteSpace(checkCustomerResult.WarningMessage)
                        ? checkCustomerResult.WarningMessage
                        : "Customer is not found");
                    logEnity.Date = DateTime.Now;
                    logEnity.StoreName = dr.StoreName;
                    logEnity.CustomerName = dr.CustomerFullName;
                    logEnity.VendorName = string.Empty;
                    logEnity.DocNumber = dr.TransactionNumber;
                    saveEntities.Add(logEnity);

                    logMsg += Environment.NewLine + "Error on Customer Check: " + logEnity.Error;
                    res = "Error on Customer Check: " + logEnity.Error;
                }
                else
                {
                    // ############################## Check Item #############################

                    if (!ItemsARInfo(dr, ref ItemInfo))
                    {
                        // ItemsARInfo returns false only when building the line threw, so this
                        // branch records an item failure only in that case.
                        QB_ErrorLog ErrorLogEnity = RT2_5.Models.QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        {
                            ErrorLogEnity.PkId = dr.TransactionNumber;
                            ErrorLogEnity.Operation = typeData;
                            ErrorLogEnity.SetError($"Item is not found");
                            ErrorLogEnity.Date = DateTime.Now;
                            ErrorLogEnity.StoreName = dr.StoreName;
                            ErrorLogEnity.CustomerName = dr.CustomerFullName;
                            ErrorLogEnity.VendorName = string.Empty;
                            ErrorLogEnity.DocNumber = dr.TransactionNumber;
                            saveEntities.Add(ErrorLogEnity);

                        }

                        logMsg += Environment.NewLine + "Error on Item Check: " + ErrorLogEnity.Error;
                        res = "Error on Item Check: " + ErrorLogEnity.Error;

                    }
                    else
                    {
                        // ############################## Sync #############################

                        retData.Add("CustomerRefID", CustomerID);
                        retData.Add("ItemsInfo", ItemInfo.ToString());

                        // TxnDate is added only when EndDate has a value. DocNumber and Memo both
                        // come from the transaction number, sanitized by RemoveSpecialCharacters
                        // with different mode strings.
                        if (dr.EndDate.HasValue)
                            retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                        retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "REFNUMBER"));
                        retData.Add("Memo", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "Memo"));

                        var convertedCreds = new QBCredentialViewModel(_qbCredential);
                        // TxnID and SyncToken are instance fields passed by reference, so the
                        // values they hold after this call are the ones the history entity
                        // records.
                        var syncResult = QBCls.QBInvoice.Create_Invoice(retData, ref TxnID, ref SyncToken,
                            convertedCreds);
                        // Success needs both the literal reply "Done" and a non-empty TxnID; any
                        // other combination goes to the error branch.
                        if (syncResult == "Done" && TxnID != "")
                        {
                            QB_SyncHistory histEntity = RT2_5.Models.QB_SyncHistory.Create(
                                GlobalPM.Instance.PersistenceManager,
                                GlobalPM.Instance.CompanyCode,
                                EntityServices.Services.LoggingService.Instance,
                                GlobalPM.Instance.LoggingLevel);
                            histEntity.PkId = dr.TransactionNumber;
                            histEntity.TxnID = TxnID;
                            // Convert.ToInt32 throws on a non-numeric SyncToken. The catch then
                            // returns an "Unhandled Exception" status, and the queued history is
                            // not saved even though Create_Invoice reported "Done".
                            histEntity.SyncToken = Convert.ToInt32(SyncToken);
                            histEntity.Type = typeData;
                            // A null ArCharges is stored as 0. SyncDate takes the record's
                            // EndDate, which may be null, rather than the current time.
                            histEntity.SyncAmount = dr.ArCharges ?? 0;
                            histEntity.StoreName = dr.StoreName;
                            histEntity.CustomerName = dr.CustomerFullName;
                            histEntity.VendorName = string.Empty;
                            histEntity.DocNumber = dr.TransactionNumber;
                            histEntity.SyncDate = dr.EndDate;
                            saveEntities.Add(histEntity);

                            logMsg += Environment.NewLine + "Customer Synced";
                            res = "Customer Synced";
                        }
                        else
                        {
                            // Any reply other than "Done", or "Done" with an empty TxnID, is
                            // logged as "Sync Error: " followed by the raw reply.
                            QB_ErrorLog ErrorLogEnity = RT2_5.Models.QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            {
                                ErrorLogEnity.PkId = pkId;
                                ErrorLogEnity.Operation = typeData;
                                ErrorLogEnity.SetError("Sync Error: " + syncResult);
                                ErrorLogEnity.Date = DateTime.Now;
                                ErrorLogEnity.StoreName = dr.StoreName;
                                ErrorLogEnity.CustomerName = dr.CustomerFullName;
                                ErrorLogEnity.VendorName = string.Empty;
                                ErrorLogEnity.DocNumber = dr.TransactionNumber;
                                saveEntities.Add(ErrorLogEnity);

                            }

                            logMsg += Environment.NewLine + "Sync Failed: " + ErrorLogEnity.Error;
                            res = "Sync Failed: " + ErrorLogEnity.Error;
                        }

                    }
                }

            // Every path meets here, including the early "Already Synced" jump, and only a
            // non-empty batch triggers a save.
            End:

                if (saveEntities.Count > 0)
                {
                    // SaveEntitesSafely stores the whole batch in one call. Its Ok flag is written
                    // only to the trace text and does not change the returned status.
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(saveEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    logMsg += $"{Environment.NewLine}SaveResult Ok: {result?.SaveResult?.Ok ?? false}";
                    if (result != null && result.SaveResult != null && result.SaveResult.Ok)
                    {
                    }
                }

            }
            catch (Exception ex)
            {
                // The full exception goes to the exception log, while the caller receives only its
                // message text in the status.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

                logMsg += Environment.NewLine + "Unhandled Exception: " + ex.Message;
                res = "Unhandled Exception: " + ex.Message;
            }

            LoggingService.Instance.LogTrace(logMsg, GlobalPM.Instance.LoggingLevel);

            return res;

            #endregion
        }

        /// <summary>
        /// Routes one AR record by its contents. Any positive ArPayments makes it a payment
        /// whatever the TransactionType. Otherwise "Sales" becomes an invoice and "Return" goes to
        /// SyncARCM. Any other type returns an empty string without contacting QB. For example,
        /// ArPayments 50 with type Sales goes to SyncPayment, and a null ArPayments with type
        /// Return goes to SyncARCM.
        /// </summary>
        public string SyncCustomerAR(viewQuickBooksCustomerArViewModel item)
        {
            string res = string.Empty;
            // A null ArPayments compares as not greater than zero, so such records fall through to
            // the TransactionType test.
            if (item.ArPayments > 0)
            {
                res = SyncPayment(item);
            }
            else
            {
                // Equals is case-sensitive and is called on TransactionType itself. So "sales"
                // matches neither branch, and a null TransactionType throws here, outside any try
                // block.
                if (item.TransactionType.Equals("Sales"))
                {
                    res = SyncARInvoice(item);
                }
                else if (item.TransactionType.Equals("Return"))
                {
                    res = SyncARCM(item);
                }
            }
            return res;
        }

        /// <summary>
        /// Sends a Return record to QB through Create_Payment, with the absolute value of ArCharges
        /// as TotalAmt. It queues history or error entities the same way SyncARInvoice does, but
        /// writes no trace message. It shares the history Type "Payment" with SyncPayment, so a
        /// payment and a return with the same transaction number block each other. Its statuses are
        /// "Customer Not Found", "Item Not Found", "Transaction Synced", or "Sync Failed: " with
        /// the raw reply.
        /// </summary>
        private string SyncARCM(viewQuickBooksCustomerArViewModel dr)
        {
            #region Synch AR Invoice

            string res = string.Empty;

            try
            {
                EntityList<Entity> saveEntities = new EntityList<Entity>();

                objHistoryBAL = new BALSyncHistory();
                objHistoryBOL = new BOLSyncHistory();

                objErrorBAL = new BALErrorLog();
                objErrorBOL = new BOLErrorLog();

                // This value is both half of the de-duplication key and the Operation recorded on
                // error logs.
                string typeData = "Payment";
                string pkId = dr.TransactionNumber;

                #region Sync qb_Payment

                using (var objService = new QB_SyncHistoryService())
                {
                    // Create SearchParametersDTO
                    var searchParametersDTO = new QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode);
                    searchParametersDTO.Type = typeData;
                    searchParametersDTO.PkId = pkId;

                    // Now we are ready to search!
                    var existingSyncs = objService.SearchBy(GlobalPM.Instance.PersistenceManager,
                     searchParametersDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (existingSyncs != null && existingSyncs.Any())
                    {
                        res = "Already Synced";
                        goto End;
                    }
                }

                retData.Clear();
                ItemInfo.Clear();

                QB_ApiCustomerInfo qB_ApiCustomerInfo = new QB_ApiCustomerInfo(dr);
                var checkCustomerResult = CheckCustomer(qB_ApiCustomerInfo, ref CustomerID);

                if (!checkCustomerResult.ContinueOn)
                {
                    QB_ErrorLog ErrorLogEnity = QB_ErrorLog.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    ErrorLogEnity.PkId = dr.TransactionNumber;
                    ErrorLogEnity.Operation = typeData;
                    ErrorLogEnity.SetError(!string.IsNullOrWhiteSpace(checkCustomerResult.WarningMessage)
                        ? checkCustomerResult.WarningMessage
                        : "Customer is not found");
                    ErrorLogEnity.Date = DateTime.Now;
                    ErrorLogEnity.StoreName = dr.StoreName;
                    ErrorLogEnity.CustomerName = dr.CustomerFullName;
                    ErrorLogEnity.VendorName = string.Empty;
                    ErrorLogEnity.DocNumber = dr.TransactionNumber;
                    saveEntities.Add(ErrorLogEnity);

                    res = "Customer Not Found";
                }
                else
                {

                    // The item line is still built and sent as ItemsInfo, even though the QB call
                    // on this path is Create_Payment.
                    if (!ItemsARInfo(dr, ref ItemInfo))
                    {
                        QB_ErrorLog ErrorLogEnity = RT2_5.Models.QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        {
                            ErrorLogEnity.PkId = dr.TransactionNumber;
                            ErrorLogEnity.Operation = typeData;
                            ErrorLogEnity.SetError($"Item is not found");
                            ErrorLogEnity.Date = DateTime.Now;
                            ErrorLogEnity.StoreName = dr.StoreName;
                            ErrorLogEnity.CustomerName = dr.CustomerFullName;
                            ErrorLogEnity.VendorName = string.Empty;
                            ErrorLogEnity.DocNumber = dr.TransactionNumber;
                            saveEntities.Add(ErrorLogEnity);

                        }

                        res = "Item Not Found";

                    }
                    else
                    {

                        retData.Add("CustomerRefID", CustomerID);
                        retData.Add("ItemsInfo", ItemInfo.ToString());
                        if (dr.EndDate.HasValue) retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                        retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "REFNUMBER"));
                        retData.Add("Memo", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "Memo"));
                        // Math.Abs makes the amount positive, so ArCharges -45.20 becomes "45.20"
                        // and null becomes "0". This string uses the current culture's decimal
                        // format, unlike the invariant format in ItemsARInfo.
                        retData.Add("TotalAmt", Math.Abs(dr.ArCharges ?? 0).ToString());
                        // The deposit account is sent only when the credential has a non-blank
                        // DepositId. Otherwise the key is left out of the request entirely.
                        if (!string.IsNullOrWhiteSpace(_qbDepositId))
                        {
                            retData.Add("DepositToAccountRef", _qbDepositId);
                        }
                        var credentials = new QBCredentialViewModel(_qbCredential);

                        var syncResult = QBCls.QBPayment.Create_Payment(retData, ref TxnID, ref SyncToken, credentials);
                        if (syncResult == "Done" && TxnID != "")
                        {
                            QB_SyncHistory histEntity = RT2_5.Models.QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            {
                                histEntity.PkId = dr.TransactionNumber;
                                histEntity.TxnID = TxnID;
                                histEntity.SyncToken = Convert.ToInt32(SyncToken);
                                histEntity.Type = typeData;
                                // The history keeps ArCharges with its original sign, so for a
                                // negative charge it differs in sign from the TotalAmt sent.
                                histEntity.SyncAmount = dr.ArCharges ?? 0;
                                histEntity.StoreName = dr.StoreName;
                                histEntity.CustomerName = dr.CustomerFullName;
                                histEntity.VendorName = string.Empty;
                                histEntity.DocNumber = dr.TransactionNumber;
                                histEntity.SyncDate = dr.EndDate;

                                saveEntities.Add(histEntity);
                            }
                            res = "Transaction Synced";
                        }
                        else
                        {
                            QB_ErrorLog ErrorLogEnity = RT2_5.Models.QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            {
                                ErrorLogEnity.PkId = dr.TransactionNumber;
                                ErrorLogEnity.Operation = typeData;
                                ErrorLogEnity.SetError("Sync Error: " + syncResult);
                                ErrorLogEnity.Date = DateTime.Now;
                                ErrorLogEnity.StoreName = dr.StoreName;
                                ErrorLogEnity.CustomerName = dr.CustomerFullName;
                                ErrorLogEnity.VendorName = string.Empty;
                                ErrorLogEnity.DocNumber = dr.TransactionNumber;
                                saveEntities.Add(ErrorLogEnity);

                            }
                            // The status carries the raw QB reply without the "Sync Error: "
                            // prefix that the log entity uses.
                            res = "Sync Failed: " + syncResult;
                        }

                    }
                }

                #endregion

            // Same collect-then-save step as SyncARInvoice. The save result is tested but does not
            // affect the return value.
            End:
                if (saveEntities.Count > 0)
                {
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(saveEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (result != null && result.SaveResult != null && result.SaveResult.Ok)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                // No trace line is written on this path, so the exception log is the only record
                // of the failure.
                res = "Exception: " + ex.Message;
            }

            return res;

            #endregion
        }

        /// <summary>
        /// Sends a record with positive ArPayments to QB as a payment of that amount, with no item
        /// line. It uses the same "Payment" history key and the same customer resolution as
        /// SyncARCM. Its history and error entities carry only the key, the QB ids and the error
        /// text, and leave store, customer, document number and dates unset. It returns "Already
        /// Synced", "Customer Not Found", "Sync Complete", "Sync Failed: " plus the reply, or
        /// "Exception: " plus the message.
        /// </summary>
        internal string SyncPayment(viewQuickBooksCustomerArViewModel dr)
        {
            #region Synch AR Invoice

            string res = string.Empty;

            try
            {
                EntityList<Entity> saveEntities = new EntityList<Entity>();

                objHistoryBAL = new BALSyncHistory();
                objHistoryBOL = new BOLSyncHistory();

                string typeData = "Payment";
                string pkId = dr.TransactionNumber;

                #region Sync qb_Payment

                using (var objService = new QB_SyncHistoryService())
                {
                    // Create SearchParametersDTO
                    var searchParametersDTO = new QB_SyncHistorySearchDTO(GlobalPM.Instance.CompanyCode);
                    searchParametersDTO.Type = typeData;
                    searchParametersDTO.PkId = pkId;

                    // Now we are ready to search!
                    var existingSyncs = objService.SearchBy(GlobalPM.Instance.PersistenceManager,
                     searchParametersDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (existingSyncs != null && existingSyncs.Any())
                    {
                        res = "Already Synced";
                        goto End;
                    }
                }

                retData.Clear();
                ItemInfo.Clear();

                QB_ApiCustomerInfo qB_ApiCustomerInfo = new QB_ApiCustomerInfo(dr);
                MethodResult<Entity> fromCustomerResult = CheckCustomer(qB_ApiCustomerInfo, ref CustomerID);

                if (!fromCustomerResult.ContinueOn)
                {
                    QB_ErrorLog ErrorLogEnity = QB_ErrorLog.Create(
                        GlobalPM.Instance.PersistenceManager,
                        GlobalPM.Instance.CompanyCode,
                        EntityServices.Services.LoggingService.Instance,
                        GlobalPM.Instance.LoggingLevel);
                    ErrorLogEnity.PkId = pkId;
                    ErrorLogEnity.Operation = typeData;
                    ErrorLogEnity.SetError(!string.IsNullOrWhiteSpace(fromCustomerResult.WarningMessage)
                        ? fromCustomerResult.WarningMessage
                        : "Customer is not found");
                    saveEntities.Add(ErrorLogEnity);

                    res = "Customer Not Found";
                }
                else
                {

                    // There is no ItemsARInfo call here. The request carries only the customer,
                    // date, document number, note, amount and optional deposit account.
                    retData.Add("CustomerRefID", CustomerID);
                    if (dr.EndDate.HasValue) retData.Add("TxnDate", clsCommon.ConvertDate_QBFormat(dr.EndDate.Value.ToString()));
                    retData.Add("DocNumber", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "REFNUMBER"));
                    // The transaction number goes into PrivateNote here, where the invoice and
                    // return paths use Memo.
                    retData.Add("PrivateNote", clsCommon.RemoveSpecialCharacters(dr.TransactionNumber, "Memo"));
                    // ArPayments is sent as it is, so 120.5 gives "120.5". SyncCustomerAR routes
                    // here only when the value is above zero, but this method does not check that
                    // itself.
                    retData.Add("TotalAmt", (dr.ArPayments ?? 0).ToString());
                    if (!string.IsNullOrWhiteSpace(_qbDepositId))
                    {
                        retData.Add("DepositToAccountRef", _qbDepositId);
                    }
                    var credentials = new QBCredentialViewModel(_qbCredential);

                    var syncResult = QBCls.QBPayment.Create_Payment(retData, ref TxnID, ref SyncToken, credentials);
                    if (syncResult == "Done" && TxnID != "")
                    {
                        QB_SyncHistory histEntity = RT2_5.Models.QB_SyncHistory.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        {
                            histEntity.PkId = pkId;
                            histEntity.TxnID = TxnID;
                            // The parse rule is the same as on the other paths. A non-numeric
                            // SyncToken throws, and the catch returns "Exception: " without saving
                            // the queued history.
                            histEntity.SyncToken = Convert.ToInt32(SyncToken);
                            histEntity.Type = typeData;

                            saveEntities.Add(histEntity);
                        }
                        res = "Sync Complete";
                    }
                    else
                    {
                        QB_ErrorLog ErrorLogEnity = RT2_5.Models.QB_ErrorLog.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        {
                            ErrorLogEnity.PkId = pkId;
                            ErrorLogEnity.Operation = typeData;
                            ErrorLogEnity.SetError("Sync Error: " + syncResult);
                            saveEntities.Add(ErrorLogEnity);

                        }
                        res = "Sync Failed: " + syncResult;
                    }

                }

                #endregion

            End:
                if (saveEntities.Count > 0)
                {
                    SaveResultWrapper result = GlobalPM.Instance.SaveEntitesSafely(saveEntities, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                    if (result != null && result.SaveResult != null && result.SaveResult.Ok)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
                res = "Exception: " + ex.Message;
            }

            return res;

            #endregion
        }

        /// <summary>
        /// Resolves a QB customer id into CusID and reports through ContinueOn whether the caller
        /// may proceed. It first looks for a local QB_CustomerMaster row by the unsanitized display
        /// name; if one is found, it uses that row's QuickBookId without a QB lookup. Otherwise it
        /// asks QB by sanitized name through Check_Customer and, failing that, creates the customer
        /// with Create_Customer. A successful create, or a successful update when _updateCustomers
        /// is set, saves a new local QB_CustomerMaster row. Exceptions are logged, and the result
        /// is returned as it stood.
        /// </summary>
        internal MethodResult<Entity> CheckCustomer(QB_ApiCustomerInfo customerInfo, ref string CusID)
        {
            MethodResult<Entity> result = new MethodResult<Entity>();
            try
            {

                // One view model serves every QB call made in this method.
                var credentials = new QBCredentialViewModel(_qbCredential);

                // The sanitized name is what QB receives in lookups and creates. The local search
                // below uses the raw display name, so the two can differ whenever
                // RemoveSpecialCharacters changes the name.
                var customerName =
                    clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, "Customer");

                using (var objService = new QB_CustomerMasterService())
                {
                    // Create SearchParametersDTO
                    var searchParametersDTO = new QB_CustomerMasterSearchDTO(GlobalPM.Instance.CompanyCode);
                    searchParametersDTO.DisplayName = customerInfo.CustomerDisplayName;

                    // Now we are ready to search!
                    var matchingCustomers = objService.SearchBy(GlobalPM.Instance.PersistenceManager,
                     searchParametersDTO, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.GetQueryStrategy(), GlobalPM.Instance.LoggingLevel);
                    if (matchingCustomers != null && matchingCustomers.Count > 0)
                    {
                        // When several rows match, the first one returned supplies the id, and the
                        // local match alone is enough to continue.
                        CusID = matchingCustomers.FirstOrDefault().QuickBookId.ToString();
                        result.ContinueOn = true;
                        if (_updateCustomers)
                        {
                            retData.Clear();
                            retData.Add("Id", CusID);
                            retData.Add("DisplayName", customerName);
                            retData.Add("FirstName",
                                clsCommon.RemoveSpecialCharacters(customerInfo.CustomerFirstName ?? string.Empty,
                                    "FirstName"));
                            retData.Add("LastName",
                                clsCommon.RemoveSpecialCharacters(customerInfo.CustomerLastName ?? string.Empty,
                                    "LastName"));
                            retData.Add("Email",
                                clsCommon.RemoveSpecialCharacters(customerInfo.CustomerEmail ?? string.Empty, "Email"));
                            retData.Add("Phone", clsCommon.RemoveSpecialCharacters(customerInfo.CustomerPhone ?? string.Empty, "Phone"));
                            if (customerInfo.CustomerBalance.HasValue)
                            {
                                retData.Add("Balance", customerInfo.CustomerBalance.ToString() ?? "0");
                            }

                            // The sparse flag travels as an ordinary string entry in the same
                            // collection as the field values.
                            retData.Add("sparse", "true");

                            string res = QBCls.QBCustomer.Update_Customer(retData, ref CusID, credentials);
                            if (res == "Find Customer" && CusID != "")
                            {
                                LoggingService.Instance.LogInfo("Customer updated successfully in QB;Customer:" +
                                                                clsCommon.RemoveSpecialCharacters(
                                                                    customerInfo.CustomerDisplayName, ""), GlobalPM.Instance.LoggingLevel);

                                // A CusID that is not a whole number leaves quickBookId at 0, and
                                // the local row is created with that id.
                                _ = int.TryParse(CusID, out int quickBookId);

                                QB_CustomerMaster custMasterEntity = QB_CustomerMaster.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, quickBookId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                                custMasterEntity.DisplayName =
                                    clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, "Customer");
                                custMasterEntity.Active = true;

                                GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { custMasterEntity }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                                result.ContinueOn = true;
                            }
                        }
                        // Jumps to the empty End label, skipping the QB lookup and create.
                        // ContinueOn is already true from the local match, whether or not the
                        // optional update succeeded.
                        goto End;
                    }
                }

                // ----------  Try to add customer
                string response = QBCls.QBCustomer.Check_Customer(customerName, ref CusID, credentials);
                // WarningMessage keeps the raw Check_Customer reply, so callers can log it when
                // the customer cannot be resolved. A successful lookup also leaves it set.
                result.WarningMessage = response;
                // Success is recognized only by the literal reply "Find Customer" together with a
                // non-empty CusID. The create and update calls use the same rule.
                if (response == "Find Customer" && CusID != "")
                {
                    LoggingService.Instance.LogInfo(
                        "Customer is found in QB;Customer: " +
                        clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, ""), GlobalPM.Instance.LoggingLevel);
                    result.ContinueOn = true;
                    // Finding the customer in QB without an update writes no local
                    // QB_CustomerMaster row. The next call for this name therefore misses locally
                    // and repeats the QB lookup.
                    if (_updateCustomers)
                    {
                        retData.Clear();
                        retData.Add("Id", CusID);
                        retData.Add("DisplayName", customerName);
                        retData.Add("FirstName",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerFirstName ?? string.Empty,
                                "FirstName"));
                        retData.Add("LastName",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerLastName ?? string.Empty,
                                "LastName"));
                        retData.Add("Email",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerEmail ?? string.Empty, "Email"));
                        retData.Add("Phone", clsCommon.RemoveSpecialCharacters(customerInfo.CustomerPhone ?? string.Empty, "Phone"));
                        if (customerInfo.CustomerBalance.HasValue)
                        {
                            retData.Add("Balance", customerInfo.CustomerBalance.ToString() ?? "0");
                        }

                        retData.Add("sparse", "true");

                        response = QBCls.QBCustomer.Update_Customer(retData, ref CusID, credentials);
                        if (response == "Find Customer" && CusID != "")
                        {
                            LoggingService.Instance.LogInfo(
                                "Customer updated successfully in QB;Customer:" +
                                clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, ""), GlobalPM.Instance.LoggingLevel);

                            _ = int.TryParse(CusID, out int quickBookId);

                            QB_CustomerMaster custMasterEntity = QB_CustomerMaster.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, quickBookId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                            custMasterEntity.DisplayName =
                                clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, "Customer");
                            custMasterEntity.Active = true;

                            GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { custMasterEntity }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);

                            result.ContinueOn = true;
                        }
                    }
                }
                else
                {
                    // The customer was not found in QB, so retData is rebuilt as a create request.
                    // It is cleared here again instead of relying on the caller's earlier clear.
                    retData.Clear();
                    retData.Add("DisplayName", customerName);
                    retData.Add("FirstName",
                        clsCommon.RemoveSpecialCharacters(customerInfo.CustomerFirstName ?? string.Empty, "FirstName"));
                    retData.Add("LastName",
                        clsCommon.RemoveSpecialCharacters(customerInfo.CustomerLastName ?? string.Empty, "LastName"));
                    retData.Add("Email",
                        clsCommon.RemoveSpecialCharacters(customerInfo.CustomerEmail ?? string.Empty, "Email"));
                    retData.Add("Phone", clsCommon.RemoveSpecialCharacters(customerInfo.CustomerPhone ?? string.Empty, "Phone"));
                    // Billing address fields are added only when CustomerAddressValid is true, and
                    // BillAddr repeats the first address line.
                    if (customerInfo.CustomerAddressValid)
                    {
                        retData.Add("BLine1",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerAddress1 ?? string.Empty,
                                "Address"));
                        retData.Add("BLine2",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerAddress2 ?? string.Empty,
                                "Address"));
                        retData.Add("BCity",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerCity ?? string.Empty, "City"));
                        retData.Add("BState",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerState ?? string.Empty, "State"));
                        retData.Add("BPostalCode",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerZip ?? string.Empty, "Zip"));
                        retData.Add("BillAddr",
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerAddress1 ?? string.Empty,
                                "Address"));
                    }

                    if (customerInfo.CustomerBalance.HasValue)
                    {
                        retData.Add("Balance", customerInfo.CustomerBalance.ToString() ?? "0");
                    }

                    response = QBCls.QBCustomer.Create_Customer(retData, ref CusID, credentials);

                    // This overwrites the lookup reply, so on failure the caller's error log shows
                    // the create reply rather than the lookup reply.
                    result.WarningMessage = response;

                    if (response == "Find Customer" && CusID != "")
                    {
                        LoggingService.Instance.LogInfo(
                            "Customer create successfully in QB;Customer:" +
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, ""), GlobalPM.Instance.LoggingLevel);

                        _ = int.TryParse(CusID, out int quickBookId);

                        QB_CustomerMaster custMasterEntity = QB_CustomerMaster.Create(GlobalPM.Instance.PersistenceManager, GlobalPM.Instance.CompanyCode, quickBookId, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        custMasterEntity.DisplayName =
                            clsCommon.RemoveSpecialCharacters(customerInfo.CustomerDisplayName, "Customer");
                        custMasterEntity.Active = true;

                        // The local row is saved on its own, apart from the caller's batch, so it
                        // stays stored even if the invoice or payment that follows fails.
                        GlobalPM.Instance.SaveEntitesSafely(new EntityList<Entity> { custMasterEntity }, LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
                        result.ContinueOn = true;
                    }
                }

            // The empty statement after the label lets the goto target sit at the end of the try
            // block.
            End:;
            }
            catch (Exception ex)
            {
                // Exceptions do not propagate. ContinueOn and CusID keep whatever values they had
                // when the exception was raised.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);
            }

            return result;
        }

        /// <summary>
        /// Appends one item line for the record's AR charge to ItemInfos and returns true; if
        /// building the line throws, it logs the exception and returns false. The line is the item
        /// id, the fixed text "==1=", the amount, "=" and "NON". For example, item id "7" and
        /// ArCharges -1234.5 give "7==1=1234.50=NON". A null or zero ArCharges gives the amount
        /// "0.00".
        /// </summary>
        private bool ItemsARInfo(viewQuickBooksCustomerArViewModel dr, ref StringBuilder ItemInfos)
        {
            bool r = false;

            try
            {
                decimal Amt = 0;
                // This value is fixed; no field of the record changes it.
                string QBTaxType = "NON";

                // Balance//
                if (dr.ArCharges != null && dr.ArCharges != 0)
                {
                    Amt = dr.ArCharges ?? 0;
                }

                // "N2" with InvariantCulture gives two decimals, comma grouping and a leading
                // minus, and both the commas and the minus are then removed. For example, -1234.5
                // becomes "-1,234.50" and then "1234.50", so the amount is unsigned and ungrouped
                // whatever the server culture.
                ItemInfos.Append(_qbItemId + "==1=" + Amt.ToString("N2", System.Globalization.CultureInfo.InvariantCulture).Replace(",", "").Replace("-", "") + "=" + QBTaxType);
                // Append works on the builder that was passed in, so the caller's ItemInfo holds
                // the line even though the ref is never reassigned.
                r = true;
            }
            catch (Exception ex)
            {
                // A failure leaves r false, which makes the callers record "Item is not found" for
                // the transaction.
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo);

            }

            return r;
        }


        #endregion

    }

}
