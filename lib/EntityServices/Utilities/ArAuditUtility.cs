/*
 * Builds one AR audit entity from the parameters and registers it with their persistence manager
 * without saving it, so the caller's later save writes it. The customer's balance is only read
 * here and never changed.
 */
using System;
using EntityServices.Models;
using RT2_5.Models;

namespace EntityServices.Utilities
{
    public static class ArAuditUtility
    {
        // A new AR audit row of the customer: the balance before, the charge and payment, and the balance after.
        public static ArAudit CreateArAuditRecord(ArAuditParams param)
        {
            var audit = param.PersistenceManager.CreateEntity<ArAudit>();
            audit.CustomerCode = param.Customer.CustomerCode;
            audit.InitialBalance = param.Customer.ARBalance;
            audit.ChargeAmount = param.ChargeAmount;
            audit.PaymentAmount = param.PaymentAmount;
            // For example, a balance of 100 with a charge of 40 and a payment of 25 gives 115,
            // while the customer's ARBalance itself stays 100.
            audit.ResultingBalance = param.Customer.ARBalance + param.ChargeAmount - param.PaymentAmount;
            audit.InvGroupId = param.InvGroupId;
            audit.WorkstationId = param.WorkstationId;
            audit.EmployeeId = param.EmployeeId;
            audit.ArNonTransType = param.ArNonTransType;
            // Both stamps take one reading of the clock, so they are always equal.
            audit.CreateDate = audit.LocalTimeStamp = DateTime.Now;
            param.PersistenceManager.AddEntity(audit);
            param.Logger?.LogTrace("Created ArAudit", param.Info?.LoggingLevel);
            return audit;
        }
    }
}
