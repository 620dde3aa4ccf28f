/*
 * Fixed account name strings shared by the QuickBooks export code, so each use of an account name
 * has the same spelling and casing.
 */
namespace HeadOffice2_5.QBExportClasses
{
    public class QbAccountConstants
    {
        public const string ACCOUNTS_PAYABLE = "Accounts Payable";
        public const string COST_OF_GOODS_SOLD = "Cost Of Goods Sold";
        public const string INVENTORY_ASSET = "Inventory Asset";        
        public const string MERCHANDISE_SALES = "Merchandise Sales";
        public const string RECEIPT_INVENTORY = "Receipt Inventory";
        public const string SALES_TAX = "Sales Tax";
        public const string SUBTOTAL = "SubTotal";
        /// <summary>
        /// The constant name is singular but its value is the plural "Total Discounts".
        /// </summary>
        public const string TOTAL_DISCOUNT = "Total Discounts";
    }
}
