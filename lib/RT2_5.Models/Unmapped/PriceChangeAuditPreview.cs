// One price change as a screen or wizard worked it out: the field, the formula used and the old and new values.
namespace RT2_5.Models.Unmapped
{
    public class PriceChangeAuditPreview
    {
        public long CompanyCode { get; set; }
        public long ChangedBy { get; set; }
        public long ProductId { get; set; }
        public string ModifiedField { get; set; }
        public string FieldModifier { get; set; }
        public decimal ModifierFieldValue { get; set; }
        public decimal OriginalModifiedFieldValue { get; set; }
        public decimal ResultingFieldValue { get; set; }
        public decimal ValueForFormula { get; set; }
        public string Operator { get; set; }
        public bool PercentUsed { get; set; }
        public bool Rounded { get; set; }
        public decimal RoundedToValue { get; set; }
        public string RoundingDirection { get; set; }
    }
}
