// Generated: the relations between the entity types, parent column to child column.
using IdeaBlade.Persistence;

namespace RT2_5.Models
{
    public static class EntityRelations
    {
        public static readonly EntityRelation ASPDNSF_Order_ASPDNSF_OrderItems = new EntityRelation("ASPDNSF_Order_ASPDNSF_OrderItems", ASPDNSF_OrderDataRow.IdEntityColumn, ASPDNSF_OrderItemDataRow.ASPDNSF_OrderIdEntityColumn);
        public static readonly EntityRelation AWSS3_CompanyInfo = new EntityRelation("AWSS3_CompanyInfo", AWSS3DataRow.IdEntityColumn, CompanyInfoDataRow.AWSS3IdEntityColumn);
        public static readonly EntityRelation Api2Cart_Product_Api2Cart_Variant = new EntityRelation("Api2Cart_Product_Api2Cart_Variant", Api2Cart_ProductDataRow.IdEntityColumn, Api2Cart_VariantDataRow.Api2Cart_ProductIdEntityColumn);
        public static readonly EntityRelation AppPermission_SecurityGroupPermission = new EntityRelation("AppPermission_SecurityGroupPermission", AppPermissionDataRow.IdEntityColumn, SecurityGroupPermissionDataRow.AppPermissionIdEntityColumn);
        public static readonly EntityRelation Bundle_BundleItem = new EntityRelation("Bundle_BundleItem", BundleDataRow.IdEntityColumn, BundleItemDataRow.BundleIdEntityColumn);
        public static readonly EntityRelation Brand_Product = new EntityRelation("Brand_Product", BrandDataRow.IdEntityColumn, ProductDataRow.BrandIdEntityColumn);
        public static readonly EntityRelation Cashier_Transaction = new EntityRelation("Cashier_Transaction", EmployeeDataRow.IdEntityColumn, TransactionDataRow.CashierEntityColumn);
        public static readonly EntityRelation Category_Product = new EntityRelation("Category_Product", CategoryDataRow.IdEntityColumn, ProductDataRow.CategoryIdEntityColumn);
        public static readonly EntityRelation Category_SubCategory = new EntityRelation("Category_SubCategory", CategoryDataRow.IdEntityColumn, SubCategoryDataRow.CategoryIdEntityColumn);
        public static readonly EntityRelation ColorTemplate_ColorTemplateItem = new EntityRelation("ColorTemplate_ColorTemplateItem", ColorTemplateDataRow.IdEntityColumn, ColorTemplateItemDataRow.ColorTemplateIdEntityColumn);
        public static readonly EntityRelation CompanyInfo_CompanyLabel = new EntityRelation("CompanyInfo_CompanyLabel", CompanyInfoDataRow.CompanyCodeEntityColumn, CompanyLabelDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CompanyInfo_CompanySettings = new EntityRelation("CompanyInfo_CompanySettings", CompanyInfoDataRow.CompanyCodeEntityColumn, CompanySettingsDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CompanyInfo_InvGroup = new EntityRelation("CompanyInfo_InvGroup", CompanyInfoDataRow.CompanyCodeEntityColumn, InvGroupDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CompanyInfo_PurchaseOrder = new EntityRelation("CompanyInfo_PurchaseOrder", CompanyInfoDataRow.CompanyCodeEntityColumn, PurchaseOrderDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CompanyInfo_Receiving = new EntityRelation("CompanyInfo_Receiving", CompanyInfoDataRow.CompanyCodeEntityColumn, ReceivingDataRow.CompanyCodeEntityColumn);
        public static readonly EntityRelation CustomerCompany_CustomerCompanyAddress = new EntityRelation("CustomerCompany_CustomerCompanyAddress", CustomerCompanyDataRow.IdEntityColumn, CustomerCompanyAddressDataRow.CustomerCompanyIdEntityColumn);
        public static readonly EntityRelation Customer_CustomerAddress = new EntityRelation("Customer_CustomerAddress", CustomerDataRow.IdEntityColumn, CustomerAddressDataRow.CustomerIdEntityColumn);
        public static readonly EntityRelation Customer_Transaction = new EntityRelation("Customer_Transaction", CustomerDataRow.IdEntityColumn, TransactionDataRow.CustomerIdEntityColumn);
        public static readonly EntityRelation Department_Category = new EntityRelation("Department_Category", DepartmentDataRow.IdEntityColumn, CategoryDataRow.DepartmentIdEntityColumn);
        public static readonly EntityRelation Department_Product = new EntityRelation("Department_Product", DepartmentDataRow.IdEntityColumn, ProductDataRow.DepartmentIdEntityColumn);
        public static readonly EntityRelation Employee_EmployeeAssignStore = new EntityRelation("Employee_EmployeeAssignStore", EmployeeDataRow.IdEntityColumn, EmployeeAssignStoreDataRow.EmployeeIdEntityColumn);
        public static readonly EntityRelation InvGroup_InvGroupVendor = new EntityRelation("InvGroup_InvGroupVendor", InvGroupDataRow.IdEntityColumn, InvGroupVendorDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvGroup_Receiving = new EntityRelation("InvGroup_Receiving", InvGroupDataRow.IdEntityColumn, ReceivingDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvGroup_Transaction = new EntityRelation("InvGroup_Transaction", InvGroupDataRow.IdEntityColumn, TransactionDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvGroup_Workstation = new EntityRelation("InvGroup_Workstation", InvGroupDataRow.IdEntityColumn, WorkstationDataRow.InvGroupIdEntityColumn);
        public static readonly EntityRelation InvStoreQty_InvStoreQtyAudit = new EntityRelation("InvStoreQty_InvStoreQtyAudit", InvStoreQtyDataRow.IdEntityColumn, InvStoreQtyAuditDataRow.InvStoreQtyIdEntityColumn);
        public static readonly EntityRelation Notification_ReceivingEmployee = new EntityRelation("Notification_ReceivingEmployee", EmployeeDataRow.IdEntityColumn, NotificationDataRow.ReceivingEmployeeIdEntityColumn);
        public static readonly EntityRelation Notification_ReceivingInvGroup = new EntityRelation("Notification_ReceivingInvGroup", InvGroupDataRow.IdEntityColumn, NotificationDataRow.ReceivingInvGroupIdEntityColumn);
        public static readonly EntityRelation Notification_ReceivingWorkstation = new EntityRelation("Notification_ReceivingWorkstation", WorkstationDataRow.WorkstationIdEntityColumn, NotificationDataRow.ReceivingWorkstationIdEntityColumn);
        public static readonly EntityRelation Notification_SendingEmployee = new EntityRelation("Notification_SendingEmployee", EmployeeDataRow.IdEntityColumn, NotificationDataRow.SendingEmployeeIdEntityColumn);
        public static readonly EntityRelation Notification_SendingWorkstation = new EntityRelation("Notification_SendingWorkstation", WorkstationDataRow.WorkstationIdEntityColumn, NotificationDataRow.SendingWorkstationIdEntityColumn);
        public static readonly EntityRelation OpenToBuyPlan_OpenToBuyPlanShard = new EntityRelation("OpenToBuyPlan_OpenToBuyPlanShard", OpenToBuyPlanDataRow.IdEntityColumn, OpenToBuyPlanShardDataRow.OpenToBuyPlanIdEntityColumn);
        public static readonly EntityRelation OrderStatus_PurchaseOrder = new EntityRelation("OrderStatus_PurchaseOrder", OrderStatusDataRow.IdEntityColumn, PurchaseOrderDataRow.OrderStatusIdEntityColumn);
        public static readonly EntityRelation OrderType_PurchaseOrder = new EntityRelation("OrderType_PurchaseOrder", OrderTypeDataRow.IdEntityColumn, PurchaseOrderDataRow.OrderTypeIdEntityColumn);
        public static readonly EntityRelation PrinterLayout_WorkstationPrinterLayout = new EntityRelation("PrinterLayout_WorkstationPrinterLayout", PrinterLayoutDataRow.IdEntityColumn, WorkstationPrinterLayoutDataRow.PrinterLayoutIdEntityColumn);
        public static readonly EntityRelation ProductStatus_Product = new EntityRelation("ProductStatus_Product", ProductStatusDataRow.IdEntityColumn, ProductDataRow.ProductStatusIdEntityColumn);
        public static readonly EntityRelation ProductVendor_PurchaseOrderDetail = new EntityRelation("ProductVendor_PurchaseOrderDetail", ProductVendorDataRow.IdEntityColumn, PurchaseOrderDetailDataRow.ProductVendorIdEntityColumn);
        public static readonly EntityRelation ProductVendor_ReceivingDetail = new EntityRelation("ProductVendor_ReceivingDetail", ProductVendorDataRow.IdEntityColumn, ReceivingDetailDataRow.ProductVendorIdEntityColumn);
        public static readonly EntityRelation Product_DefectiveItem = new EntityRelation("Product_DefectiveItem", ProductDataRow.IdEntityColumn, DefectiveItemDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_InvStoreQty = new EntityRelation("Product_InvStoreQty", ProductDataRow.IdEntityColumn, InvStoreQtyDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_ProductBarcode = new EntityRelation("Product_ProductBarcode", ProductDataRow.IdEntityColumn, ProductBarcodeDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_ProductImage = new EntityRelation("Product_ProductImage", ProductDataRow.IdEntityColumn, ProductImageDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation Product_ProductVendor = new EntityRelation("Product_ProductVendor", ProductDataRow.IdEntityColumn, ProductVendorDataRow.ProductIdEntityColumn);
        public static readonly EntityRelation PurchaseOrderDetail_FillRequestSo = new EntityRelation("PurchaseOrderDetail_FillRequestSo", PurchaseOrderDetailDataRow.IdEntityColumn, FillRequestSoDataRow.PurchaseOrderDetailIdEntityColumn);
        public static readonly EntityRelation PurchaseOrderDetail_ReceivingDetail = new EntityRelation("PurchaseOrderDetail_ReceivingDetail", PurchaseOrderDetailDataRow.IdEntityColumn, ReceivingDetailDataRow.PurchaseOrderDetailIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_BillToInvGroup = new EntityRelation("PurchaseOrder_BillToInvGroup", InvGroupDataRow.IdEntityColumn, PurchaseOrderDataRow.BillToInvGroupIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_CreatingWorkstation = new EntityRelation("PurchaseOrder_CreatingWorkstation", WorkstationDataRow.WorkstationIdEntityColumn, PurchaseOrderDataRow.CreatingWorkstationIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_DestinationInvGroup = new EntityRelation("PurchaseOrder_DestinationInvGroup", InvGroupDataRow.IdEntityColumn, PurchaseOrderDataRow.DestinationInvGroupIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_InvStoreQtyAudit = new EntityRelation("PurchaseOrder_InvStoreQtyAudit", PurchaseOrderDataRow.IdEntityColumn, InvStoreQtyAuditDataRow.POIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_LockedByEmployee = new EntityRelation("PurchaseOrder_LockedByEmployee", EmployeeDataRow.IdEntityColumn, PurchaseOrderDataRow.LockedByEmployeeIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_LockedByWorkstation = new EntityRelation("PurchaseOrder_LockedByWorkstation", WorkstationDataRow.WorkstationIdEntityColumn, PurchaseOrderDataRow.LockedByWorkstationIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_POInvoice = new EntityRelation("PurchaseOrder_POInvoice", PurchaseOrderDataRow.IdEntityColumn, POInvoiceDataRow.PurchaseOrderIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_PurchaseOrderDetail = new EntityRelation("PurchaseOrder_PurchaseOrderDetail", PurchaseOrderDataRow.IdEntityColumn, PurchaseOrderDetailDataRow.PurchaseOrderIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_Receiving = new EntityRelation("PurchaseOrder_Receiving", PurchaseOrderDataRow.IdEntityColumn, ReceivingDataRow.POIdEntityColumn);
        public static readonly EntityRelation PurchaseOrder_WarehouseInvGroup = new EntityRelation("PurchaseOrder_WarehouseInvGroup", InvGroupDataRow.IdEntityColumn, PurchaseOrderDataRow.WarehouseInvGroupIdEntityColumn);
        public static readonly EntityRelation Receiving_Notification = new EntityRelation("Receiving_Notification", ReceivingDataRow.IdEntityColumn, NotificationDataRow.ReceivingIdEntityColumn);
        public static readonly EntityRelation Receiving_ReceivingDetail = new EntityRelation("Receiving_ReceivingDetail", ReceivingDataRow.IdEntityColumn, ReceivingDetailDataRow.ReceivingIdEntityColumn);
        public static readonly EntityRelation SecurityGroup_Employee = new EntityRelation("SecurityGroup_Employee", SecurityGroupDataRow.GroupNameEntityColumn, EmployeeDataRow.SecurityGroupNameEntityColumn);
        public static readonly EntityRelation SecurityGroup_SecurityGroupPermission = new EntityRelation("SecurityGroup_SecurityGroupPermission", SecurityGroupDataRow.IdEntityColumn, SecurityGroupPermissionDataRow.SecurityGroupIdEntityColumn);
        public static readonly EntityRelation SerialNumber_TransactionDetail = new EntityRelation("SerialNumber_TransactionDetail", SerialNumberDataRow.IdEntityColumn, TransactionDetailDataRow.SerialNumberIdEntityColumn);
        public static readonly EntityRelation ServicedItem_WorkOrder = new EntityRelation("ServicedItem_WorkOrder", ServicedItemDataRow.IdEntityColumn, WorkOrderDataRow.ServicedItemIdEntityColumn);
        public static readonly EntityRelation SizeTemplate_SizeTemplateItem = new EntityRelation("SizeTemplate_SizeTemplateItem", SizeTemplateDataRow.IdEntityColumn, SizeTemplateItemDataRow.SizeTemplateIdEntityColumn);
        public static readonly EntityRelation SpeedMenuPage_SpeedMenuPageItem = new EntityRelation("SpeedMenuPage_SpeedMenuPageItem", SpeedMenuPageDataRow.IdEntityColumn, SpeedMenuPageItemDataRow.SpeedMenuPageIdEntityColumn);
        public static readonly EntityRelation SpeedMenu_SpeedMenuPage = new EntityRelation("SpeedMenu_SpeedMenuPage", SpeedMenuDataRow.IdEntityColumn, SpeedMenuPageDataRow.SpeedMenuIdEntityColumn);
        public static readonly EntityRelation SubCategory_Product = new EntityRelation("SubCategory_Product", SubCategoryDataRow.IdEntityColumn, ProductDataRow.SubCategoryIdEntityColumn);
        public static readonly EntityRelation TaxRate_TransactionDetail = new EntityRelation("TaxRate_TransactionDetail", TaxRateDataRow.IdEntityColumn, TransactionDetailDataRow.TaxRateIdEntityColumn);
        public static readonly EntityRelation TransactionDetail_TransactionCommission = new EntityRelation("TransactionDetail_TransactionCommission", TransactionDetailDataRow.IdEntityColumn, TransactionCommissionDataRow.TransactionDetailIdEntityColumn);
        public static readonly EntityRelation Transaction_Api2Cart_Order = new EntityRelation("Transaction_Api2Cart_Order", TransactionDataRow.IdEntityColumn, Api2Cart_OrderDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_ReceiptTender = new EntityRelation("Transaction_ReceiptTender", TransactionDataRow.IdEntityColumn, ReceiptTenderDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_TransactionDetail = new EntityRelation("Transaction_TransactionDetail", TransactionDataRow.IdEntityColumn, TransactionDetailDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation Transaction_TransactionShippingDetail = new EntityRelation("Transaction_TransactionShippingDetail", TransactionDataRow.IdEntityColumn, TransactionShippingDetailDataRow.TransactionIdEntityColumn);
        public static readonly EntityRelation TransferDefective_OrigInvGroup = new EntityRelation("TransferDefective_OrigInvGroup", InvGroupDataRow.IdEntityColumn, TransferDefectiveDataRow.OrigInvGroupIdEntityColumn);
        public static readonly EntityRelation Transfer_Notification = new EntityRelation("Transfer_Notification", TransferDataRow.IdEntityColumn, NotificationDataRow.TransferIdEntityColumn);
        public static readonly EntityRelation Transfer_TransferDetail = new EntityRelation("Transfer_TransferDetail", TransferDataRow.IdEntityColumn, TransferDetailDataRow.TransferIdEntityColumn);
        public static readonly EntityRelation Vendor_InvGroupVendor = new EntityRelation("Vendor_InvGroupVendor", VendorDataRow.IdEntityColumn, InvGroupVendorDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation Vendor_ProductVendor = new EntityRelation("Vendor_ProductVendor", VendorDataRow.IdEntityColumn, ProductVendorDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation Vendor_PurchaseOrder = new EntityRelation("Vendor_PurchaseOrder", VendorDataRow.IdEntityColumn, PurchaseOrderDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation Vendor_RMA = new EntityRelation("Vendor_RMA", VendorDataRow.IdEntityColumn, RMADataRow.VendorIdEntityColumn);
        public static readonly EntityRelation Vendor_Receiving = new EntityRelation("Vendor_Receiving", VendorDataRow.IdEntityColumn, ReceivingDataRow.VendorIdEntityColumn);
        public static readonly EntityRelation WorkOrder_WorkOrderDetail = new EntityRelation("WorkOrder_WorkOrderDetail", WorkOrderDataRow.IdEntityColumn, WorkOrderDetailDataRow.WorkOrderIdEntityColumn);
    }
}
