// The values of one loyalty-points audit row, gathered before LoyaltyAudit.Create writes it.
namespace RT2_5.Models.Unmapped
{
    public class LoyaltyAuditParams
    {
        public long CustomerCode { get; set; }
        public decimal PointsBefore { get; set; }
        public decimal PointsChanged { get; set; }
        public decimal PointsAfter => PointsBefore + PointsChanged;
        public string AuditType { get; set; }
        public long EmployeeId { get; set; }
        public long? TransactionId { get; set; }
    }
}
