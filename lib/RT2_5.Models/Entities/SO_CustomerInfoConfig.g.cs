// Generated entity columns of SO_CustomerInfoConfig (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class SO_CustomerInfoConfigDataRow : Entity
    {
        protected SO_CustomerInfoConfigDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "CompanyCode", typeof(long));
        public static readonly EntityColumn ColARow1LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColARow1Label", typeof(string));
        public static readonly EntityColumn ColBRow1LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColBRow1Label", typeof(string));
        public static readonly EntityColumn ColCRow1LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColCRow1Label", typeof(string));
        public static readonly EntityColumn ColARow2LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColARow2Label", typeof(string));
        public static readonly EntityColumn ColBRow2LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColBRow2Label", typeof(string));
        public static readonly EntityColumn ColCRow2LabelEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColCRow2Label", typeof(string));
        public static readonly EntityColumn ColARow1ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColARow1Value", typeof(string));
        public static readonly EntityColumn ColBRow1ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColBRow1Value", typeof(string));
        public static readonly EntityColumn ColCRow1ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColCRow1Value", typeof(string));
        public static readonly EntityColumn ColARow2ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColARow2Value", typeof(string));
        public static readonly EntityColumn ColBRow2ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColBRow2Value", typeof(string));
        public static readonly EntityColumn ColCRow2ValueEntityColumn = new EntityColumn(typeof(SO_CustomerInfoConfig), "ColCRow2Value", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string ColARow1Label { get => GetColumnValue<string>(ColARow1LabelEntityColumn); set => SetColumnValue(ColARow1LabelEntityColumn, value); }
        public virtual string ColBRow1Label { get => GetColumnValue<string>(ColBRow1LabelEntityColumn); set => SetColumnValue(ColBRow1LabelEntityColumn, value); }
        public virtual string ColCRow1Label { get => GetColumnValue<string>(ColCRow1LabelEntityColumn); set => SetColumnValue(ColCRow1LabelEntityColumn, value); }
        public virtual string ColARow2Label { get => GetColumnValue<string>(ColARow2LabelEntityColumn); set => SetColumnValue(ColARow2LabelEntityColumn, value); }
        public virtual string ColBRow2Label { get => GetColumnValue<string>(ColBRow2LabelEntityColumn); set => SetColumnValue(ColBRow2LabelEntityColumn, value); }
        public virtual string ColCRow2Label { get => GetColumnValue<string>(ColCRow2LabelEntityColumn); set => SetColumnValue(ColCRow2LabelEntityColumn, value); }
        public virtual string ColARow1Value { get => GetColumnValue<string>(ColARow1ValueEntityColumn); set => SetColumnValue(ColARow1ValueEntityColumn, value); }
        public virtual string ColBRow1Value { get => GetColumnValue<string>(ColBRow1ValueEntityColumn); set => SetColumnValue(ColBRow1ValueEntityColumn, value); }
        public virtual string ColCRow1Value { get => GetColumnValue<string>(ColCRow1ValueEntityColumn); set => SetColumnValue(ColCRow1ValueEntityColumn, value); }
        public virtual string ColARow2Value { get => GetColumnValue<string>(ColARow2ValueEntityColumn); set => SetColumnValue(ColARow2ValueEntityColumn, value); }
        public virtual string ColBRow2Value { get => GetColumnValue<string>(ColBRow2ValueEntityColumn); set => SetColumnValue(ColBRow2ValueEntityColumn, value); }
        public virtual string ColCRow2Value { get => GetColumnValue<string>(ColCRow2ValueEntityColumn); set => SetColumnValue(ColCRow2ValueEntityColumn, value); }
    }

    public partial class SO_CustomerInfoConfig : SO_CustomerInfoConfigDataRow
    {
        public SO_CustomerInfoConfig(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static SO_CustomerInfoConfig Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<SO_CustomerInfoConfig>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
