// Generated entity columns of QBCredential (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class QBCredentialDataRow : Entity
    {
        protected QBCredentialDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(QBCredential), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(QBCredential), "CompanyCode", typeof(long));
        public static readonly EntityColumn LastSyncInvoiceTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncInvoiceTime", typeof(DateTime?));
        public static readonly EntityColumn ItemIdEntityColumn = new EntityColumn(typeof(QBCredential), "ItemId", typeof(string));
        public static readonly EntityColumn ReceivingItemIdEntityColumn = new EntityColumn(typeof(QBCredential), "ReceivingItemId", typeof(string));
        public static readonly EntityColumn DiscountIdEntityColumn = new EntityColumn(typeof(QBCredential), "DiscountId", typeof(string));
        public static readonly EntityColumn TaxIdEntityColumn = new EntityColumn(typeof(QBCredential), "TaxId", typeof(string));
        public static readonly EntityColumn DepositIdEntityColumn = new EntityColumn(typeof(QBCredential), "DepositId", typeof(string));
        public static readonly EntityColumn RedirectUrlEntityColumn = new EntityColumn(typeof(QBCredential), "RedirectUrl", typeof(string));
        public static readonly EntityColumn LastSyncArTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncArTime", typeof(DateTime));
        public static readonly EntityColumn LastSyncBillTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncBillTime", typeof(DateTime));
        public static readonly EntityColumn LastPaymentTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastPaymentTime", typeof(DateTime));
        public static readonly EntityColumn LastBillPaymentTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastBillPaymentTime", typeof(DateTime));
        public static readonly EntityColumn BillSyncInvoiceNumAsRefNumEntityColumn = new EntityColumn(typeof(QBCredential), "BillSyncInvoiceNumAsRefNum", typeof(bool));
        public static readonly EntityColumn CogsAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CogsAccountId", typeof(string));
        public static readonly EntityColumn InventoryAssetAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "InventoryAssetAccountId", typeof(string));
        public static readonly EntityColumn SubTotalAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "SubTotalAccountId", typeof(string));
        public static readonly EntityColumn TaxCollectedAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TaxCollectedAccountId", typeof(string));
        public static readonly EntityColumn MerchandiseSalesAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "MerchandiseSalesAccountId", typeof(string));
        public static readonly EntityColumn TendersAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TendersAccountId", typeof(string));
        public static readonly EntityColumn TenderCounterAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TenderCounterAccountId", typeof(string));
        public static readonly EntityColumn CashCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CashCreditAccountId", typeof(string));
        public static readonly EntityColumn RealmIdEntityColumn = new EntityColumn(typeof(QBCredential), "RealmId", typeof(string));
        public static readonly EntityColumn ClientIdEntityColumn = new EntityColumn(typeof(QBCredential), "ClientId", typeof(string));
        public static readonly EntityColumn ClientSecretKeyEntityColumn = new EntityColumn(typeof(QBCredential), "ClientSecretKey", typeof(string));
        public static readonly EntityColumn AccessTokenEntityColumn = new EntityColumn(typeof(QBCredential), "AccessToken", typeof(string));
        public static readonly EntityColumn RefreshTokenEntityColumn = new EntityColumn(typeof(QBCredential), "RefreshToken", typeof(string));
        public static readonly EntityColumn ApiUrlEntityColumn = new EntityColumn(typeof(QBCredential), "ApiUrl", typeof(string));
        public static readonly EntityColumn CashDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CashDebitAccountId", typeof(string));
        public static readonly EntityColumn EpsCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "EpsCreditAccountId", typeof(string));
        public static readonly EntityColumn EpsDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "EpsDebitAccountId", typeof(string));
        public static readonly EntityColumn CheckCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CheckCreditAccountId", typeof(string));
        public static readonly EntityColumn CheckDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CheckDebitAccountId", typeof(string));
        public static readonly EntityColumn StoreCreditCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "StoreCreditCreditAccountId", typeof(string));
        public static readonly EntityColumn StoreCreditDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "StoreCreditDebitAccountId", typeof(string));
        public static readonly EntityColumn GiftCardCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "GiftCardCreditAccountId", typeof(string));
        public static readonly EntityColumn GiftCardDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "GiftCardDebitAccountId", typeof(string));
        public static readonly EntityColumn ArChargeCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "ArChargeCreditAccountId", typeof(string));
        public static readonly EntityColumn ArChargeDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "ArChargeDebitAccountId", typeof(string));
        public static readonly EntityColumn CustomTenderCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CustomTenderCreditAccountId", typeof(string));
        public static readonly EntityColumn CustomTenderDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CustomTenderDebitAccountId", typeof(string));
        public static readonly EntityColumn SyncFinanceChargesEntityColumn = new EntityColumn(typeof(QBCredential), "SyncFinanceCharges", typeof(bool));
        public static readonly EntityColumn SyncPaymentsEntityColumn = new EntityColumn(typeof(QBCredential), "SyncPayments", typeof(bool));
        public static readonly EntityColumn AccesTokenLastChangeEntityColumn = new EntityColumn(typeof(QBCredential), "AccesTokenLastChange", typeof(DateTime));
        public static readonly EntityColumn RefreshTokenLastChangeEntityColumn = new EntityColumn(typeof(QBCredential), "RefreshTokenLastChange", typeof(DateTime?));
        public static readonly EntityColumn LastUnpaidInvoiceTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastUnpaidInvoiceTime", typeof(DateTime?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? LastSyncInvoiceTime { get => GetColumnValue<DateTime?>(LastSyncInvoiceTimeEntityColumn); set => SetColumnValue(LastSyncInvoiceTimeEntityColumn, value); }
        public virtual string ItemId { get => GetColumnValue<string>(ItemIdEntityColumn); set => SetColumnValue(ItemIdEntityColumn, value); }
        public virtual string ReceivingItemId { get => GetColumnValue<string>(ReceivingItemIdEntityColumn); set => SetColumnValue(ReceivingItemIdEntityColumn, value); }
        public virtual string DiscountId { get => GetColumnValue<string>(DiscountIdEntityColumn); set => SetColumnValue(DiscountIdEntityColumn, value); }
        public virtual string TaxId { get => GetColumnValue<string>(TaxIdEntityColumn); set => SetColumnValue(TaxIdEntityColumn, value); }
        public virtual string DepositId { get => GetColumnValue<string>(DepositIdEntityColumn); set => SetColumnValue(DepositIdEntityColumn, value); }
        public virtual string RedirectUrl { get => GetColumnValue<string>(RedirectUrlEntityColumn); set => SetColumnValue(RedirectUrlEntityColumn, value); }
        public virtual DateTime LastSyncArTime { get => GetColumnValue<DateTime>(LastSyncArTimeEntityColumn); set => SetColumnValue(LastSyncArTimeEntityColumn, value); }
        public virtual DateTime LastSyncBillTime { get => GetColumnValue<DateTime>(LastSyncBillTimeEntityColumn); set => SetColumnValue(LastSyncBillTimeEntityColumn, value); }
        public virtual DateTime LastPaymentTime { get => GetColumnValue<DateTime>(LastPaymentTimeEntityColumn); set => SetColumnValue(LastPaymentTimeEntityColumn, value); }
        public virtual DateTime LastBillPaymentTime { get => GetColumnValue<DateTime>(LastBillPaymentTimeEntityColumn); set => SetColumnValue(LastBillPaymentTimeEntityColumn, value); }
        public virtual bool BillSyncInvoiceNumAsRefNum { get => GetColumnValue<bool>(BillSyncInvoiceNumAsRefNumEntityColumn); set => SetColumnValue(BillSyncInvoiceNumAsRefNumEntityColumn, value); }
        public virtual string CogsAccountId { get => GetColumnValue<string>(CogsAccountIdEntityColumn); set => SetColumnValue(CogsAccountIdEntityColumn, value); }
        public virtual string InventoryAssetAccountId { get => GetColumnValue<string>(InventoryAssetAccountIdEntityColumn); set => SetColumnValue(InventoryAssetAccountIdEntityColumn, value); }
        public virtual string SubTotalAccountId { get => GetColumnValue<string>(SubTotalAccountIdEntityColumn); set => SetColumnValue(SubTotalAccountIdEntityColumn, value); }
        public virtual string TaxCollectedAccountId { get => GetColumnValue<string>(TaxCollectedAccountIdEntityColumn); set => SetColumnValue(TaxCollectedAccountIdEntityColumn, value); }
        public virtual string MerchandiseSalesAccountId { get => GetColumnValue<string>(MerchandiseSalesAccountIdEntityColumn); set => SetColumnValue(MerchandiseSalesAccountIdEntityColumn, value); }
        public virtual string TendersAccountId { get => GetColumnValue<string>(TendersAccountIdEntityColumn); set => SetColumnValue(TendersAccountIdEntityColumn, value); }
        public virtual string TenderCounterAccountId { get => GetColumnValue<string>(TenderCounterAccountIdEntityColumn); set => SetColumnValue(TenderCounterAccountIdEntityColumn, value); }
        public virtual string CashCreditAccountId { get => GetColumnValue<string>(CashCreditAccountIdEntityColumn); set => SetColumnValue(CashCreditAccountIdEntityColumn, value); }
        public virtual string RealmId { get => GetColumnValue<string>(RealmIdEntityColumn); set => SetColumnValue(RealmIdEntityColumn, value); }
        public virtual string ClientId { get => GetColumnValue<string>(ClientIdEntityColumn); set => SetColumnValue(ClientIdEntityColumn, value); }
        public virtual string ClientSecretKey { get => GetColumnValue<string>(ClientSecretKeyEntityColumn); set => SetColumnValue(ClientSecretKeyEntityColumn, value); }
        public virtual string AccessToken { get => GetColumnValue<string>(AccessTokenEntityColumn); set => SetColumnValue(AccessTokenEntityColumn, value); }
        public virtual string RefreshToken { get => GetColumnValue<string>(RefreshTokenEntityColumn); set => SetColumnValue(RefreshTokenEntityColumn, value); }
        public virtual string ApiUrl { get => GetColumnValue<string>(ApiUrlEntityColumn); set => SetColumnValue(ApiUrlEntityColumn, value); }
        public virtual string CashDebitAccountId { get => GetColumnValue<string>(CashDebitAccountIdEntityColumn); set => SetColumnValue(CashDebitAccountIdEntityColumn, value); }
        public virtual string EpsCreditAccountId { get => GetColumnValue<string>(EpsCreditAccountIdEntityColumn); set => SetColumnValue(EpsCreditAccountIdEntityColumn, value); }
        public virtual string EpsDebitAccountId { get => GetColumnValue<string>(EpsDebitAccountIdEntityColumn); set => SetColumnValue(EpsDebitAccountIdEntityColumn, value); }
        public virtual string CheckCreditAccountId { get => GetColumnValue<string>(CheckCreditAccountIdEntityColumn); set => SetColumnValue(CheckCreditAccountIdEntityColumn, value); }
        public virtual string CheckDebitAccountId { get => GetColumnValue<string>(CheckDebitAccountIdEntityColumn); set => SetColumnValue(CheckDebitAccountIdEntityColumn, value); }
        public virtual string StoreCreditCreditAccountId { get => GetColumnValue<string>(StoreCreditCreditAccountIdEntityColumn); set => SetColumnValue(StoreCreditCreditAccountIdEntityColumn, value); }
        public virtual string StoreCreditDebitAccountId { get => GetColumnValue<string>(StoreCreditDebitAccountIdEntityColumn); set => SetColumnValue(StoreCreditDebitAccountIdEntityColumn, value); }
        public virtual string GiftCardCreditAccountId { get => GetColumnValue<string>(GiftCardCreditAccountIdEntityColumn); set => SetColumnValue(GiftCardCreditAccountIdEntityColumn, value); }
        public virtual string GiftCardDebitAccountId { get => GetColumnValue<string>(GiftCardDebitAccountIdEntityColumn); set => SetColumnValue(GiftCardDebitAccountIdEntityColumn, value); }
        public virtual string ArChargeCreditAccountId { get => GetColumnValue<string>(ArChargeCreditAccountIdEntityColumn); set => SetColumnValue(ArChargeCreditAccountIdEntityColumn, value); }
        public virtual string ArChargeDebitAccountId { get => GetColumnValue<string>(ArChargeDebitAccountIdEntityColumn); set => SetColumnValue(ArChargeDebitAccountIdEntityColumn, value); }
        public virtual string CustomTenderCreditAccountId { get => GetColumnValue<string>(CustomTenderCreditAccountIdEntityColumn); set => SetColumnValue(CustomTenderCreditAccountIdEntityColumn, value); }
        public virtual string CustomTenderDebitAccountId { get => GetColumnValue<string>(CustomTenderDebitAccountIdEntityColumn); set => SetColumnValue(CustomTenderDebitAccountIdEntityColumn, value); }
        public virtual bool SyncFinanceCharges { get => GetColumnValue<bool>(SyncFinanceChargesEntityColumn); set => SetColumnValue(SyncFinanceChargesEntityColumn, value); }
        public virtual bool SyncPayments { get => GetColumnValue<bool>(SyncPaymentsEntityColumn); set => SetColumnValue(SyncPaymentsEntityColumn, value); }
        public virtual DateTime AccesTokenLastChange { get => GetColumnValue<DateTime>(AccesTokenLastChangeEntityColumn); set => SetColumnValue(AccesTokenLastChangeEntityColumn, value); }
        public virtual DateTime? RefreshTokenLastChange { get => GetColumnValue<DateTime?>(RefreshTokenLastChangeEntityColumn); set => SetColumnValue(RefreshTokenLastChangeEntityColumn, value); }
        public virtual DateTime? LastUnpaidInvoiceTime { get => GetColumnValue<DateTime?>(LastUnpaidInvoiceTimeEntityColumn); set => SetColumnValue(LastUnpaidInvoiceTimeEntityColumn, value); }
    }

    public partial class QBCredential : QBCredentialDataRow
    {
        public QBCredential(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static QBCredential Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<QBCredential>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
