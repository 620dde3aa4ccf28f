/*
 * Holds one static class of readonly strings, each the text shown for a permission under a field
 * named after it. Nothing here computes or changes them; callers simply read a field. Because they
 * are static readonly rather than const, code in other assemblies reads the current value at run
 * time instead of a copy fixed when it was built.
 */
namespace EntityServices.Constants
{
    // The readable name of each permission that the program checks, under the permission's stored name.
    public static class AppPermissionDisplayConstants
    {
        /// <summary>
        /// Fields are kept in alphabetical order. Each value is the field name's words in title
        /// case, with spaces for underscores: CAN_SEE_PRODUCT_COST gives "Can See Product Cost".
        /// </summary>
        public static readonly string ADD_BARCODE_TO_PRODUCT = "Add Barcode To Product";
        public static readonly string ALLOW_MANUAL_SKU_ENTRY = "Allow Manual SKU Entry";
        public static readonly string ALLOW_MERGE_DUPLICATE_CUSTOMERS = "Allow Merge Duplicate Customers";
        /// <summary>
        /// HO stays as written in the shown text, as AR does further down.
        /// </summary>
        public static readonly string CAN_ACCESS_HO_DASHBOARD = "Can Access HO Dashboard";
        public static readonly string CAN_ACCESS_HO_EMPLOYEE_LIST = "Can Access HO Employee List";
        public static readonly string CAN_ACCESS_HO_REPORTS = "Can Access HO Reports";
        public static readonly string CAN_ACCESS_HO_SETTINGS = "Can Access HO Settings";
        public static readonly string CAN_CHANGE_COST_ON_RECEIVING = "Can Change Cost On Receiving";
        public static readonly string CAN_CREATE_CUSTOMER = "Can Create Customer";
        public static readonly string CAN_DELETE_WEB_STORE_PRODUCT = "Can Delete Web Store Product";
        public static readonly string CAN_EDIT_CATALOG_PRICE_IN_LIST = "Can Edit Catalog Price In List";
        public static readonly string CAN_EDIT_WORKSTATION_SETTINGS = "Can Edit Workstation Settings";
        public static readonly string CAN_EDIT_WORK_ORDER_STATUSES = "Can Edit Work Order Statuses";
        public static readonly string CAN_MANAGE_COUPONS = "Can Manage Coupons";
        public static readonly string CAN_MANAGE_PROMOS = "Can Manage Promos";
        public static readonly string CAN_MANUALLY_ADJUST_QTY = "Can Manually Adjust Qty";
        public static readonly string CAN_MASS_EDIT_INACTIVE_STATUS = "Can Mass Edit Inactive Status";
        public static readonly string CAN_MODIFY_ANY_TRANSFER = "Can Modify Any Transfer";
        public static readonly string CAN_SEE_PRODUCT_COST = "Can See Product Cost";
        public static readonly string CREATE_MODIFY_TRANSFER = "Create Modify Transfer";
        public static readonly string CREATE_NEW_PRODUCT = "Create New Product";
        public static readonly string EDIT_PRODUCT = "Edit Product";
        public static readonly string EDIT_PRODUCT_DETAILS = "Edit Product Details";
        public static readonly string MANAGE_PRINTER_LAYOUTS = "Manage Printer Layouts";
        public static readonly string MANUAL_EDIT_AR = "Manual Edit AR";
        public static readonly string MODIFY_COMPANY_SETTINGS = "Modify Company Settings";
        public static readonly string MODIFY_CUSTOMER_FINANCE = "Modify Customer Finance";
        public static readonly string REMOVE_BARCODE_TO_PRODUCT = "Remove Barcode To Product";
        /// <summary>
        /// The one value that breaks the pattern: AVG is spelled out as "Average" in the text.
        /// </summary>
        public static readonly string UPDATE_AVG_COST = "Update Average Cost";
    }
}
