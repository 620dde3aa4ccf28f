namespace HeadOffice2_5.Utilities;

/// <summary>
/// One entry of the last-layout list kept in user settings: the layout last used by a report.
/// </summary>
public class LastLayoutJson
{
    public string ReportTag { get; set; }
    public long LayoutId { get; set; }
}
