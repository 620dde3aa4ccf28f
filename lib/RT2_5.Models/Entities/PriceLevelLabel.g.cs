// Generated entity columns of PriceLevelLabel (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class PriceLevelLabelDataRow : Entity
    {
        protected PriceLevelLabelDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "CompanyCode", typeof(long));
        public static readonly EntityColumn PL1LabelEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "PL1Label", typeof(string));
        public static readonly EntityColumn PL2LabelEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "PL2Label", typeof(string));
        public static readonly EntityColumn PL3LabelEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "PL3Label", typeof(string));
        public static readonly EntityColumn PL4LabelEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "PL4Label", typeof(string));
        public static readonly EntityColumn PL5LabelEntityColumn = new EntityColumn(typeof(PriceLevelLabel), "PL5Label", typeof(string));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual string PL1Label { get => GetColumnValue<string>(PL1LabelEntityColumn); set => SetColumnValue(PL1LabelEntityColumn, value); }
        public virtual string PL2Label { get => GetColumnValue<string>(PL2LabelEntityColumn); set => SetColumnValue(PL2LabelEntityColumn, value); }
        public virtual string PL3Label { get => GetColumnValue<string>(PL3LabelEntityColumn); set => SetColumnValue(PL3LabelEntityColumn, value); }
        public virtual string PL4Label { get => GetColumnValue<string>(PL4LabelEntityColumn); set => SetColumnValue(PL4LabelEntityColumn, value); }
        public virtual string PL5Label { get => GetColumnValue<string>(PL5LabelEntityColumn); set => SetColumnValue(PL5LabelEntityColumn, value); }
    }

    public partial class PriceLevelLabel : PriceLevelLabelDataRow
    {
        public PriceLevelLabel(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static PriceLevelLabel Create(PersistenceManager manager, long companyCode, string pl1Label, string pl2Label, string pl3Label, string pl4Label, string pl5Label, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PriceLevelLabel>(manager, logger, logging, e => { e.CompanyCode = companyCode; e.PL1Label = pl1Label; e.PL2Label = pl2Label; e.PL3Label = pl3Label; e.PL4Label = pl4Label; e.PL5Label = pl5Label; });
        }
    }
}
