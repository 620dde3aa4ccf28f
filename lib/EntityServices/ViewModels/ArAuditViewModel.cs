using System;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ArAuditViewModel : BaseViewModel
    {
        public ArAuditViewModel()
        {
        }
        public ArAuditViewModel(ArAudit arAudit)
        {
            ChargeAmount = arAudit.ChargeAmount;
            CreateDate = arAudit.CreateDate;
            Id = arAudit.Id;
            InitialBalance = arAudit.InitialBalance;
            LocalTimeStamp = arAudit.LocalTimeStamp;
            PaymentAmount = arAudit.PaymentAmount;
            ResultingBalance = arAudit.ResultingBalance;
            TransactionId = arAudit.TransactionId;
        }
        public ArAuditViewModel(viewArAudit row)
        {
            ChargeAmount = row.ChargeAmount;
            CreateDate = row.CreateDate;
            Id = row.Id;
            InitialBalance = row.InitialBalance;
            LocalTimeStamp = row.LocalTimeStamp;
            PaymentAmount = row.PaymentAmount;
            ResultingBalance = row.ResultingBalance;
            TransactionId = row.TransactionId;
        }
        public decimal ChargeAmount { get => Get<decimal>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public DateTime CreateDate { get => Get<DateTime>(); set => Set(value); }
        public long CustomerCode { get => Get<long>(); set => Set(value); }
        public string CustomerId { get => Get<string>(); set => Set(value); }
        public string Email { get => Get<string>(); set => Set(value); }
        public long EmployeeId { get => Get<long>(); set => Set(value); }
        public string EmployeeUsername { get => Get<string>(); set => Set(value); }
        public string FirstName { get => Get<string>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public decimal InitialBalance { get => Get<decimal>(); set => Set(value); }
        public long InvGroupId { get => Get<long>(); set => Set(value); }
        public string LastName { get => Get<string>(); set => Set(value); }
        public DateTime LocalTimeStamp { get => Get<DateTime>(); set => Set(value); }
        public DateTime ModifyDate { get => Get<DateTime>(); set => Set(value); }
        public decimal PaymentAmount { get => Get<decimal>(); set => Set(value); }
        public string Phone { get => Get<string>(); set => Set(value); }
        public decimal ResultingBalance { get => Get<decimal>(); set => Set(value); }
        public string StoreName { get => Get<string>(); set => Set(value); }
        public long? TransactionId { get => Get<long?>(); set => Set(value); }
        public string TransactionNumber { get => Get<string>(); set => Set(value); }
        public long WorkstationId { get => Get<long>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
    }
}
