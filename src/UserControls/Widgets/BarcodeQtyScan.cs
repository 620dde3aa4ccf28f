namespace HeadOffice2_5.UserControls.Widgets
{
    /// <summary>
    /// The scan box of the transfer screens: the barcode scan widget, which finds the product by
    /// barcode or extended SKU and raises SendScan with its id.
    /// </summary>
    public class BarcodeQtyScan : BarcodeScan
    {
    }
}
