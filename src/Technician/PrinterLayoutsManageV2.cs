namespace HeadOffice2_5.Technician
{
    // The printer layouts screen as the settings tiles open it.
    public class PrinterLayoutsManageV2 : PrinterLayoutsManage
    {
    }
}
