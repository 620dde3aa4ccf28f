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
        public static readonly EntityColumn LastSyncInvoiceTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncInvoiceTime", typeof(DateTime));
        public static readonly EntityColumn ItemIdEntityColumn = new EntityColumn(typeof(QBCredential), "ItemId", typeof(long?));
        public static readonly EntityColumn ReceivingItemIdEntityColumn = new EntityColumn(typeof(QBCredential), "ReceivingItemId", typeof(long?));
        public static readonly EntityColumn DiscountIdEntityColumn = new EntityColumn(typeof(QBCredential), "DiscountId", typeof(long?));
        public static readonly EntityColumn TaxIdEntityColumn = new EntityColumn(typeof(QBCredential), "TaxId", typeof(long?));
        public static readonly EntityColumn DepositIdEntityColumn = new EntityColumn(typeof(QBCredential), "DepositId", typeof(long?));
        public static readonly EntityColumn RedirectUrlEntityColumn = new EntityColumn(typeof(QBCredential), "RedirectUrl", typeof(string));
        public static readonly EntityColumn LastSyncArTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncArTime", typeof(DateTime));
        public static readonly EntityColumn LastSyncBillTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastSyncBillTime", typeof(DateTime));
        public static readonly EntityColumn LastPaymentTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastPaymentTime", typeof(DateTime));
        public static readonly EntityColumn LastBillPaymentTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastBillPaymentTime", typeof(DateTime));
        public static readonly EntityColumn BillSyncInvoiceNumAsRefNumEntityColumn = new EntityColumn(typeof(QBCredential), "BillSyncInvoiceNumAsRefNum", typeof(string));
        public static readonly EntityColumn CogsAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CogsAccountId", typeof(long));
        public static readonly EntityColumn InventoryAssetAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "InventoryAssetAccountId", typeof(long));
        public static readonly EntityColumn SubTotalAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "SubTotalAccountId", typeof(long));
        public static readonly EntityColumn TaxCollectedAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TaxCollectedAccountId", typeof(long));
        public static readonly EntityColumn MerchandiseSalesAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "MerchandiseSalesAccountId", typeof(long));
        public static readonly EntityColumn TendersAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TendersAccountId", typeof(long));
        public static readonly EntityColumn TenderCounterAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "TenderCounterAccountId", typeof(long));
        public static readonly EntityColumn CashCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CashCreditAccountId", typeof(long));
        public static readonly EntityColumn RealmIdEntityColumn = new EntityColumn(typeof(QBCredential), "RealmId", typeof(long));
        public static readonly EntityColumn ClientIdEntityColumn = new EntityColumn(typeof(QBCredential), "ClientId", typeof(long));
        public static readonly EntityColumn ClientSecretKeyEntityColumn = new EntityColumn(typeof(QBCredential), "ClientSecretKey", typeof(string));
        public static readonly EntityColumn AccessTokenEntityColumn = new EntityColumn(typeof(QBCredential), "AccessToken", typeof(string));
        public static readonly EntityColumn RefreshTokenEntityColumn = new EntityColumn(typeof(QBCredential), "RefreshToken", typeof(string));
        public static readonly EntityColumn ApiUrlEntityColumn = new EntityColumn(typeof(QBCredential), "ApiUrl", typeof(string));
        public static readonly EntityColumn CashDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CashDebitAccountId", typeof(long));
        public static readonly EntityColumn EpsCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "EpsCreditAccountId", typeof(long));
        public static readonly EntityColumn EpsDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "EpsDebitAccountId", typeof(long));
        public static readonly EntityColumn CheckCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CheckCreditAccountId", typeof(long));
        public static readonly EntityColumn CheckDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CheckDebitAccountId", typeof(long));
        public static readonly EntityColumn StoreCreditCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "StoreCreditCreditAccountId", typeof(long));
        public static readonly EntityColumn StoreCreditDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "StoreCreditDebitAccountId", typeof(long));
        public static readonly EntityColumn GiftCardCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "GiftCardCreditAccountId", typeof(long));
        public static readonly EntityColumn GiftCardDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "GiftCardDebitAccountId", typeof(long));
        public static readonly EntityColumn ArChargeCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "ArChargeCreditAccountId", typeof(long));
        public static readonly EntityColumn ArChargeDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "ArChargeDebitAccountId", typeof(long));
        public static readonly EntityColumn CustomTenderCreditAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CustomTenderCreditAccountId", typeof(long));
        public static readonly EntityColumn CustomTenderDebitAccountIdEntityColumn = new EntityColumn(typeof(QBCredential), "CustomTenderDebitAccountId", typeof(long));
        public static readonly EntityColumn SyncFinanceChargesEntityColumn = new EntityColumn(typeof(QBCredential), "SyncFinanceCharges", typeof(string));
        public static readonly EntityColumn SyncPaymentsEntityColumn = new EntityColumn(typeof(QBCredential), "SyncPayments", typeof(decimal));
        public static readonly EntityColumn AccesTokenLastChangeEntityColumn = new EntityColumn(typeof(QBCredential), "AccesTokenLastChange", typeof(decimal));
        public static readonly EntityColumn RefreshTokenLastChangeEntityColumn = new EntityColumn(typeof(QBCredential), "RefreshTokenLastChange", typeof(decimal?));
        public static readonly EntityColumn LastUnpaidInvoiceTimeEntityColumn = new EntityColumn(typeof(QBCredential), "LastUnpaidInvoiceTime", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime LastSyncInvoiceTime { get => GetColumnValue<DateTime>(LastSyncInvoiceTimeEntityColumn); set => SetColumnValue(LastSyncInvoiceTimeEntityColumn, value); }
        public virtual long? ItemId { get => GetColumnValue<long?>(ItemIdEntityColumn); set => SetColumnValue(ItemIdEntityColumn, value); }
        public virtual long? ReceivingItemId { get => GetColumnValue<long?>(ReceivingItemIdEntityColumn); set => SetColumnValue(ReceivingItemIdEntityColumn, value); }
        public virtual long? DiscountId { get => GetColumnValue<long?>(DiscountIdEntityColumn); set => SetColumnValue(DiscountIdEntityColumn, value); }
        public virtual long? TaxId { get => GetColumnValue<long?>(TaxIdEntityColumn); set => SetColumnValue(TaxIdEntityColumn, value); }
        public virtual long? DepositId { get => GetColumnValue<long?>(DepositIdEntityColumn); set => SetColumnValue(DepositIdEntityColumn, value); }
        public virtual string RedirectUrl { get => GetColumnValue<string>(RedirectUrlEntityColumn); set => SetColumnValue(RedirectUrlEntityColumn, value); }
        public virtual DateTime LastSyncArTime { get => GetColumnValue<DateTime>(LastSyncArTimeEntityColumn); set => SetColumnValue(LastSyncArTimeEntityColumn, value); }
        public virtual DateTime LastSyncBillTime { get => GetColumnValue<DateTime>(LastSyncBillTimeEntityColumn); set => SetColumnValue(LastSyncBillTimeEntityColumn, value); }
        public virtual DateTime LastPaymentTime { get => GetColumnValue<DateTime>(LastPaymentTimeEntityColumn); set => SetColumnValue(LastPaymentTimeEntityColumn, value); }
        public virtual DateTime LastBillPaymentTime { get => GetColumnValue<DateTime>(LastBillPaymentTimeEntityColumn); set => SetColumnValue(LastBillPaymentTimeEntityColumn, value); }
        public virtual string BillSyncInvoiceNumAsRefNum { get => GetColumnValue<string>(BillSyncInvoiceNumAsRefNumEntityColumn); set => SetColumnValue(BillSyncInvoiceNumAsRefNumEntityColumn, value); }
        public virtual long CogsAccountId { get => GetColumnValue<long>(CogsAccountIdEntityColumn); set => SetColumnValue(CogsAccountIdEntityColumn, value); }
        public virtual long InventoryAssetAccountId { get => GetColumnValue<long>(InventoryAssetAccountIdEntityColumn); set => SetColumnValue(InventoryAssetAccountIdEntityColumn, value); }
        public virtual long SubTotalAccountId { get => GetColumnValue<long>(SubTotalAccountIdEntityColumn); set => SetColumnValue(SubTotalAccountIdEntityColumn, value); }
        public virtual long TaxCollectedAccountId { get => GetColumnValue<long>(TaxCollectedAccountIdEntityColumn); set => SetColumnValue(TaxCollectedAccountIdEntityColumn, value); }
        public virtual long MerchandiseSalesAccountId { get => GetColumnValue<long>(MerchandiseSalesAccountIdEntityColumn); set => SetColumnValue(MerchandiseSalesAccountIdEntityColumn, value); }
        public virtual long TendersAccountId { get => GetColumnValue<long>(TendersAccountIdEntityColumn); set => SetColumnValue(TendersAccountIdEntityColumn, value); }
        public virtual long TenderCounterAccountId { get => GetColumnValue<long>(TenderCounterAccountIdEntityColumn); set => SetColumnValue(TenderCounterAccountIdEntityColumn, value); }
        public virtual long CashCreditAccountId { get => GetColumnValue<long>(CashCreditAccountIdEntityColumn); set => SetColumnValue(CashCreditAccountIdEntityColumn, value); }
        public virtual long RealmId { get => GetColumnValue<long>(RealmIdEntityColumn); set => SetColumnValue(RealmIdEntityColumn, value); }
        public virtual long ClientId { get => GetColumnValue<long>(ClientIdEntityColumn); set => SetColumnValue(ClientIdEntityColumn, value); }
        public virtual string ClientSecretKey { get => GetColumnValue<string>(ClientSecretKeyEntityColumn); set => SetColumnValue(ClientSecretKeyEntityColumn, value); }
        public virtual string AccessToken { get => GetColumnValue<string>(AccessTokenEntityColumn); set => SetColumnValue(AccessTokenEntityColumn, value); }
        public virtual string RefreshToken { get => GetColumnValue<string>(RefreshTokenEntityColumn); set => SetColumnValue(RefreshTokenEntityColumn, value); }
        public virtual string ApiUrl { get => GetColumnValue<string>(ApiUrlEntityColumn); set => SetColumnValue(ApiUrlEntityColumn, value); }
        public virtual long CashDebitAccountId { get => GetColumnValue<long>(CashDebitAccountIdEntityColumn); set => SetColumnValue(CashDebitAccountIdEntityColumn, value); }
        public virtual long EpsCreditAccountId { get => GetColumnValue<long>(EpsCreditAccountIdEntityColumn); set => SetColumnValue(EpsCreditAccountIdEntityColumn, value); }
        public virtual long EpsDebitAccountId { get => GetColumnValue<long>(EpsDebitAccountIdEntityColumn); set => SetColumnValue(EpsDebitAccountIdEntityColumn, value); }
        public virtual long CheckCreditAccountId { get => GetColumnValue<long>(CheckCreditAccountIdEntityColumn); set => SetColumnValue(CheckCreditAccountIdEntityColumn, value); }
        public virtual long CheckDebitAccountId { get => GetColumnValue<long>(CheckDebitAccountIdEntityColumn); set => SetColumnValue(CheckDebitAccountIdEntityColumn, value); }
        public virtual long StoreCreditCreditAccountId { get => GetColumnValue<long>(StoreCreditCreditAccountIdEntityColumn); set => SetColumnValue(StoreCreditCreditAccountIdEntityColumn, value); }
        public virtual long StoreCreditDebitAccountId { get => GetColumnValue<long>(StoreCreditDebitAccountIdEntityColumn); set => SetColumnValue(StoreCreditDebitAccountIdEntityColumn, value); }
        public virtual long GiftCardCreditAccountId { get => GetColumnValue<long>(GiftCardCreditAccountIdEntityColumn); set => SetColumnValue(GiftCardCreditAccountIdEntityColumn, value); }
        public virtual long GiftCardDebitAccountId { get => GetColumnValue<long>(GiftCardDebitAccountIdEntityColumn); set => SetColumnValue(GiftCardDebitAccountIdEntityColumn, value); }
        public virtual long ArChargeCreditAccountId { get => GetColumnValue<long>(ArChargeCreditAccountIdEntityColumn); set => SetColumnValue(ArChargeCreditAccountIdEntityColumn, value); }
        public virtual long ArChargeDebitAccountId { get => GetColumnValue<long>(ArChargeDebitAccountIdEntityColumn); set => SetColumnValue(ArChargeDebitAccountIdEntityColumn, value); }
        public virtual long CustomTenderCreditAccountId { get => GetColumnValue<long>(CustomTenderCreditAccountIdEntityColumn); set => SetColumnValue(CustomTenderCreditAccountIdEntityColumn, value); }
        public virtual long CustomTenderDebitAccountId { get => GetColumnValue<long>(CustomTenderDebitAccountIdEntityColumn); set => SetColumnValue(CustomTenderDebitAccountIdEntityColumn, value); }
        public virtual string SyncFinanceCharges { get => GetColumnValue<string>(SyncFinanceChargesEntityColumn); set => SetColumnValue(SyncFinanceChargesEntityColumn, value); }
        public virtual decimal SyncPayments { get => GetColumnValue<decimal>(SyncPaymentsEntityColumn); set => SetColumnValue(SyncPaymentsEntityColumn, value); }
        public virtual decimal AccesTokenLastChange { get => GetColumnValue<decimal>(AccesTokenLastChangeEntityColumn); set => SetColumnValue(AccesTokenLastChangeEntityColumn, value); }
        public virtual decimal? RefreshTokenLastChange { get => GetColumnValue<decimal?>(RefreshTokenLastChangeEntityColumn); set => SetColumnValue(RefreshTokenLastChangeEntityColumn, value); }
        public virtual DateTime LastUnpaidInvoiceTime { get => GetColumnValue<DateTime>(LastUnpaidInvoiceTimeEntityColumn); set => SetColumnValue(LastUnpaidInvoiceTimeEntityColumn, value); }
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
