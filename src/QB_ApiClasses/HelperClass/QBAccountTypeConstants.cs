/*
 * Account type names held as plain strings, one constant per type, for code that names or compares
 * QuickBooks account types.
 */
namespace HeadOffice2_5.QB_ApiClasses.HelperClass
{
    public class QBAccountTypeConstants
    {
        public const string ACCOUNTS_PAYABLE = "Accounts Payable";
        public const string ACCOUNTS_RECEIVIABLE = "Accounts Receivable";
        public const string BANK = "Bank";
        /// <summary>
        /// This value uses lowercase "of". The constant with the same name in QbAccountConstants
        /// uses "Of", so an ordinal comparison treats the two as different.
        /// </summary>
        public const string COST_OF_GOODS_SOLD = "Cost of Goods Sold";
        public const string CREDIT_CARD = "Credit Card";
        public const string EQUITY = "Equity";
        public const string EXPENSE = "Expense";
        public const string FIXED_ASSET = "Fixed Asset";
        public const string INCOME = "Income";
        public const string LONG_TERM_LIABILITY = "Long Term Liability";
        public const string OTHER_CURRENT_ASSET = "Other Current Asset";
        public const string OTHER_CURRENT_LIABILITY = "Other Current Liability";
        public const string OTHER_EXPENSE = "Other Expense";
        public const string OTHER_INCOME = "Other Income";
    }
}
