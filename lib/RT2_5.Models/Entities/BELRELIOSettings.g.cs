// Generated entity columns of BELRELIOSettings (DevForce Classic shape).
using System.Data;
using IdeaBlade.Persistence;
using RT2_5.Models.Interfaces;
using RT2_5.Models.Unmapped;

namespace RT2_5.Models
{
    public abstract partial class BELRELIOSettingsDataRow : Entity
    {
        protected BELRELIOSettingsDataRow(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static readonly EntityColumn IdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Id", typeof(long), true, true);
        public static readonly EntityColumn CompanyCodeEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "CompanyCode", typeof(long));
        public static readonly EntityColumn AllTextToUpperEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "AllTextToUpper", typeof(bool));
        public static readonly EntityColumn SKUToUpperEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "SKUToUpper", typeof(bool));
        public static readonly EntityColumn ClearSearchOnNoRecordsEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ClearSearchOnNoRecords", typeof(bool));
        public static readonly EntityColumn AutoGenSkuExtOnLeaveEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "AutoGenSkuExtOnLeave", typeof(bool));
        public static readonly EntityColumn SKUExtDefaultsToSKUEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "SKUExtDefaultsToSKU", typeof(bool));
        public static readonly EntityColumn Col1InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col1InvGroupId", typeof(long?));
        public static readonly EntityColumn Col2InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col2InvGroupId", typeof(long?));
        public static readonly EntityColumn Col3InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col3InvGroupId", typeof(long?));
        public static readonly EntityColumn Col4InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col4InvGroupId", typeof(long?));
        public static readonly EntityColumn Col5InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col5InvGroupId", typeof(long?));
        public static readonly EntityColumn Col6InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col6InvGroupId", typeof(long?));
        public static readonly EntityColumn Col7InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col7InvGroupId", typeof(long?));
        public static readonly EntityColumn Col8InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col8InvGroupId", typeof(long?));
        public static readonly EntityColumn Col9InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col9InvGroupId", typeof(long?));
        public static readonly EntityColumn Col10InvGroupIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "Col10InvGroupId", typeof(long?));
        public static readonly EntityColumn ShowCol1EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol1", typeof(bool));
        public static readonly EntityColumn ShowCol2EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol2", typeof(bool));
        public static readonly EntityColumn ShowCol3EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol3", typeof(bool));
        public static readonly EntityColumn ShowCol4EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol4", typeof(bool));
        public static readonly EntityColumn ShowCol5EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol5", typeof(bool));
        public static readonly EntityColumn ShowCol6EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol6", typeof(bool));
        public static readonly EntityColumn ShowCol7EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol7", typeof(bool));
        public static readonly EntityColumn ShowCol8EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol8", typeof(bool));
        public static readonly EntityColumn ShowCol9EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol9", typeof(bool));
        public static readonly EntityColumn ShowCol10EntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowCol10", typeof(bool));
        public static readonly EntityColumn NPDProductStatusIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDProductStatusId", typeof(long?));
        public static readonly EntityColumn NPDProductTypeIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDProductTypeId", typeof(long?));
        public static readonly EntityColumn NPDDefaultReturnTypeIdEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDDefaultReturnTypeId", typeof(long?));
        public static readonly EntityColumn NPDAllowPriceChangeEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDAllowPriceChange", typeof(bool));
        public static readonly EntityColumn NPDAllowPriceLevelEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDAllowPriceLevel", typeof(bool));
        public static readonly EntityColumn NPDApplyRestockingFeeEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDApplyRestockingFee", typeof(bool));
        public static readonly EntityColumn NPDEnableSNEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDEnableSN", typeof(bool));
        public static readonly EntityColumn NPDEnforceSNEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDEnforceSN", typeof(bool));
        public static readonly EntityColumn NPDIsTaxableEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsTaxable", typeof(bool));
        public static readonly EntityColumn NPDIsFoodEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsFood", typeof(bool));
        public static readonly EntityColumn NPDIsTobaccoEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsTobacco", typeof(bool));
        public static readonly EntityColumn NPDSupplementalTaxRequiredEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDSupplementalTaxRequired", typeof(bool));
        public static readonly EntityColumn NPDIsUOMEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsUOM", typeof(bool));
        public static readonly EntityColumn NPDIsVariablePriceEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsVariablePrice", typeof(bool));
        public static readonly EntityColumn NPDIsCaseProductEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsCaseProduct", typeof(bool));
        public static readonly EntityColumn NPDNonCommissionEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDNonCommission", typeof(bool));
        public static readonly EntityColumn NPDNonDiscountableEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDNonDiscountable", typeof(bool));
        public static readonly EntityColumn NPDNonInventoryEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDNonInventory", typeof(bool));
        public static readonly EntityColumn NPDNonReturnableEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDNonReturnable", typeof(bool));
        public static readonly EntityColumn NPDIsWebItemEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDIsWebItem", typeof(bool));
        public static readonly EntityColumn NPDVariablePriceMinEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDVariablePriceMin", typeof(decimal));
        public static readonly EntityColumn NPDVariablePriceMaxEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "NPDVariablePriceMax", typeof(decimal));
        public static readonly EntityColumn CreateReceivingDocumentsEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "CreateReceivingDocuments", typeof(bool));
        public static readonly EntityColumn PromptBeforeCloseEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "PromptBeforeClose", typeof(bool));
        public static readonly EntityColumn WarnOnDeleteEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "WarnOnDelete", typeof(bool));
        public static readonly EntityColumn UseNewProductDefaultsEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "UseNewProductDefaults", typeof(bool));
        public static readonly EntityColumn ShowStoreShortNameEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "ShowStoreShortName", typeof(bool));
        public static readonly EntityColumn DeleteKeyRemovesSelectedRowEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "DeleteKeyRemovesSelectedRow", typeof(bool));
        public static readonly EntityColumn CloseOnSuccessfulSaveEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "CloseOnSuccessfulSave", typeof(bool));
        public static readonly EntityColumn AutoSearchSkuEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "AutoSearchSku", typeof(bool));
        public static readonly EntityColumn AutoSearchSKUExtEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "AutoSearchSKUExt", typeof(bool));
        public static readonly EntityColumn AllowQuantityUpdatesOnExistingEntityColumn = new EntityColumn(typeof(BELRELIOSettings), "AllowQuantityUpdatesOnExisting", typeof(bool));
        public virtual long Id { get => GetColumnValue<long>(IdEntityColumn); set => SetColumnValue(IdEntityColumn, value); }
        public virtual long CompanyCode { get => GetColumnValue<long>(CompanyCodeEntityColumn); set => SetColumnValue(CompanyCodeEntityColumn, value); }
        public virtual bool AllTextToUpper { get => GetColumnValue<bool>(AllTextToUpperEntityColumn); set => SetColumnValue(AllTextToUpperEntityColumn, value); }
        public virtual bool SKUToUpper { get => GetColumnValue<bool>(SKUToUpperEntityColumn); set => SetColumnValue(SKUToUpperEntityColumn, value); }
        public virtual bool ClearSearchOnNoRecords { get => GetColumnValue<bool>(ClearSearchOnNoRecordsEntityColumn); set => SetColumnValue(ClearSearchOnNoRecordsEntityColumn, value); }
        public virtual bool AutoGenSkuExtOnLeave { get => GetColumnValue<bool>(AutoGenSkuExtOnLeaveEntityColumn); set => SetColumnValue(AutoGenSkuExtOnLeaveEntityColumn, value); }
        public virtual bool SKUExtDefaultsToSKU { get => GetColumnValue<bool>(SKUExtDefaultsToSKUEntityColumn); set => SetColumnValue(SKUExtDefaultsToSKUEntityColumn, value); }
        public virtual long? Col1InvGroupId { get => GetColumnValue<long?>(Col1InvGroupIdEntityColumn); set => SetColumnValue(Col1InvGroupIdEntityColumn, value); }
        public virtual long? Col2InvGroupId { get => GetColumnValue<long?>(Col2InvGroupIdEntityColumn); set => SetColumnValue(Col2InvGroupIdEntityColumn, value); }
        public virtual long? Col3InvGroupId { get => GetColumnValue<long?>(Col3InvGroupIdEntityColumn); set => SetColumnValue(Col3InvGroupIdEntityColumn, value); }
        public virtual long? Col4InvGroupId { get => GetColumnValue<long?>(Col4InvGroupIdEntityColumn); set => SetColumnValue(Col4InvGroupIdEntityColumn, value); }
        public virtual long? Col5InvGroupId { get => GetColumnValue<long?>(Col5InvGroupIdEntityColumn); set => SetColumnValue(Col5InvGroupIdEntityColumn, value); }
        public virtual long? Col6InvGroupId { get => GetColumnValue<long?>(Col6InvGroupIdEntityColumn); set => SetColumnValue(Col6InvGroupIdEntityColumn, value); }
        public virtual long? Col7InvGroupId { get => GetColumnValue<long?>(Col7InvGroupIdEntityColumn); set => SetColumnValue(Col7InvGroupIdEntityColumn, value); }
        public virtual long? Col8InvGroupId { get => GetColumnValue<long?>(Col8InvGroupIdEntityColumn); set => SetColumnValue(Col8InvGroupIdEntityColumn, value); }
        public virtual long? Col9InvGroupId { get => GetColumnValue<long?>(Col9InvGroupIdEntityColumn); set => SetColumnValue(Col9InvGroupIdEntityColumn, value); }
        public virtual long? Col10InvGroupId { get => GetColumnValue<long?>(Col10InvGroupIdEntityColumn); set => SetColumnValue(Col10InvGroupIdEntityColumn, value); }
        public virtual bool ShowCol1 { get => GetColumnValue<bool>(ShowCol1EntityColumn); set => SetColumnValue(ShowCol1EntityColumn, value); }
        public virtual bool ShowCol2 { get => GetColumnValue<bool>(ShowCol2EntityColumn); set => SetColumnValue(ShowCol2EntityColumn, value); }
        public virtual bool ShowCol3 { get => GetColumnValue<bool>(ShowCol3EntityColumn); set => SetColumnValue(ShowCol3EntityColumn, value); }
        public virtual bool ShowCol4 { get => GetColumnValue<bool>(ShowCol4EntityColumn); set => SetColumnValue(ShowCol4EntityColumn, value); }
        public virtual bool ShowCol5 { get => GetColumnValue<bool>(ShowCol5EntityColumn); set => SetColumnValue(ShowCol5EntityColumn, value); }
        public virtual bool ShowCol6 { get => GetColumnValue<bool>(ShowCol6EntityColumn); set => SetColumnValue(ShowCol6EntityColumn, value); }
        public virtual bool ShowCol7 { get => GetColumnValue<bool>(ShowCol7EntityColumn); set => SetColumnValue(ShowCol7EntityColumn, value); }
        public virtual bool ShowCol8 { get => GetColumnValue<bool>(ShowCol8EntityColumn); set => SetColumnValue(ShowCol8EntityColumn, value); }
        public virtual bool ShowCol9 { get => GetColumnValue<bool>(ShowCol9EntityColumn); set => SetColumnValue(ShowCol9EntityColumn, value); }
        public virtual bool ShowCol10 { get => GetColumnValue<bool>(ShowCol10EntityColumn); set => SetColumnValue(ShowCol10EntityColumn, value); }
        public virtual long? NPDProductStatusId { get => GetColumnValue<long?>(NPDProductStatusIdEntityColumn); set => SetColumnValue(NPDProductStatusIdEntityColumn, value); }
        public virtual long? NPDProductTypeId { get => GetColumnValue<long?>(NPDProductTypeIdEntityColumn); set => SetColumnValue(NPDProductTypeIdEntityColumn, value); }
        public virtual long? NPDDefaultReturnTypeId { get => GetColumnValue<long?>(NPDDefaultReturnTypeIdEntityColumn); set => SetColumnValue(NPDDefaultReturnTypeIdEntityColumn, value); }
        public virtual bool NPDAllowPriceChange { get => GetColumnValue<bool>(NPDAllowPriceChangeEntityColumn); set => SetColumnValue(NPDAllowPriceChangeEntityColumn, value); }
        public virtual bool NPDAllowPriceLevel { get => GetColumnValue<bool>(NPDAllowPriceLevelEntityColumn); set => SetColumnValue(NPDAllowPriceLevelEntityColumn, value); }
        public virtual bool NPDApplyRestockingFee { get => GetColumnValue<bool>(NPDApplyRestockingFeeEntityColumn); set => SetColumnValue(NPDApplyRestockingFeeEntityColumn, value); }
        public virtual bool NPDEnableSN { get => GetColumnValue<bool>(NPDEnableSNEntityColumn); set => SetColumnValue(NPDEnableSNEntityColumn, value); }
        public virtual bool NPDEnforceSN { get => GetColumnValue<bool>(NPDEnforceSNEntityColumn); set => SetColumnValue(NPDEnforceSNEntityColumn, value); }
        public virtual bool NPDIsTaxable { get => GetColumnValue<bool>(NPDIsTaxableEntityColumn); set => SetColumnValue(NPDIsTaxableEntityColumn, value); }
        public virtual bool NPDIsFood { get => GetColumnValue<bool>(NPDIsFoodEntityColumn); set => SetColumnValue(NPDIsFoodEntityColumn, value); }
        public virtual bool NPDIsTobacco { get => GetColumnValue<bool>(NPDIsTobaccoEntityColumn); set => SetColumnValue(NPDIsTobaccoEntityColumn, value); }
        public virtual bool NPDSupplementalTaxRequired { get => GetColumnValue<bool>(NPDSupplementalTaxRequiredEntityColumn); set => SetColumnValue(NPDSupplementalTaxRequiredEntityColumn, value); }
        public virtual bool NPDIsUOM { get => GetColumnValue<bool>(NPDIsUOMEntityColumn); set => SetColumnValue(NPDIsUOMEntityColumn, value); }
        public virtual bool NPDIsVariablePrice { get => GetColumnValue<bool>(NPDIsVariablePriceEntityColumn); set => SetColumnValue(NPDIsVariablePriceEntityColumn, value); }
        public virtual bool NPDIsCaseProduct { get => GetColumnValue<bool>(NPDIsCaseProductEntityColumn); set => SetColumnValue(NPDIsCaseProductEntityColumn, value); }
        public virtual bool NPDNonCommission { get => GetColumnValue<bool>(NPDNonCommissionEntityColumn); set => SetColumnValue(NPDNonCommissionEntityColumn, value); }
        public virtual bool NPDNonDiscountable { get => GetColumnValue<bool>(NPDNonDiscountableEntityColumn); set => SetColumnValue(NPDNonDiscountableEntityColumn, value); }
        public virtual bool NPDNonInventory { get => GetColumnValue<bool>(NPDNonInventoryEntityColumn); set => SetColumnValue(NPDNonInventoryEntityColumn, value); }
        public virtual bool NPDNonReturnable { get => GetColumnValue<bool>(NPDNonReturnableEntityColumn); set => SetColumnValue(NPDNonReturnableEntityColumn, value); }
        public virtual bool NPDIsWebItem { get => GetColumnValue<bool>(NPDIsWebItemEntityColumn); set => SetColumnValue(NPDIsWebItemEntityColumn, value); }
        public virtual decimal NPDVariablePriceMin { get => GetColumnValue<decimal>(NPDVariablePriceMinEntityColumn); set => SetColumnValue(NPDVariablePriceMinEntityColumn, value); }
        public virtual decimal NPDVariablePriceMax { get => GetColumnValue<decimal>(NPDVariablePriceMaxEntityColumn); set => SetColumnValue(NPDVariablePriceMaxEntityColumn, value); }
        public virtual bool CreateReceivingDocuments { get => GetColumnValue<bool>(CreateReceivingDocumentsEntityColumn); set => SetColumnValue(CreateReceivingDocumentsEntityColumn, value); }
        public virtual bool PromptBeforeClose { get => GetColumnValue<bool>(PromptBeforeCloseEntityColumn); set => SetColumnValue(PromptBeforeCloseEntityColumn, value); }
        public virtual bool WarnOnDelete { get => GetColumnValue<bool>(WarnOnDeleteEntityColumn); set => SetColumnValue(WarnOnDeleteEntityColumn, value); }
        public virtual bool UseNewProductDefaults { get => GetColumnValue<bool>(UseNewProductDefaultsEntityColumn); set => SetColumnValue(UseNewProductDefaultsEntityColumn, value); }
        public virtual bool ShowStoreShortName { get => GetColumnValue<bool>(ShowStoreShortNameEntityColumn); set => SetColumnValue(ShowStoreShortNameEntityColumn, value); }
        public virtual bool DeleteKeyRemovesSelectedRow { get => GetColumnValue<bool>(DeleteKeyRemovesSelectedRowEntityColumn); set => SetColumnValue(DeleteKeyRemovesSelectedRowEntityColumn, value); }
        public virtual bool CloseOnSuccessfulSave { get => GetColumnValue<bool>(CloseOnSuccessfulSaveEntityColumn); set => SetColumnValue(CloseOnSuccessfulSaveEntityColumn, value); }
        public virtual bool AutoSearchSku { get => GetColumnValue<bool>(AutoSearchSkuEntityColumn); set => SetColumnValue(AutoSearchSkuEntityColumn, value); }
        public virtual bool AutoSearchSKUExt { get => GetColumnValue<bool>(AutoSearchSKUExtEntityColumn); set => SetColumnValue(AutoSearchSKUExtEntityColumn, value); }
        public virtual bool AllowQuantityUpdatesOnExisting { get => GetColumnValue<bool>(AllowQuantityUpdatesOnExistingEntityColumn); set => SetColumnValue(AllowQuantityUpdatesOnExistingEntityColumn, value); }
    }

    public partial class BELRELIOSettings : BELRELIOSettingsDataRow
    {
        public BELRELIOSettings(DataRowBuilder rowBuilder) : base(rowBuilder) { }
        public static BELRELIOSettings Create(PersistenceManager manager, ILoggingService logger, ExCoreInfo info)
        {
            return EntityFactory.Add<BELRELIOSettings>(manager, logger, info, e => { e.CompanyCode = info.CompanyCode; });
        }
    }
}
