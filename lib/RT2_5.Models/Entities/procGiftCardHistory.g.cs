// Generated entity columns of procGiftCardHistory (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class procGiftCardHistoryDataRow : Entity
    {
        protected procGiftCardHistoryDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "CompanyCode", typeof(long));
        public static readonly EntityColumn TransactionNumberEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "TransactionNumber", typeof(string));
        public static readonly EntityColumn TenderTimeStampEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "TenderTimeStamp", typeof(DateTime));
        public static readonly EntityColumn ActionTypeEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "ActionType", typeof(string));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "TenderType", typeof(string));
        public static readonly EntityColumn DescriptionEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "Description", typeof(string));
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "Amount", typeof(decimal));
        public static readonly EntityColumn CardLast4EntityColumn = new EntityColumn(typeof(procGiftCardHistory), "CardLast4", typeof(string));
        public static readonly EntityColumn ReasonEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "Reason", typeof(string));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "StoreName", typeof(string));
        public static readonly EntityColumn WorkstationNameEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "WorkstationName", typeof(string));
        public static readonly EntityColumn UserNameEntityColumn = new EntityColumn(typeof(procGiftCardHistory), "UserName", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string TransactionNumber { get => GetColumnValue<string>(TransactionNumberEntityColumn); set => SetColumnValue(TransactionNumberEntityColumn, value); }
        public virtual DateTime TenderTimeStamp { get => GetColumnValue<DateTime>(TenderTimeStampEntityColumn); set => SetColumnValue(TenderTimeStampEntityColumn, value); }
        public virtual string ActionType { get => GetColumnValue<string>(ActionTypeEntityColumn); set => SetColumnValue(ActionTypeEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual string Description { get => GetColumnValue<string>(DescriptionEntityColumn); set => SetColumnValue(DescriptionEntityColumn, value); }
        public virtual decimal Amount { get => GetColumnValue<decimal>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
        public virtual string CardLast4 { get => GetColumnValue<string>(CardLast4EntityColumn); set => SetColumnValue(CardLast4EntityColumn, value); }
        public virtual string Reason { get => GetColumnValue<string>(ReasonEntityColumn); set => SetColumnValue(ReasonEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string WorkstationName { get => GetColumnValue<string>(WorkstationNameEntityColumn); set => SetColumnValue(WorkstationNameEntityColumn, value); }
        public virtual string UserName { get => GetColumnValue<string>(UserNameEntityColumn); set => SetColumnValue(UserNameEntityColumn, value); }
    }

    public partial class procGiftCardHistory : procGiftCardHistoryDataRow
    {
        public procGiftCardHistory(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
