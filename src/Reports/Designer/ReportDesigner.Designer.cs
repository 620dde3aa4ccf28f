namespace HeadOffice2_5.Reports.Designer
{
    partial class ReportDesigner
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // ReportDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "ReportDesigner";
            this.Text = "Report Designer";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
