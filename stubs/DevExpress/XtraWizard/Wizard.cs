// Stand-in for DevExpress.XtraWizard (not the vendor's code): a control that shows one page at a time under a
// title, with Back / Next (Finish on the last page) / Cancel buttons and the page and button events.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum WizardStyle { Wizard97, WizardAero }
    public enum Direction { Forward, Backward }

    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);
    public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

    public class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
        public BaseWizardPage PrevPage { get; }
        public BaseWizardPage Page { get; }
        public Direction Direction { get; }
    }

    public class WizardPageChangingEventArgs : WizardPageChangedEventArgs
    {
        public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) : base(prevPage, page, direction) { }
        public bool Cancel { get; set; }
    }

    public class WizardCommandButtonClickEventArgs : EventArgs
    {
        public WizardCommandButtonClickEventArgs(BaseWizardPage page) { Page = page; }
        public BaseWizardPage Page { get; }
        public bool Handled { get; set; }
    }

    public class WizardImageOptions
    {
        public int ImageWidth { get; set; }
    }

    public class BaseWizardPage : Panel
    {
        public new string Text { get => base.Text; set { base.Text = value; (Parent as WizardControl)?.ShowTitle(); } }
    }

    public class WizardPage : BaseWizardPage
    {
        string description;
        public string DescriptionText { get => description; set { description = value; (Parent as WizardControl)?.ShowTitle(); } }
    }

    public class WelcomeWizardPage : BaseWizardPage
    {
        public string IntroductionText { get; set; }
    }

    public class CompletionWizardPage : BaseWizardPage
    {
        public string FinishText { get; set; }
    }

    public class WizardPageCollection : Collection<BaseWizardPage>
    {
        public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    }

    public class WizardControl : ContainerControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = SystemColors.Window };
        readonly Label title = new Label { Dock = DockStyle.Fill, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f, FontStyle.Bold), Padding = new Padding(12, 6, 0, 0) };
        readonly Label description = new Label { Dock = DockStyle.Bottom, Height = 22, Padding = new Padding(24, 0, 0, 0) };
        readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
        readonly Button back = new Button { Text = "< Back", AutoSize = true };
        readonly Button next = new Button { Text = "Next >", AutoSize = true };
        readonly Button cancel = new Button { Text = "Cancel", AutoSize = true };
        BaseWizardPage selected;

        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event WizardPageChangingEventHandler SelectedPageChanging;
        public event WizardCommandButtonClickEventHandler NextClick;
        public event WizardCommandButtonClickEventHandler PrevClick;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public WizardControl()
        {
            header.Controls.Add(title);
            header.Controls.Add(description);
            buttons.Controls.AddRange(new Control[] { cancel, next, back });
            Controls.Add(header);
            Controls.Add(buttons);
            back.Click += (s, e) => Back();
            next.Click += (s, e) => Next();
            cancel.Click += (s, e) => Cancel();
        }

        public WizardPageCollection Pages { get; } = new WizardPageCollection();
        public WizardImageOptions ImageOptions { get; } = new WizardImageOptions();
        public WizardStyle WizardStyle { get; set; }
        public bool UseAcceptButton { get; set; } = true;
        public bool UseCancelButton { get; set; } = true;

        public BaseWizardPage SelectedPage
        {
            get => selected ?? Pages.FirstOrDefault();
            set
            {
                var prev = selected;
                if (value == null || value == selected) return;
                if (prev == null) { Show(value); return; }
                var direction = Pages.IndexOf(value) < Pages.IndexOf(prev) ? Direction.Backward : Direction.Forward;
                var changing = new WizardPageChangingEventArgs(prev, value, direction);
                SelectedPageChanging?.Invoke(this, changing);
                if (changing.Cancel) return;
                Show(changing.Page);
                SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(prev, changing.Page, direction));
            }
        }

        void Show(BaseWizardPage page)
        {
            selected = page;
            foreach (var p in Pages)
            {
                if (p.Parent != this) Controls.Add(p);
                p.Dock = DockStyle.Fill;
                p.Visible = p == page;
            }
            page.BringToFront();
            int index = Pages.IndexOf(page);
            back.Enabled = index > 0;
            next.Text = index == Pages.Count - 1 ? "Finish" : "Next >";
            ShowTitle();
        }

        internal void ShowTitle()
        {
            var page = SelectedPage;
            title.Text = page?.Text;
            description.Text = page is WizardPage inner ? inner.DescriptionText
                : page is WelcomeWizardPage welcome ? welcome.IntroductionText : (page as CompletionWizardPage)?.FinishText;
            var size = TextRenderer.MeasureText(description.Text ?? "", description.Font, new Size(Math.Max(100, Width - 40), 0), TextFormatFlags.WordBreak);
            description.Height = Math.Max(22, size.Height + 6);
            header.Height = 34 + description.Height;
        }

        void Next()
        {
            var page = SelectedPage;
            int index = Pages.IndexOf(page);
            if (index == Pages.Count - 1)
            {
                var finish = new CancelEventArgs();
                FinishClick?.Invoke(this, finish);
                if (!finish.Cancel && FindForm() is Form form && form.Modal) form.DialogResult = DialogResult.OK;
                return;
            }
            var args = new WizardCommandButtonClickEventArgs(page);
            NextClick?.Invoke(this, args);
            if (!args.Handled && SelectedPage == page) SelectedPage = Pages[index + 1];
        }

        void Cancel()
        {
            var args = new CancelEventArgs();
            CancelClick?.Invoke(this, args);
            if (!args.Cancel && FindForm() is Form form && form.Modal) form.DialogResult = DialogResult.Cancel;
        }

        void Back()
        {
            var page = SelectedPage;
            var args = new WizardCommandButtonClickEventArgs(page);
            PrevClick?.Invoke(this, args);
            int index = Pages.IndexOf(page);
            if (!args.Handled && SelectedPage == page && index > 0) SelectedPage = Pages[index - 1];
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selected == null && Pages.Count > 0) Show(Pages[0]);
            if (FindForm() is Form form)
            {
                if (UseAcceptButton) form.AcceptButton = next;
                if (UseCancelButton) form.CancelButton = cancel;
            }
        }
    }
}
