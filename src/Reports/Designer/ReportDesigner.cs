/*
 * Hosts a report designer inside this window. Each constructor wraps a report, either a new empty
 * one or the one passed in, in a ReportDesignTool. It then takes the tool's ribbon design form and
 * embeds it as a borderless child form that fills the client area.
 */
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace HeadOffice2_5.Reports.Designer
{
    public partial class ReportDesigner : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components = null;

        public ReportDesigner()
        {
            InitializeComponent();

            // Create a report
            XtraReport report = new XtraReport();

            var designTool = new ReportDesignTool(report);
            IDesignForm form = designTool.DesignRibbonForm;
            Embed(form);
        }

        public ReportDesigner(XtraReport report)
        {
            InitializeComponent();

            var designTool = new ReportDesignTool(report);
            IDesignForm form = designTool.DesignRibbonForm;
            Embed(form);
        }

        /// <summary>
        /// Shows the design form inside this window, filling it.
        /// </summary>
        private void Embed(IDesignForm form)
        {
            // The cast assumes the design form is a WinForms Form; any other implementation throws
            // InvalidCastException here.
            Form designForm = (Form)form;
            // TopLevel must be cleared before Controls.Add, because WinForms throws when a
            // top-level form is added as a child control.
            designForm.TopLevel = false;
            designForm.FormBorderStyle = FormBorderStyle.None;
            designForm.Dock = DockStyle.Fill;
            Controls.Add(designForm);
            designForm.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
