namespace HeadOffice2_5.UserControls.Widgets
{
    // The transfer screens place the scan widget under this name; its SendScan event is typed by
    // BarcodeQtyScanMessagePumpEvent.
    public class BarcodeQtyScan : BarcodeScan
    {
    }
}
