namespace HeadOffice2_5.VendorManagement
{
    // One line of a vendor cost file (SkuExtended,Cost) as FileUtilities.ParseFile reads it.
    public class VendorCostImportRecord
    {
        public string SkuExtended { get; set; }
        public decimal Cost { get; set; }
    }
}
