// Stand-in for the other DevExpress.XtraGrid views the callers name (card, layout, banded), the grid's popup menu and
// its blending component: each shows its rows as a ColumnView does; their drawing options are plain holders.
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Card
{
    public class CardOptionsView
    {
        public bool ShowCardExpandButton { get; set; } = true;
        public bool ShowFieldCaptions { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public bool ShowQuickCustomizeButton { get; set; } = true;
    }

    public class CardView : ColumnView
    {
        public CardOptionsView OptionsView { get; } = new CardOptionsView();
        public string CardCaptionFormat { get; set; }
        public int CardInterval { get; set; }
        public int CardWidth { get; set; }
        public int MaximumCardRows { get; set; }
        /// <summary>
        /// Nothing in this stub raises these two events, unlike the DevExpress CardView, which
        /// raises them while painting each card's field captions and values.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldCaption;
        public event RowCellCustomDrawEventHandler CustomDrawCardFieldValue;
    }
}

namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    public class CardHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    public class LayoutView : ColumnView { }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    public class LayoutViewHitInfo
    {
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn { }
    public class BandedGridView : GridView { }
    public class AdvBandedGridView : BandedGridView { }
}

namespace DevExpress.XtraGrid.Menu
{
    /// <summary>
    /// This stub only holds the view it was built for and has no menu items.
    /// </summary>
    public class GridViewMenu
    {
        public GridViewMenu(GridView view) { View = view; }
        public GridView View { get; }
    }
}

namespace DevExpress.XtraGrid.Blending
{
    public class XtraGridBlending : Component
    {
        public GridControl GridControl { get; set; }
        public bool Enabled { get; set; } = true;
    }
}
