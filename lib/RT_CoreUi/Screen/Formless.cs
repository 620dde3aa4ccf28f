// RT_CoreUi's screen capture overlay: a borderless, see-through window over one monitor; drag a rectangle and the
// part of the screen under it comes back through ImageCaptured. Escape closes it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RT_CoreUi.Screen
{
    /// <summary>
    /// Lays a tinted, borderless, topmost window over the screen on which the user drags a
    /// rectangle with the left button. The mouse handlers share the drag start, the current
    /// rectangle and a dragging flag. Down starts the drag, move grows the rectangle and repaints
    /// its red outline, and up copies that part of the screen into a bitmap. The bitmap goes out
    /// through ImageCaptured with a timestamped PNG file name. Escape closes the window.
    /// </summary>
    public delegate void ImageCapturedEvent(Bitmap image, string name);

    public class Formless : Form
    {
        Point start;
        Rectangle area;
        bool dragging;

        public Formless()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            BackColor = Color.White;
            // At 30% opacity the screen shows through, so the user can see what they are framing.
            Opacity = 0.3;
            Cursor = Cursors.Cross;
            // KeyPreview lets the form see Escape even when a child control has focus.
            KeyPreview = true;
            // Double buffering stops the outline from flickering while the window repaints on
            // every mouse move.
            DoubleBuffered = true;
        }

        public event ImageCapturedEvent ImageCaptured;

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Escape) Close();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            dragging = true;
            start = e.Location;
            area = Rectangle.Empty;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            // The rectangle is normalised so that a drag in any direction works: from (100,80) to
            // (40,120) it spans left 40, top 80, right 100, bottom 120.
            area = Rectangle.FromLTRB(Math.Min(start.X, e.X), Math.Min(start.Y, e.Y), Math.Max(start.X, e.X), Math.Max(start.Y, e.Y));
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            // Clicks and drags under 2 pixels wide or high are ignored, and the overlay stays up
            // for another try.
            if (area.Width < 2 || area.Height < 2) return;
            // The rectangle is in window coordinates, while CopyFromScreen needs screen
            // coordinates.
            var onScreen = RectangleToScreen(area);
            // The overlay is hidden before the copy so that its tint and outline are not captured.
            // It is hidden, not closed.
            Hide();
            var image = new Bitmap(onScreen.Width, onScreen.Height);
            using (var g = Graphics.FromImage(image)) g.CopyFromScreen(onScreen.Location, Point.Empty, onScreen.Size);
            // The form keeps no reference to the bitmap after raising the event. The name carries
            // the local time to the second.
            ImageCaptured?.Invoke(image, "Capture_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (dragging && !area.IsEmpty) using (var pen = new Pen(Color.Red, 2)) e.Graphics.DrawRectangle(pen, area);
        }
    }
}
