namespace HeadOffice2_5.UserControls.Widgets
{
    partial class ImageDisplay
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            stackPanel2 = new DevExpress.Utils.Layout.StackPanel();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            txtCaption = new DevExpress.XtraEditors.TextEdit();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnEditCaption = new DevExpress.XtraEditors.SimpleButton();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).BeginInit();
            stackPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtCaption.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] { new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 55F) });
            tablePanel1.Controls.Add(pictureBox1);
            tablePanel1.Controls.Add(stackPanel2);
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] { new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 242F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 34F), new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 26F) });
            tablePanel1.Size = new System.Drawing.Size(220, 311);
            tablePanel1.TabIndex = 0;
            // 
            // pictureBox1
            // 
            tablePanel1.SetColumn(pictureBox1, 0);
            pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            pictureBox1.Location = new System.Drawing.Point(3, 3);
            pictureBox1.Name = "pictureBox1";
            tablePanel1.SetRow(pictureBox1, 0);
            pictureBox1.Size = new System.Drawing.Size(214, 231);
            pictureBox1.TabIndex = 4;
            pictureBox1.TabStop = false;
            // 
            // stackPanel2
            // 
            tablePanel1.SetColumn(stackPanel2, 0);
            stackPanel2.Controls.Add(lblCaption);
            stackPanel2.Controls.Add(txtCaption);
            stackPanel2.Location = new System.Drawing.Point(3, 240);
            stackPanel2.Name = "stackPanel2";
            tablePanel1.SetRow(stackPanel2, 1);
            stackPanel2.Size = new System.Drawing.Size(214, 27);
            stackPanel2.TabIndex = 3;
            // 
            // lblCaption
            // 
            lblCaption.Location = new System.Drawing.Point(3, 5);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(48, 17);
            lblCaption.TabIndex = 2;
            lblCaption.Text = "Caption:";
            // 
            // txtCaption
            // 
            txtCaption.Location = new System.Drawing.Point(57, 1);
            txtCaption.Name = "txtCaption";
            txtCaption.Properties.ReadOnly = true;
            txtCaption.Size = new System.Drawing.Size(157, 24);
            txtCaption.TabIndex = 3;
            // 
            // stackPanel1
            // 
            tablePanel1.SetColumn(stackPanel1, 0);
            stackPanel1.Controls.Add(btnDelete);
            stackPanel1.Controls.Add(btnEditCaption);
            stackPanel1.Controls.Add(btnSave);
            stackPanel1.Location = new System.Drawing.Point(3, 273);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 2);
            stackPanel1.Size = new System.Drawing.Size(214, 35);
            stackPanel1.TabIndex = 1;
            // 
            // btnDelete
            // 
            btnDelete.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnDelete.Appearance.Options.UseBackColor = true;
            btnDelete.Location = new System.Drawing.Point(3, 3);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(58, 29);
            btnDelete.TabIndex = 1;
            btnDelete.Text = "Delete";
            btnDelete.Click += btnDelete_Click;
            // 
            // btnEditCaption
            // 
            btnEditCaption.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnEditCaption.Appearance.Options.UseBackColor = true;
            btnEditCaption.Location = new System.Drawing.Point(67, 3);
            btnEditCaption.Name = "btnEditCaption";
            btnEditCaption.Size = new System.Drawing.Size(82, 29);
            btnEditCaption.TabIndex = 0;
            btnEditCaption.Text = "Edit Caption";
            btnEditCaption.Click += btnEditCaption_Click;
            // 
            // btnSave
            // 
            btnSave.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnSave.Appearance.Options.UseBackColor = true;
            btnSave.Location = new System.Drawing.Point(155, 3);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(59, 29);
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.Click += btnSave_Click;
            // 
            // ImageDisplay
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tablePanel1);
            Name = "ImageDisplay";
            Size = new System.Drawing.Size(220, 311);
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel2).EndInit();
            stackPanel2.ResumeLayout(false);
            stackPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)txtCaption.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEditCaption;
        private DevExpress.Utils.Layout.StackPanel stackPanel2;
        private DevExpress.XtraEditors.TextEdit txtCaption;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
