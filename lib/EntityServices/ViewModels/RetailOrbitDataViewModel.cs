/*
 * Holds one line of Retail Orbit data, built either from a single stored row or from totals a
 * caller has already summed for a class. The single-row path copies the row's fields and keeps the
 * row itself in Entry. The summed path takes every figure as an argument and leaves Entry, Id and
 * OnOrderPrice unassigned. Both paths store the record type as text, so 1 becomes "1". Only the
 * summed path fills ClassName, DepartmentName and the on-hand, received and sales figures.
 */
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    public class RetailOrbitDataViewModel : BaseViewModel
    {
        // One row of the Retail Orbit data; the record type is 2 for a row with goods on order, else 1 (summary data).
        public RetailOrbitDataViewModel(procRetailOrbitData entry) : this(null, 0, entry, entry.OnOrderPrice > 0 ? 2 : 1)
        {
        }
        /// <summary>
        /// Takes the row's figures as they stand, with the client and company codes supplied by the
        /// caller; the one-argument constructor passes null and 0 for them. A null entry throws at
        /// the first field read.
        /// </summary>
        public RetailOrbitDataViewModel(string clientCode, long companyCode, procRetailOrbitData entry, int recordType)
        {
            ClientCode = clientCode;
            CompanyCode = companyCode;
            Entry = entry;
            Id = entry.Id;
            ClassCode = entry.ClassCode;
            // The location code and the location name both take the inventory group's name, so for
            // a single row the two read the same.
            LocationCode = entry.InvGroupName;
            LocationName = entry.InvGroupName;
            YearMonth = entry.YearMonth;
            MarkdownAmount = entry.TotalDiscounts;
            InventoryAdjustment = entry.InventoryAdjustment;
            OnOrderCost = entry.OnOrderCost;
            // The cast to int drops the fraction toward zero: an on-order price of 12.75 gives 12
            // here, while OnOrderRetail keeps 12.75.
            OnOrderPrice = (int)entry.OnOrderPrice;
            OnOrderRetail = entry.OnOrderPrice;
            // Missing transfer figures count as zero, so a null TransferIn or TransferOut is
            // stored as 0.
            TransferredIn = entry.TransferIn ?? 0;
            TransferredOut = entry.TransferOut ?? 0;
            VendorReturnCost = entry.VendorReturnCost;
            VendorReturnRetail = entry.VendorReturnRetail;
            RecordType = recordType.ToString();
        }
        // A class's rows summed into one.
        public RetailOrbitDataViewModel(RetailOrbitSetting settings, long companyCode, string classCode, string className, string departmentName, string locationCode, string locationName, string yearMonth,
            decimal markdownAmount, decimal inventoryAdjustment, decimal inventoryOnHand, decimal onHandCost, decimal onHandRetail, decimal onOrderCost, decimal onOrderRetail, decimal receivedRetail, decimal receivedCost,
            decimal sales, decimal transferredIn, decimal transferredOut, decimal vendorReturnRetail, decimal vendorReturnCost, int recordType)
        {
            // A null settings object gives a null client code instead of throwing; the company
            // code still comes from its own argument.
            ClientCode = settings?.ClientCode;
            CompanyCode = companyCode;
            ClassCode = classCode;
            ClassName = className;
            DepartmentName = departmentName;
            LocationCode = locationCode;
            LocationName = locationName;
            YearMonth = yearMonth;
            MarkdownAmount = markdownAmount;
            InventoryAdjustment = inventoryAdjustment;
            InventoryOnHand = inventoryOnHand;
            OnHandCost = onHandCost;
            OnHandRetail = onHandRetail;
            OnOrderCost = onOrderCost;
            OnOrderRetail = onOrderRetail;
            ReceivedRetail = receivedRetail;
            ReceivedCost = receivedCost;
            Sales = sales;
            TransferredIn = transferredIn;
            TransferredOut = transferredOut;
            VendorReturnRetail = vendorReturnRetail;
            VendorReturnCost = vendorReturnCost;
            RecordType = recordType.ToString();
        }
        public string ClassCode { get => Get<string>(); set => Set(value); }
        public string ClassName { get => Get<string>(); set => Set(value); }
        public string ClientCode { get => Get<string>(); set => Set(value); }
        public long CompanyCode { get => Get<long>(); set => Set(value); }
        public string DepartmentName { get => Get<string>(); set => Set(value); }
        /// <summary>
        /// Only the single-row constructor assigns this, so a summed line never carries the row it
        /// came from.
        /// </summary>
        public procRetailOrbitData Entry { get => Get<procRetailOrbitData>(); set => Set(value); }
        public long Id { get => Get<long>(); set => Set(value); }
        public decimal InventoryAdjustment { get => Get<decimal>(); set => Set(value); }
        public decimal InventoryOnHand { get => Get<decimal>(); set => Set(value); }
        public string LocationCode { get => Get<string>(); set => Set(value); }
        public string LocationName { get => Get<string>(); set => Set(value); }
        public decimal MarkdownAmount { get => Get<decimal>(); set => Set(value); }
        public decimal OnHandCost { get => Get<decimal>(); set => Set(value); }
        public decimal OnHandRetail { get => Get<decimal>(); set => Set(value); }
        public decimal OnOrderCost { get => Get<decimal>(); set => Set(value); }
        public int OnOrderPrice { get => Get<int>(); set => Set(value); }
        public decimal OnOrderRetail { get => Get<decimal>(); set => Set(value); }
        public decimal ReceivedCost { get => Get<decimal>(); set => Set(value); }
        public decimal ReceivedRetail { get => Get<decimal>(); set => Set(value); }
        public string RecordType { get => Get<string>(); set => Set(value); }
        public decimal Sales { get => Get<decimal>(); set => Set(value); }
        public decimal TransferredIn { get => Get<decimal>(); set => Set(value); }
        public decimal TransferredOut { get => Get<decimal>(); set => Set(value); }
        public decimal VendorReturnCost { get => Get<decimal>(); set => Set(value); }
        public decimal VendorReturnRetail { get => Get<decimal>(); set => Set(value); }
        public string YearMonth { get => Get<string>(); set => Set(value); }
    }
}
