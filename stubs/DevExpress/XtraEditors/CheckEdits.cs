// Stand-in for the DevExpress.XtraEditors check, radio, picture, progress and track-bar editors, each hosting its Windows Forms control.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        protected readonly CheckBox Box = new CheckBox { AutoSize = false };

        public CheckEdit()
        {
            Host(Box);
            Box.CheckStateChanged += (s, e) => { if (!Updating) SetEditValue(Properties.ValueOf(Box.CheckState)); };
            EditValue = Properties.ValueUnchecked;
            Size = new Size(75, 20);
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public event EventHandler CheckedChanged { add { Properties.CheckedChanged += value; } remove { Properties.CheckedChanged -= value; } }

        public bool Checked { get { return CheckState == CheckState.Checked; } set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; } }
        public CheckState CheckState { get { return Properties.StateOf(EditValue); } set { EditValue = Properties.ValueOf(value); } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value ?? ""; Box.Text = Properties.Caption; } }

        protected override void OnEditValueChanged()
        {
            // A checked editor of a radio group unchecks the others of its group beside it.
            if (Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            Properties.RaiseCheckedChanged(this);
        }

        protected override void UpdateDisplay()
        {
            Box.CheckState = CheckState;
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            if (Properties.AutoWidth) Width = Box.GetPreferredSize(Size.Empty).Width;
        }
    }

    public class RadioGroup : BaseEdit
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { WrapContents = true };

        public RadioGroup()
        {
            Host(panel);
            Properties.Items.CollectionChanged += (s, e) => BuildItems();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        void BuildItems()
        {
            panel.Controls.Clear();
            // Columns only chooses between one vertical stack and a wrapping row, so three columns
            // just wrap by width; DevExpress lays the items out in exactly that many columns.
            int columns = Properties.Columns > 0 ? Properties.Columns : Math.Max(Properties.Items.Count, 1);
            panel.FlowDirection = columns == 1 ? FlowDirection.TopDown : FlowDirection.LeftToRight;
            foreach (RadioGroupItem item in Properties.Items)
            {
                var i = item;
                var rb = new RadioButton { Text = i.Description, Enabled = i.Enabled, AutoSize = true, Checked = Equals(i.Value, EditValue) };
                rb.CheckedChanged += (s, e) => { if (rb.Checked && !Updating) SetEditValue(i.Value); };
                panel.Controls.Add(rb);
            }
        }

        protected override void OnEditValueChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }

        protected override void UpdateDisplay()
        {
            if (panel.Controls.Count != Properties.Items.Count) BuildItems();
            for (int i = 0; i < panel.Controls.Count; i++)
            {
                var rb = (RadioButton)panel.Controls[i];
                rb.Checked = Equals(Properties.Items[i].Value, EditValue);
                rb.AutoCheck = !Properties.ReadOnly;
            }
        }
    }

    public class PictureEdit : BaseEdit
    {
        readonly PictureBox picture = new PictureBox();

        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };

        // Context buttons sit along the top; hidden ones show while the mouse is over the picture.
        public PictureEdit()
        {
            Host(picture);
            Controls.Add(buttons);
            buttons.BringToFront();
            picture.MouseEnter += (s, e) => ShowButtons(true);
            picture.MouseLeave += (s, e) => { if (!buttons.ClientRectangle.Contains(buttons.PointToClient(Cursor.Position))) ShowButtons(false); };
        }

        void ShowButtons(bool hovered)
        {
            foreach (Control b in buttons.Controls) b.Visible = hovered || ((ContextItem)b.Tag).Visibility != ContextItemVisibility.Hidden;
        }

        protected override void OnCreateControl()
        {
            foreach (var item in Properties.ContextButtons)
            {
                var i = item;
                var b = new Button { Text = i.Caption, Tag = i, AutoSize = true, Image = i.ImageOptionsCollection.ItemNormal.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
                b.Click += (s, e) => i.RaiseClick(this);
                buttons.Controls.Add(b);
            }
            ShowButtons(false);
            base.OnCreateControl();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

        // EditValue is an Image, or the bytes of one.
        public Image Image
        {
            get
            {
                if (EditValue is Image img) return img;
                if (EditValue is byte[] bytes && bytes.Length > 0) using (var ms = new MemoryStream(bytes)) return new Bitmap(Image.FromStream(ms));
                return null;
            }
            set { EditValue = value; }
        }

        protected override void UpdateDisplay()
        {
            picture.Image = Image;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze is shown as Zoom here, so small images are enlarged too; DevExpress
                // shows an image that fits at its own size and only shrinks larger ones.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                // StretchHorizontal and StretchVertical fall here and show the image unstretched,
                // unlike DevExpress, which stretches it along the one named axis.
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        /// <summary>
        /// The hosted bar never takes its settings from Properties because this stub has no
        /// UpdateDisplay, unlike DevExpress, which applies settings such as the marquee speed.
        /// </summary>
        public MarqueeProgressBarControl() { Host(new ProgressBar { Style = ProgressBarStyle.Marquee }); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMarqueeProgressBar(); }
        public new RepositoryItemMarqueeProgressBar Properties { get { return (RepositoryItemMarqueeProgressBar)base.Properties; } }
    }

    public class TrackBarControl : BaseEdit
    {
        readonly TrackBar bar = new TrackBar();

        public TrackBarControl()
        {
            Host(bar);
            bar.ValueChanged += (s, e) => { if (!Updating) SetEditValue(bar.Value); };
            EditValue = 0;
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
        public int Value { get { return Convert.ToInt32(EditValue ?? 0); } set { EditValue = value; } }

        protected override void UpdateDisplay()
        {
            bar.Minimum = Properties.Minimum;
            bar.Maximum = Properties.Maximum;
            bar.SmallChange = Properties.SmallChange;
            bar.LargeChange = Properties.LargeChange;
            bar.TickFrequency = Properties.TickFrequency;
            bar.Orientation = Properties.Orientation;
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Value));
        }
    }
}
