/*
 * Builds a summary from a Zout record plus names looked up elsewhere for the company, inventory
 * group and workstation. The constructor copies the time window and the tender totals. Department
 * and hourly sales, the employee username and the UseCashAdvantage flag are left for the caller to
 * set afterwards.
 */
using System;
using System.Collections.Generic;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class ZoutViewModel : BaseViewModel
    {
        public ZoutViewModel(Zout zout, string companyName, viewInvGroupDetailsViewModel invGroup, string workstationName)
        {
            Id = zout.Id;
            CompanyName = companyName;
            // A null invGroup gives a null InvGroupName instead of throwing.
            InvGroupName = invGroup?.InvGroupName;
            WorkstationId = zout.WorkstationId;
            WorkstationName = workstationName;
            // StartTime, EndTime and WorkstationId are nullable here, so null values from the
            // record pass through unchanged.
            StartTime = zout.StartTime;
            EndTime = zout.EndTime;
            CashTotal = zout.CashTotal;
            TotalDenomAmount = zout.TotalDenomAmount;
            CreditCardTotal = zout.CreditCardTotal;
            CheckTotal = zout.CheckTotal;
            // Copied as stored on the record, not recomputed from CashTotal and TotalDenomAmount.
            CashDiscrepency = zout.CashDiscrepency;
        }
        public long Id { get => Get<long>(); set => Set(value); }
        public string CompanyName { get => Get<string>(); set => Set(value); }
        public string InvGroupName { get => Get<string>(); set => Set(value); }
        public string WorkstationName { get => Get<string>(); set => Set(value); }
        public decimal CashTotal { get => Get<decimal>(); set => Set(value); }
        public decimal TotalDenomAmount { get => Get<decimal>(); set => Set(value); }
        public decimal CreditCardTotal { get => Get<decimal>(); set => Set(value); }
        public decimal CheckTotal { get => Get<decimal>(); set => Set(value); }
        public decimal CashDiscrepency { get => Get<decimal>(); set => Set(value); }
        /// <summary>
        /// Read through GetList like the other list properties, and nothing in the constructor
        /// assigns it.
        /// </summary>
        public List<DepartmentSalesViewModel> DepartmentSales { get => GetList<List<DepartmentSalesViewModel>>(); set => Set(value); }
        public string EmployeeUsername { get => Get<string>(); set => Set(value); }
        public DateTime? EndTime { get => Get<DateTime?>(); set => Set(value); }
        public List<HourlySalesViewModel> HourlySales { get => GetList<List<HourlySalesViewModel>>(); set => Set(value); }
        public DateTime? StartTime { get => Get<DateTime?>(); set => Set(value); }
        public bool UseCashAdvantage { get => Get<bool>(); set => Set(value); }
        public long? WorkstationId { get => Get<long?>(); set => Set(value); }
    }
}
