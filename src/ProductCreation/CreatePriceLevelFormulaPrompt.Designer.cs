namespace HeadOffice2_5.ProductCreation
{
    partial class CreatePriceLevelFormulaPrompt
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPriceLevel = new DevExpress.XtraEditors.LabelControl();
            this.cboPriceLevel = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBaseField = new DevExpress.XtraEditors.LabelControl();
            this.cboBaseField = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.cboOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblPercent = new DevExpress.XtraEditors.LabelControl();
            this.spinPercent = new DevExpress.XtraEditors.SpinEdit();
            this.lblRound = new DevExpress.XtraEditors.LabelControl();
            this.chkRound = new DevExpress.XtraEditors.CheckEdit();
            this.lblRoundTo = new DevExpress.XtraEditors.LabelControl();
            this.spinRoundTo = new DevExpress.XtraEditors.SpinEdit();
            this.lblResult = new DevExpress.XtraEditors.LabelControl();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblPriceLevel.Location = new System.Drawing.Point(16, 18);
            this.lblPriceLevel.Name = "lblPriceLevel";
            this.lblPriceLevel.Text = "Price Level";
            this.cboPriceLevel.Location = new System.Drawing.Point(122, 16);
            this.cboPriceLevel.Name = "cboPriceLevel";
            this.cboPriceLevel.Size = new System.Drawing.Size(222, 22);
            this.cboPriceLevel.SelectedIndexChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblPriceLevel);
            this.Controls.Add(this.cboPriceLevel);
            this.lblBaseField.Location = new System.Drawing.Point(16, 48);
            this.lblBaseField.Name = "lblBaseField";
            this.lblBaseField.Text = "Based On";
            this.cboBaseField.Location = new System.Drawing.Point(122, 46);
            this.cboBaseField.Name = "cboBaseField";
            this.cboBaseField.Size = new System.Drawing.Size(222, 22);
            this.cboBaseField.SelectedIndexChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblBaseField);
            this.Controls.Add(this.cboBaseField);
            this.lblOperator.Location = new System.Drawing.Point(16, 78);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Text = "Operator";
            this.cboOperator.Location = new System.Drawing.Point(122, 76);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Size = new System.Drawing.Size(222, 22);
            this.cboOperator.SelectedIndexChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblOperator);
            this.Controls.Add(this.cboOperator);
            this.lblPercent.Location = new System.Drawing.Point(16, 108);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Text = "Percent";
            this.spinPercent.Location = new System.Drawing.Point(122, 106);
            this.spinPercent.Name = "spinPercent";
            this.spinPercent.Size = new System.Drawing.Size(222, 22);
            this.spinPercent.EditValueChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.spinPercent);
            this.lblRound.Location = new System.Drawing.Point(16, 138);
            this.lblRound.Name = "lblRound";
            this.lblRound.Text = "Round";
            this.chkRound.Location = new System.Drawing.Point(122, 136);
            this.chkRound.Name = "chkRound";
            this.chkRound.Size = new System.Drawing.Size(222, 22);
            this.chkRound.CheckedChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblRound);
            this.Controls.Add(this.chkRound);
            this.lblRoundTo.Location = new System.Drawing.Point(16, 168);
            this.lblRoundTo.Name = "lblRoundTo";
            this.lblRoundTo.Text = "Round To";
            this.spinRoundTo.Location = new System.Drawing.Point(122, 166);
            this.spinRoundTo.Name = "spinRoundTo";
            this.spinRoundTo.Size = new System.Drawing.Size(222, 22);
            this.spinRoundTo.EditValueChanged += new System.EventHandler(this.Recalculate);
            this.Controls.Add(this.lblRoundTo);
            this.Controls.Add(this.spinRoundTo);
            this.lblResult.Location = new System.Drawing.Point(16, 198);
            this.lblResult.Name = "lblResult";
            this.lblResult.Size = new System.Drawing.Size(328, 20);
            this.Controls.Add(this.lblResult);
            this.btnOk.Location = new System.Drawing.Point(138, 226);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.Controls.Add(this.btnOk);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(244, 226);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 28);
            this.btnCancel.Text = "Cancel";
            this.Controls.Add(this.btnCancel);
            this.ClientSize = new System.Drawing.Size(360, 268);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreatePriceLevelFormulaPrompt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Price Level Formula";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPriceLevel;
        private DevExpress.XtraEditors.ComboBoxEdit cboPriceLevel;
        private DevExpress.XtraEditors.LabelControl lblBaseField;
        private DevExpress.XtraEditors.ComboBoxEdit cboBaseField;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.ComboBoxEdit cboOperator;
        private DevExpress.XtraEditors.LabelControl lblPercent;
        private DevExpress.XtraEditors.SpinEdit spinPercent;
        private DevExpress.XtraEditors.LabelControl lblRound;
        private DevExpress.XtraEditors.CheckEdit chkRound;
        private DevExpress.XtraEditors.LabelControl lblRoundTo;
        private DevExpress.XtraEditors.SpinEdit spinRoundTo;
        private DevExpress.XtraEditors.LabelControl lblResult;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
