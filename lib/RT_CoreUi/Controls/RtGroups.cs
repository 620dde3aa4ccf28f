// RT_CoreUi's group panels: RtGroupPanel folds to its caption and back; RtGroupClosable holds a grid view's field list and closes.
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Controls
{
    public class RtGroupPanel : GroupControl
    {
        const int CaptionHeight = 24;
        int openHeight;
        bool openClose;

        public bool IsOpen => Height > CaptionHeight;

        // A click on the caption then folds the panel to its caption, or opens it back to openHeight.
        public void EnableOpenClose(int height)
        {
            openHeight = height;
            openClose = true;
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (openClose && e.Y < CaptionHeight) Height = IsOpen ? CaptionHeight : openHeight;
        }
    }

    public class RtGroupClosable : GroupControl
    {
        readonly ListBox fields = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly SimpleButton close = new SimpleButton { Text = "Close", Dock = DockStyle.Top };
        GridView view;

        public RtGroupClosable()
        {
            Controls.Add(fields);
            Controls.Add(close);
            close.Click += (s, e) => Visible = false;
            fields.DoubleClick += (s, e) => ShowColumn(fields.SelectedItem as GridColumn);
        }

        public string DefaultCaption { get; set; }
        public bool ShowChildLevelNames { get; set; }

        // Lists the view's hidden columns; a double click puts one back in the view.
        public void ShowCustomizationForm(GridView gridView, int height)
        {
            view = gridView;
            if (!string.IsNullOrEmpty(DefaultCaption)) Text = DefaultCaption;
            fields.Items.Clear();
            foreach (GridColumn c in view.Columns.Cast<GridColumn>().Where(c => !c.Visible && c.OptionsColumn.ShowInCustomizationForm).OrderBy(c => c.GetCaption()))
                fields.Items.Add(c);
            Height = height;
            Visible = true;
            BringToFront();
        }

        void ShowColumn(GridColumn column)
        {
            if (column == null) return;
            column.Visible = true;
            fields.Items.Remove(column);
        }
    }
}
