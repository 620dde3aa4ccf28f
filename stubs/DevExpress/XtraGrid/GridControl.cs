// Stand-in for DevExpress.XtraGrid.GridControl: a control that shows its main view's rows through a Windows Forms
// DataGridView; the view (Views/ColumnView.cs) reads the DataSource and maps row handles to data-source rows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControl : DevExpress.XtraEditors.Container.EditorContainer, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        object dataSource;
        string dataMember = "";
        BaseView mainView;
        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Label Footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = BorderStyle.FixedSingle };

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.RowHeadersWidth = 24;
            Grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid.BackgroundColor = SystemColors.Window;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.MouseDown += (s, e) => { OnMouseDown(Translate(e)); mainView?.RaiseMouse(0, Translate(e)); };
            Grid.MouseUp += (s, e) => { OnMouseUp(Translate(e)); mainView?.RaiseMouse(1, Translate(e)); };
            Grid.MouseMove += (s, e) => { OnMouseMove(Translate(e)); mainView?.RaiseMouse(2, Translate(e)); };
            Grid.Click += (s, e) => OnClick(e);
            Grid.DoubleClick += (s, e) => OnDoubleClick(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.KeyUp += (s, e) => OnKeyUp(e);
            Grid.KeyPress += (s, e) => OnKeyPress(e);
        }

        MouseEventArgs Translate(MouseEventArgs e) { return new MouseEventArgs(e.Button, e.Clicks, e.X + Grid.Left, e.Y + Grid.Top, e.Delta); }

        [DefaultValue(null)]
        public object DataSource
        {
            get { return dataSource; }
            set { if (dataSource == value) { (mainView as ColumnView)?.RefreshData(); return; } dataSource = value; (mainView as ColumnView)?.Bind(); }
        }

        public string DataMember
        {
            get { return dataMember; }
            set { dataMember = value ?? ""; (mainView as ColumnView)?.Bind(); }
        }

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView == value) return;
                var old = mainView as ColumnView;
                mainView = value;
                old?.Bind();
                if (value == null) return;
                value.GridControl = this;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                (value as ColumnView)?.Bind();
            }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
        public bool ShowOnlyPredefinedDetails { get; set; }
        /// <summary>
        /// Stored only in this stub: rows are always drawn through the DataGridView, while
        /// DevExpress uses the value to switch on DirectX rendering.
        /// </summary>
        public DevExpress.Utils.DefaultBoolean UseDirectXPaint { get; set; }
        public object MenuManager { get; set; }
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }

        int updates;
        public void BeginUpdate() { updates++; }
        public void EndUpdate() { if (--updates <= 0) { updates = 0; (mainView as ColumnView)?.RefreshData(); } }
        internal bool Updating { get { return updates > 0; } }

        public void BeginInit() { }
        public void EndInit() { (mainView as ColumnView)?.Bind(); }

        public void RefreshDataSource() { (mainView as ColumnView)?.RefreshData(); }
        public void ExportToCsv(string filePath) { (mainView as ColumnView)?.ExportToCsv(filePath); }
    }

    public class GridControlNavigator : Control
    {
        public string ToolTip { get; set; }
    }

    public class GridLevelNode
    {
        public BaseView LevelTemplate { get; set; }
        public string RelationName { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : List<GridLevelNode> { }

    public class GridLevelTree : GridLevelNode { }
}
