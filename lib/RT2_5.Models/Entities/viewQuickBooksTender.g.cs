// Generated entity columns of viewQuickBooksTender (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class viewQuickBooksTenderDataRow : Entity
    {
        protected viewQuickBooksTenderDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "Id", typeof(long), true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "CompanyCode", typeof(long));
        public static readonly EntityColumn TenderTimeStampEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "TenderTimeStamp", typeof(DateTime?));
        public static readonly EntityColumn StoreNameEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "StoreName", typeof(string));
        public static readonly EntityColumn TenderTypeEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "TenderType", typeof(string));
        public static readonly EntityColumn AmountEntityColumn = new EntityColumn(typeof(viewQuickBooksTender), "Amount", typeof(decimal?));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual DateTime? TenderTimeStamp { get => GetColumnValue<DateTime?>(TenderTimeStampEntityColumn); set => SetColumnValue(TenderTimeStampEntityColumn, value); }
        public virtual string StoreName { get => GetColumnValue<string>(StoreNameEntityColumn); set => SetColumnValue(StoreNameEntityColumn, value); }
        public virtual string TenderType { get => GetColumnValue<string>(TenderTypeEntityColumn); set => SetColumnValue(TenderTypeEntityColumn, value); }
        public virtual decimal? Amount { get => GetColumnValue<decimal?>(AmountEntityColumn); set => SetColumnValue(AmountEntityColumn, value); }
    }

    public partial class viewQuickBooksTender : viewQuickBooksTenderDataRow
    {
        public viewQuickBooksTender(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
