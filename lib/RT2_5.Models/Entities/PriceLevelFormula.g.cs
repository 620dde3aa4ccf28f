// Generated entity columns of PriceLevelFormula (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;

namespace RT2_5.Models
{
    public abstract partial class PriceLevelFormulaDataRow : Entity
    {
        protected PriceLevelFormulaDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "Id", typeof(long), true, true);
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "ProductId", typeof(long?));
        public static readonly EntityColumn PriceLevelEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "PriceLevel", typeof(int));
        public static readonly EntityColumn BaseFieldEnumEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "BaseFieldEnum", typeof(decimal));
        public static readonly EntityColumn RoundEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "Round", typeof(bool));
        public static readonly EntityColumn RoundToNearestEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "RoundToNearest", typeof(decimal));
        public static readonly EntityColumn PercentModifierEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "PercentModifier", typeof(decimal));
        public static readonly EntityColumn OperatorEnumEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "OperatorEnum", typeof(decimal));
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "InvGroupId", typeof(long?));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PriceLevelFormula), "CompanyCode", typeof(long));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long? ProductId { get => GetColumnValue<long?>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual int PriceLevel { get => GetColumnValue<int>(PriceLevelEntityColumn); set => SetColumnValue(PriceLevelEntityColumn, value); }
        public virtual decimal BaseFieldEnum { get => GetColumnValue<decimal>(BaseFieldEnumEntityColumn); set => SetColumnValue(BaseFieldEnumEntityColumn, value); }
        public virtual bool Round { get => GetColumnValue<bool>(RoundEntityColumn); set => SetColumnValue(RoundEntityColumn, value); }
        public virtual decimal RoundToNearest { get => GetColumnValue<decimal>(RoundToNearestEntityColumn); set => SetColumnValue(RoundToNearestEntityColumn, value); }
        public virtual decimal PercentModifier { get => GetColumnValue<decimal>(PercentModifierEntityColumn); set => SetColumnValue(PercentModifierEntityColumn, value); }
        public virtual decimal OperatorEnum { get => GetColumnValue<decimal>(OperatorEnumEntityColumn); set => SetColumnValue(OperatorEnumEntityColumn, value); }
        public virtual long? InvGroupId { get => GetColumnValue<long?>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
    }

    public partial class PriceLevelFormula : PriceLevelFormulaDataRow
    {
        public PriceLevelFormula(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static PriceLevelFormula Create(PersistenceManager manager, long companyCode, ILoggingService logger = null, object logging = null)
        {
            return EntityFactory.Add<PriceLevelFormula>(manager, logger, logging, e => { e.CompanyCode = companyCode; });
        }
    }
}
