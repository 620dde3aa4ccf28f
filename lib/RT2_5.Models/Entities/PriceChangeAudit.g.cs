// Generated entity columns of PriceChangeAudit (DevForce Classic shape).
using System;
using System.Data;
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public abstract partial class PriceChangeAuditDataRow : Entity
    {
        protected PriceChangeAuditDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "Id", typeof(long), true, true);
        public static readonly EntityColumn InvGroupIdEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "InvGroupId", typeof(long));
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "CompanyCode", typeof(long));
        public static readonly EntityColumn ChangedByEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ChangedBy", typeof(long));
        public static readonly EntityColumn ProductIdEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ProductId", typeof(long));
        public static readonly EntityColumn ModifiedFieldEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ModifiedField", typeof(string));
        public static readonly EntityColumn FieldModifierEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "FieldModifier", typeof(string));
        public static readonly EntityColumn ModifierFieldValueEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ModifierFieldValue", typeof(decimal));
        public static readonly EntityColumn OriginalModifiedFieldValueEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "OriginalModifiedFieldValue", typeof(decimal));
        public static readonly EntityColumn ResultingFieldValueEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ResultingFieldValue", typeof(decimal));
        public static readonly EntityColumn ValueForFormulaEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "ValueForFormula", typeof(decimal));
        public static readonly EntityColumn OperatorEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "Operator", typeof(string));
        public static readonly EntityColumn PercentUsedEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "PercentUsed", typeof(bool));
        public static readonly EntityColumn RoundedEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "Rounded", typeof(bool));
        public static readonly EntityColumn RoundedToValueEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "RoundedToValue", typeof(decimal));
        public static readonly EntityColumn RoundingDirectionEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "RoundingDirection", typeof(string));
        public static readonly EntityColumn CreateDateEntityColumn = new EntityColumn(typeof(PriceChangeAudit), "CreateDate", typeof(DateTime));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long InvGroupId { get => GetColumnValue<long>(InvGroupIdEntityColumn); set => SetColumnValue(InvGroupIdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual long ChangedBy { get => GetColumnValue<long>(ChangedByEntityColumn); set => SetColumnValue(ChangedByEntityColumn, value); }
        public virtual long ProductId { get => GetColumnValue<long>(ProductIdEntityColumn); set => SetColumnValue(ProductIdEntityColumn, value); }
        public virtual string ModifiedField { get => GetColumnValue<string>(ModifiedFieldEntityColumn); set => SetColumnValue(ModifiedFieldEntityColumn, value); }
        public virtual string FieldModifier { get => GetColumnValue<string>(FieldModifierEntityColumn); set => SetColumnValue(FieldModifierEntityColumn, value); }
        public virtual decimal ModifierFieldValue { get => GetColumnValue<decimal>(ModifierFieldValueEntityColumn); set => SetColumnValue(ModifierFieldValueEntityColumn, value); }
        public virtual decimal OriginalModifiedFieldValue { get => GetColumnValue<decimal>(OriginalModifiedFieldValueEntityColumn); set => SetColumnValue(OriginalModifiedFieldValueEntityColumn, value); }
        public virtual decimal ResultingFieldValue { get => GetColumnValue<decimal>(ResultingFieldValueEntityColumn); set => SetColumnValue(ResultingFieldValueEntityColumn, value); }
        public virtual decimal ValueForFormula { get => GetColumnValue<decimal>(ValueForFormulaEntityColumn); set => SetColumnValue(ValueForFormulaEntityColumn, value); }
        public virtual string Operator { get => GetColumnValue<string>(OperatorEntityColumn); set => SetColumnValue(OperatorEntityColumn, value); }
        public virtual bool PercentUsed { get => GetColumnValue<bool>(PercentUsedEntityColumn); set => SetColumnValue(PercentUsedEntityColumn, value); }
        public virtual bool Rounded { get => GetColumnValue<bool>(RoundedEntityColumn); set => SetColumnValue(RoundedEntityColumn, value); }
        public virtual decimal RoundedToValue { get => GetColumnValue<decimal>(RoundedToValueEntityColumn); set => SetColumnValue(RoundedToValueEntityColumn, value); }
        public virtual string RoundingDirection { get => GetColumnValue<string>(RoundingDirectionEntityColumn); set => SetColumnValue(RoundingDirectionEntityColumn, value); }
        public virtual DateTime CreateDate { get => GetColumnValue<DateTime>(CreateDateEntityColumn); set => SetColumnValue(CreateDateEntityColumn, value); }
    }

    public partial class PriceChangeAudit : PriceChangeAuditDataRow
    {
        public PriceChangeAudit(DataRowBuilder rowBuilder) : base(rowBuilder) { }
    }
}
