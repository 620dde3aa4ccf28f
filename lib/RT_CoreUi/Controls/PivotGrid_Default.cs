// RT_CoreUi's pivot grid: the DevExpress PivotGridControl with the program's usual look.
using DevExpress.XtraPivotGrid;

namespace RT_CoreUi.Controls
{
    public class PivotGrid_Default : PivotGridControl
    {
    }
}
