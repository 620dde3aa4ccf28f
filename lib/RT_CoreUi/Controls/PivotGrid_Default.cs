// RT_CoreUi's pivot grid: the DevExpress PivotGridControl with the program's usual look.
using DevExpress.XtraPivotGrid;
using System.ComponentModel;

namespace RT_CoreUi.Controls
{
    public class PivotGrid_Default : PivotGridControl
    {
        public PivotGrid_Default() { }

        public PivotGrid_Default(IContainer container) { container?.Add(this); }
    }
}
