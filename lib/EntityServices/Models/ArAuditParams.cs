using IdeaBlade.Persistence;
using RT2_5.Models;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace EntityServices.Models
{
    // Kinds of AR entries that belong to no sale.
    public enum ArNonTransType
    {
        OnAccount = 1
    }

    // What an AR audit row is made from: the customer, the amounts and where the entry was taken.
    public class ArAuditParams
    {
        public ArAuditParams(PersistenceManager pm, Customer customer, ILoggingService logger, ExCoreInfo info)
        {
            PersistenceManager = pm;
            Customer = customer;
            Logger = logger;
            Info = info;
        }
        public PersistenceManager PersistenceManager { get; }
        public Customer Customer { get; }
        public ILoggingService Logger { get; }
        public ExCoreInfo Info { get; }
        public decimal ChargeAmount { get; set; }
        public decimal PaymentAmount { get; set; }
        public long InvGroupId { get; set; }
        public long WorkstationId { get; set; }
        public long EmployeeId { get; set; }
        public int ArNonTransType { get; set; }
    }
}
