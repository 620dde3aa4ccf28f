/*
 * Shows one notification's recipient, sender, title and body in read-only fields, and lets the
 * user mark it read, delete it or jump to a linked transfer or receiving. Mark-as-read and delete
 * each set a flag on the entity and save it. Only after a successful save do they set the matching
 * public property and close with OK, so the caller reads those properties once the dialog returns.
 * Navigation raises SendNotificationMessage with a type and id, and subscribers open the record.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RT2_5.Models;
using IdeaBlade.Persistence;

namespace HeadOffice2_5.Notifications
{
    public class ViewNotification : XtraForm
    {
        private RT2_5.Models.Notification _notification;
        private DevExpress.Utils.Layout.TablePanel tablePanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private RT_CoreUi.Controls.SimpleButton_Success btnMarkAsRead;
        private RT_CoreUi.Controls.SimpleButton_Danger btnDelete;
        private DevExpress.XtraEditors.MemoEdit memoMessage;
        private DevExpress.XtraEditors.TextEdit txtTitle;
        private DevExpress.XtraEditors.TextEdit txtFrom;
        private DevExpress.XtraEditors.TextEdit txtTo;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.Utils.Layout.StackPanel stackPanel1;
        private RT_CoreUi.Controls.SimpleButton_Primary btnViewTransfer;
        private RT_CoreUi.Controls.SimpleButton_Primary btnViewReceiving;
        private System.ComponentModel.IContainer components = null;
        public bool Delete { get; set; }
        public bool MarkAsRead { get; set; }
        /// <summary>
        /// Starting with a no-op delegate lets the event be raised when nothing has subscribed.
        /// </summary>
        public event NotificationMessagePumpEvent SendNotificationMessage = delegate(Type a, long b) { };

        public ViewNotification(RT2_5.Models.Notification notification)
        {
            _notification = notification;

            // Must run before the assignments below, because the editors and buttons are created
            // there.
            InitializeComponent();

            // Replace collapses the double space left by an empty middle part, and Trim strips the
            // ends. For example, "Store1", "" and "bob" give "Store1  bob", which becomes "Store1
            // bob".
            txtFrom.EditValue = string.Format("{0} {1} {2}", notification.SendingInvGroupName, notification.SendingWorkstation.WorkstationName, notification.SendingEmployee.UserName).Replace("  ", " ").Trim();
            txtTo.EditValue = (notification.ReceivingInvGroup.DisplayName + " " + notification.ReceivingWorkstation.WorkstationName + " " + notification.ReceivingEmployee.UserName).Replace("  ", " ").Trim();

            txtTitle.EditValue = notification.NotificationTitle;
            memoMessage.EditValue = notification.NotificationBody;
            
            // Both buttons start hidden in the designer and are shown only when the linked entity
            // is present and not a null entity.
            btnViewTransfer.Visible = notification.Transfer != null && !notification.Transfer.IsNullEntity;
            btnViewReceiving.Visible = notification.Receiving != null && !notification.Receiving.IsNullEntity;
        }

        private void btnMarkAsRead_Click(object sender, EventArgs e)
        {
            _notification.HasBeenRead = true;

            EntityList<Entity> entities = new EntityList<Entity>();
            entities.Add(_notification);
            SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(entities, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            // A save counts only when a result exists and its operation is Save. Otherwise the
            // form stays open and MarkAsRead stays false, though HasBeenRead remains true in
            // memory.
            if (wrapper.SaveResult != null && wrapper.SaveResult.SaveOperation.Equals(SaveOperation.Save))
            {
                MarkAsRead = true;
                // Setting DialogResult closes a form shown with ShowDialog.
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            _notification.MarkedForDeletion = true;

            EntityList<Entity> entities = new EntityList<Entity>();
            entities.Add(_notification);
            SaveResultWrapper wrapper = GlobalPM.Instance.SaveEntitesSafely(entities, EntityServices.Services.LoggingService.Instance, GlobalPM.Instance.LoggingLevel);
            if (wrapper.SaveResult != null && wrapper.SaveResult.SaveOperation.Equals(SaveOperation.Save))
            {
                Delete = true;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        private void btnViewTransfer_Click(object sender, EventArgs e)
        {
            // GetValueOrDefault yields 0 when TransferId is null. The button is visible only when
            // Transfer exists.
            SendNotificationMessage?.Invoke(typeof(Transfer), _notification.TransferId.GetValueOrDefault());
            _notification.HasBeenRead = true;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnViewReceiving_Click(object sender, EventArgs e)
        {
            SendNotificationMessage?.Invoke(typeof(Receiving), _notification.ReceivingId.GetValueOrDefault());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a six-row table with To, From, Title and Message in rows 0 to 3. Row 4 holds the
        /// two navigation buttons, and row 5 holds Delete and Mark As Read.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewNotification));
            tablePanel1 = new DevExpress.Utils.Layout.TablePanel();
            stackPanel1 = new DevExpress.Utils.Layout.StackPanel();
            btnViewTransfer = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnViewReceiving = new RT_CoreUi.Controls.SimpleButton_Primary(components);
            btnMarkAsRead = new RT_CoreUi.Controls.SimpleButton_Success(components);
            btnDelete = new RT_CoreUi.Controls.SimpleButton_Danger(components);
            memoMessage = new DevExpress.XtraEditors.MemoEdit();
            txtTitle = new DevExpress.XtraEditors.TextEdit();
            txtFrom = new DevExpress.XtraEditors.TextEdit();
            txtTo = new DevExpress.XtraEditors.TextEdit();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)tablePanel1).BeginInit();
            tablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).BeginInit();
            stackPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)memoMessage.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTitle.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtFrom.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtTo.Properties).BeginInit();
            SuspendLayout();
            // 
            // tablePanel1
            // 
            tablePanel1.Columns.AddRange(new DevExpress.Utils.Layout.TablePanelColumn[] {
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 15.64F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 69.32F),
                new DevExpress.Utils.Layout.TablePanelColumn(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 25.04F)});
            tablePanel1.Controls.Add(stackPanel1);
            tablePanel1.Controls.Add(btnMarkAsRead);
            tablePanel1.Controls.Add(btnDelete);
            tablePanel1.Controls.Add(memoMessage);
            tablePanel1.Controls.Add(txtTitle);
            tablePanel1.Controls.Add(txtFrom);
            tablePanel1.Controls.Add(txtTo);
            tablePanel1.Controls.Add(labelControl4);
            tablePanel1.Controls.Add(labelControl3);
            tablePanel1.Controls.Add(labelControl2);
            tablePanel1.Controls.Add(labelControl1);
            tablePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tablePanel1.Location = new System.Drawing.Point(0, 0);
            tablePanel1.Name = "tablePanel1";
            tablePanel1.Rows.AddRange(new DevExpress.Utils.Layout.TablePanelRow[] {
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Absolute, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.Relative, 26F),
                new DevExpress.Utils.Layout.TablePanelRow(DevExpress.Utils.Layout.TablePanelEntityStyle.AutoSize, 45F)});
            tablePanel1.Size = new System.Drawing.Size(468, 287);
            tablePanel1.TabIndex = 0;
            // 
            // stackPanel1
            // 
            tablePanel1.SetColumn(stackPanel1, 1);
            tablePanel1.SetColumnSpan(stackPanel1, 2);
            stackPanel1.Controls.Add(btnViewTransfer);
            stackPanel1.Controls.Add(btnViewReceiving);
            stackPanel1.Location = new System.Drawing.Point(70, 195);
            stackPanel1.Name = "stackPanel1";
            tablePanel1.SetRow(stackPanel1, 4);
            stackPanel1.Size = new System.Drawing.Size(395, 44);
            stackPanel1.TabIndex = 10;
            // 
            // btnViewTransfer
            // 
            btnViewTransfer.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewTransfer.Appearance.Options.UseBackColor = true;
            btnViewTransfer.Location = new System.Drawing.Point(3, 5);
            btnViewTransfer.Name = "btnViewTransfer";
            btnViewTransfer.Size = new System.Drawing.Size(129, 33);
            btnViewTransfer.TabIndex = 0;
            btnViewTransfer.Text = "Go To Transfer";
            btnViewTransfer.Visible = false;
            btnViewTransfer.Click += new System.EventHandler(btnViewTransfer_Click);
            // 
            // btnViewReceiving
            // 
            btnViewReceiving.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Primary;
            btnViewReceiving.Appearance.Options.UseBackColor = true;
            btnViewReceiving.Location = new System.Drawing.Point(138, 5);
            btnViewReceiving.Name = "btnViewReceiving";
            btnViewReceiving.Size = new System.Drawing.Size(129, 33);
            btnViewReceiving.TabIndex = 1;
            btnViewReceiving.Text = "Go To Receiving";
            btnViewReceiving.Visible = false;
            btnViewReceiving.Click += new System.EventHandler(btnViewReceiving_Click);
            // 
            // btnMarkAsRead
            // 
            btnMarkAsRead.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            btnMarkAsRead.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnMarkAsRead, 2);
            btnMarkAsRead.Dock = System.Windows.Forms.DockStyle.Fill;
            btnMarkAsRead.Location = new System.Drawing.Point(364, 245);
            btnMarkAsRead.Name = "btnMarkAsRead";
            tablePanel1.SetRow(btnMarkAsRead, 5);
            btnMarkAsRead.Size = new System.Drawing.Size(101, 39);
            btnMarkAsRead.TabIndex = 9;
            btnMarkAsRead.Text = "Mark As Read";
            btnMarkAsRead.Click += new System.EventHandler(btnMarkAsRead_Click);
            // 
            // btnDelete
            // 
            btnDelete.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Danger;
            btnDelete.Appearance.Options.UseBackColor = true;
            tablePanel1.SetColumn(btnDelete, 0);
            tablePanel1.SetColumnSpan(btnDelete, 2);
            btnDelete.Dock = System.Windows.Forms.DockStyle.Left;
            btnDelete.Location = new System.Drawing.Point(3, 245);
            btnDelete.Name = "btnDelete";
            tablePanel1.SetRow(btnDelete, 5);
            btnDelete.Size = new System.Drawing.Size(102, 39);
            btnDelete.TabIndex = 8;
            btnDelete.Text = "Delete";
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // memoMessage
            // 
            tablePanel1.SetColumn(memoMessage, 1);
            tablePanel1.SetColumnSpan(memoMessage, 2);
            memoMessage.Location = new System.Drawing.Point(70, 93);
            memoMessage.Name = "memoMessage";
            memoMessage.Properties.ReadOnly = true;
            memoMessage.Properties.UseReadOnlyAppearance = false;
            tablePanel1.SetRow(memoMessage, 3);
            memoMessage.Size = new System.Drawing.Size(395, 96);
            memoMessage.TabIndex = 7;
            // 
            // txtTitle
            // 
            tablePanel1.SetColumn(txtTitle, 1);
            tablePanel1.SetColumnSpan(txtTitle, 2);
            txtTitle.Location = new System.Drawing.Point(70, 63);
            txtTitle.Name = "txtTitle";
            txtTitle.Properties.ReadOnly = true;
            txtTitle.Properties.UseReadOnlyAppearance = false;
            tablePanel1.SetRow(txtTitle, 2);
            txtTitle.Size = new System.Drawing.Size(395, 24);
            txtTitle.TabIndex = 6;
            // 
            // txtFrom
            // 
            tablePanel1.SetColumn(txtFrom, 1);
            tablePanel1.SetColumnSpan(txtFrom, 2);
            txtFrom.Location = new System.Drawing.Point(70, 33);
            txtFrom.Name = "txtFrom";
            txtFrom.Properties.ReadOnly = true;
            txtFrom.Properties.UseReadOnlyAppearance = false;
            tablePanel1.SetRow(txtFrom, 1);
            txtFrom.Size = new System.Drawing.Size(395, 24);
            txtFrom.TabIndex = 5;
            // 
            // txtTo
            // 
            tablePanel1.SetColumn(txtTo, 1);
            tablePanel1.SetColumnSpan(txtTo, 2);
            txtTo.Location = new System.Drawing.Point(70, 3);
            txtTo.Name = "txtTo";
            txtTo.Properties.ReadOnly = true;
            txtTo.Properties.UseReadOnlyAppearance = false;
            tablePanel1.SetRow(txtTo, 0);
            txtTo.Size = new System.Drawing.Size(395, 24);
            txtTo.TabIndex = 4;
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl4.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl4, 0);
            labelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            labelControl4.Location = new System.Drawing.Point(3, 93);
            labelControl4.Name = "labelControl4";
            tablePanel1.SetRow(labelControl4, 3);
            labelControl4.Size = new System.Drawing.Size(61, 17);
            labelControl4.TabIndex = 3;
            labelControl4.Text = "Message:";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl3.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl3, 0);
            labelControl3.Location = new System.Drawing.Point(3, 66);
            labelControl3.Name = "labelControl3";
            tablePanel1.SetRow(labelControl3, 2);
            labelControl3.Size = new System.Drawing.Size(32, 17);
            labelControl3.TabIndex = 2;
            labelControl3.Text = "Title:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl2.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl2, 0);
            labelControl2.Location = new System.Drawing.Point(3, 6);
            labelControl2.Name = "labelControl2";
            tablePanel1.SetRow(labelControl2, 0);
            labelControl2.Size = new System.Drawing.Size(20, 17);
            labelControl2.TabIndex = 1;
            labelControl2.Text = "To:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelControl1.Appearance.Options.UseFont = true;
            tablePanel1.SetColumn(labelControl1, 0);
            labelControl1.Location = new System.Drawing.Point(3, 36);
            labelControl1.Name = "labelControl1";
            tablePanel1.SetRow(labelControl1, 1);
            labelControl1.Size = new System.Drawing.Size(36, 17);
            labelControl1.TabIndex = 0;
            labelControl1.Text = "From:";
            // 
            // ViewNotification
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(468, 287);
            Controls.Add(tablePanel1);
            IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("ViewNotification.IconOptions.Icon")));
            MinimumSize = new System.Drawing.Size(476, 318);
            Name = "ViewNotification";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "ViewNotification";
            ((System.ComponentModel.ISupportInitialize)tablePanel1).EndInit();
            tablePanel1.ResumeLayout(false);
            tablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)stackPanel1).EndInit();
            stackPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)memoMessage.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTitle.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtFrom.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtTo.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
