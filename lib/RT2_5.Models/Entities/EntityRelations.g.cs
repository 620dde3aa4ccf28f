// Generated: the relations between the entity types, parent column to child column.
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public static class EntityRelations
    {
        public static readonly EntityRelation ASPDNSF_Order_ASPDNSF_OrderItems = new EntityRelation("ASPDNSF_Order_ASPDNSF_OrderItems", ASPDNSF_OrderDataRow.ASPDNSF_OrderIdEntityColumn, ASPDNSF_OrderItemDataRow.ASPDNSF_OrderIdEntityColumn);
        public static readonly EntityRelation AWSS3_CompanyInfo = new EntityRelation("AWSS3_CompanyInfo", AWSS3DataRow.AWSS3IdEntityColumn, CompanyInfoDataRow.AWSS3IdEntityColumn);
        public static readonly EntityRelation Api2Cart_Product_Api2Cart_Variant = new EntityRelation("Api2Cart_Product_Api2Cart_Variant", Api2Cart_ProductDataRow.Api2Cart_ProductIdEntityColumn, Api2Cart_VariantDataRow.Api2Cart_ProductIdEntityColumn);
        public static readonly EntityRelation AppPermission_SecurityGroupPermission = new EntityRelation("AppPermission_SecurityGroupPermission", AppPermissionDataRow.AppPermissionIdEntityColumn, SecurityGroupPermissionDataRow.AppPermissionIdEntityColumn);
        public static readonly EntityRelation Brand_Product = new EntityRelation("Brand_Product", BrandDataRow.BrandIdEntityColumn, ProductDataRow.BrandIdEntityColumn);
        public static readonly EntityRelation Cashier_Transaction = new EntityRelation("Cashier_Transaction", EmployeeDataRow.EmployeeIdEntityColumn, TransactionDataRow.CashierIdEntityColumn);
        public static readonly EntityRelation Category_Product = new EntityRelation("Category_Product", CategoryDataRow.CategoryIdEntityColumn, ProductDataRow.CategoryIdEntityColumn);
        public static readonly EntityRelation ColorTemplate_ColorTemplateItem = new EntityRelation("ColorTemplate_ColorTemplateItem", ColorTemplateDataRow.ColorTemplateIdEntityColumn, ColorTemplateItemDataRow.ColorTemplateIdEntityColumn);
        public static readonly EntityRelation CompanyInfo_PurchaseOrder = new EntityRelation("CompanyInfo_PurchaseOrder", CompanyInfoDataRow.CompanyCodeEntityColumn, PurchaseOrderDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CustomerCompany_CustomerCompanyAddress = new EntityRelation("CustomerCompany_CustomerCompanyAddress", CustomerCompanyDataRow.CustomerCompanyIdEntityColumn, CustomerCompanyAddressDataRow.CustomerCompanyIdEntityColumn);
        public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation("Customer_CustomerAddress", CustomerDataRow.CustomerIdEntityColumn, CustomerAddressDataRow.CustomerIdEntityColumn);
        public static readonly EntityRelation Customer_Transaction = new EntityRelation("Customer_Transaction", CustomerDataRow.CustomerIdEntityColumn, TransactionDataRow.CustomerIdEntityColumn);
        public static readonly EntityRelation Department_Product = new EntityRelation("Department_Product", DepartmentDataRow.DepartmentIdEntityColumn, ProductDataRow.DepartmentIdEntityColumn);
        public static readonly EntityRelation Employee_EmployeeAssignStore = new EntityRelation("Employee_EmployeeAssignStore", EmployeeDataRow.EmployeeIdEntityColumn, EmployeeAssignStoreDataRow.EmployeeIdEntityColumn);
        public static readonly EntityRelation InvGroup_Transaction = new EntityRelation("InvGroup_Transaction", InvGroupDataRow.InvGroupIdEntityColumn, TransactionDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvGroup_Workstation = new EntityRelation("InvGroup_Workstation", InvGroupDataRow.InvGroupIdEntityColumn, WorkstationDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvStoreQty_InvStoreQtyAudit = new EntityRelation("InvStoreQty_InvStoreQtyAudit", InvStoreQtyDataRow.InvStoreQtyIdEntityColumn, InvStoreQtyAuditDataRow.InvStoreQtyIdEntityColumn);
        public static readonly EntityRelation OrderStatus_PurchaseOrder = new EntityRelation("OrderStatus_PurchaseOrder", OrderStatusDataRow.OrderStatusIdEntityColumn, PurchaseOrderDataRow.OrderStatusIdEntityColumn);
        public static readonly EntityRelation OrderType_PurchaseOrder = new EntityRelation("OrderType_PurchaseOrder", OrderTypeDataRow.OrderTypeIdEntityColumn, PurchaseOrderDataRow.OrderTypeIdEntityColumn);
        public static readonly EntityRelation PrinterLayout_WorkstationPrinterLayout = new EntityRelation("PrinterLayout_WorkstationPrinterLayout", PrinterLayoutDataRow.PrinterLayoutIdEntityColumn, WorkstationPrinterLayoutDataRow.PrinterLayoutIdEntityColumn);
        public static readonly EntityRelation ProductStatus_Product = new EntityRelation("ProductStatus_Product", ProductStatusDataRow.ProductStatusIdEntityColumn, ProductDataRow.ProductStatusIdEntityColumn);
        public static readonly EntityRelation ProductType_Product = new EntityRelation("ProductType_Product", ProductTypeDataRow.ProductTypeIdEntityColumn, ProductDataRow.ProductTypeIdEntityColumn);
        public static readonly EntityRelation ProductVendor_PurchaseOrderDetail = new EntityRelation("ProductVendor_PurchaseOrderDetail", ProductVendorDataRow.ProductVendorIdEntityColumn, PurchaseOrderDetailDataRow.ProductVendorIdEntityColumn);
        public static readonly EntityRelation Product_DefectiveItem = new EntityRelation("Product_DefectiveItem", ProductDataRow.ProductIdEntityColumn, DefectiveItemDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_InvStoreQty = new EntityRelation("Product_InvStoreQty", ProductDataRow.ProductIdEntityColumn, InvStoreQtyDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_ProductVendor = new EntityRelation("Product_ProductVendor", ProductDataRow.ProductIdEntityColumn, ProductVendorDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation PurchaseOrderDetail_FillRequestSo = new EntityRelation("PurchaseOrderDetail_FillRequestSo", PurchaseOrderDetailDataRow.PurchaseOrderDetailIdEntityColumn, FillRequestSoDataRow.PurchaseOrderDetailIdEntityColumn);
        public static readonly EntityRelation PurchaseOrderDetail_ReceivingDetail = new EntityRelation("PurchaseOrderDetail_ReceivingDetail", PurchaseOrderDetailDataRow.PurchaseOrderDetailIdEntityColumn, ReceivingDetailDataRow.PurchaseOrderDetailIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_POInvoice = new EntityRelation("PurchaseOrder_POInvoice", PurchaseOrderDataRow.PurchaseOrderIdEntityColumn, POInvoiceDataRow.PurchaseOrderIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_PurchaseOrderDetail = new EntityRelation("PurchaseOrder_PurchaseOrderDetail", PurchaseOrderDataRow.PurchaseOrderIdEntityColumn, PurchaseOrderDetailDataRow.PurchaseOrderIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_Receiving = new EntityRelation("PurchaseOrder_Receiving", PurchaseOrderDataRow.PurchaseOrderIdEntityColumn, ReceivingDataRow.PurchaseOrderIdEntityColumn);
        public static readonly EntityRelation Receiving_Notification = new EntityRelation("Receiving_Notification", ReceivingDataRow.ReceivingIdEntityColumn, NotificationDataRow.ReceivingIdEntityColumn);
        public static readonly EntityRelation Receiving_ReceivingDetail = new EntityRelation("Receiving_ReceivingDetail", ReceivingDataRow.ReceivingIdEntityColumn, ReceivingDetailDataRow.ReceivingIdEntityColumn);
        public static readonly EntityRelation SecurityGroup_SecurityGroupPermission = new EntityRelation("SecurityGroup_SecurityGroupPermission", SecurityGroupDataRow.SecurityGroupIdEntityColumn, SecurityGroupPermissionDataRow.SecurityGroupIdEntityColumn);
        public static readonly EntityRelation SerialNumber_TransactionDetail = new EntityRelation("SerialNumber_TransactionDetail", SerialNumberDataRow.SerialNumberIdEntityColumn, TransactionDetailDataRow.SerialNumberIdEntityColumn);
        public static readonly EntityRelation ServicedItem_WorkOrder = new EntityRelation("ServicedItem_WorkOrder", ServicedItemDataRow.ServicedItemIdEntityColumn, WorkOrderDataRow.ServicedItemIdEntityColumn);
        public static readonly EntityRelation SizeTemplate_SizeTemplateItem = new EntityRelation("SizeTemplate_SizeTemplateItem", SizeTemplateDataRow.SizeTemplateIdEntityColumn, SizeTemplateItemDataRow.SizeTemplateIdEntityColumn);
        public static readonly EntityRelation SubCategory_Product = new EntityRelation("SubCategory_Product", SubCategoryDataRow.SubCategoryIdEntityColumn, ProductDataRow.SubCategoryIdEntityColumn);
        public static readonly EntityRelation TaxRate_TransactionDetail = new EntityRelation("TaxRate_TransactionDetail", TaxRateDataRow.TaxRateIdEntityColumn, TransactionDetailDataRow.TaxRateIdEntityColumn);
        public static readonly EntityRelation TransactionDetail_TransactionCommission = new EntityRelation("TransactionDetail_TransactionCommission", TransactionDetailDataRow.TransactionDetailIdEntityColumn, TransactionCommissionDataRow.TransactionDetailIdEntityColumn);
        public static readonly EntityRelation Transaction_Api2Cart_Order = new EntityRelation("Transaction_Api2Cart_Order", TransactionDataRow.TransactionIdEntityColumn, Api2Cart_OrderDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_ReceiptTender = new EntityRelation("Transaction_ReceiptTender", TransactionDataRow.TransactionIdEntityColumn, ReceiptTenderDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_TransactionDetail = new EntityRelation("Transaction_TransactionDetail", TransactionDataRow.TransactionIdEntityColumn, TransactionDetailDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_TransactionShippingDetail = new EntityRelation("Transaction_TransactionShippingDetail", TransactionDataRow.TransactionIdEntityColumn, TransactionShippingDetailDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transfer_Notification = new EntityRelation("Transfer_Notification", TransferDataRow.TransferIdEntityColumn, NotificationDataRow.TransferIdEntityColumn);
        public static readonly EntityRelation Transfer_TransferDetail = new EntityRelation("Transfer_TransferDetail", TransferDataRow.TransferIdEntityColumn, TransferDetailDataRow.TransferIdEntityColumn);
        public static readonly EntityRelation Vendor_ProductVendor = new EntityRelation("Vendor_ProductVendor", VendorDataRow.VendorIdEntityColumn, ProductVendorDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation Vendor_PurchaseOrder = new EntityRelation("Vendor_PurchaseOrder", VendorDataRow.VendorIdEntityColumn, PurchaseOrderDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation WorkOrder_WorkOrderDetail = new EntityRelation("WorkOrder_WorkOrderDetail", WorkOrderDataRow.WorkOrderIdEntityColumn, WorkOrderDetailDataRow.WorkOrderIdEntityColumn);
    }
}
