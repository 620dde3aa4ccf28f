// RT_CoreUi's entity editor base: captioned editors in a column; Save writes them into the entity and saves that entity alone.
using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using RT2_5.Models.Unmapped;
using System;
using System.Windows.Forms;

namespace RT_CoreUi.Forms
{
    public abstract class EntityEditForm : RtDialogForm
    {
        /// <summary>
        /// Two columns, a fixed 110-pixel caption and an editor filling the rest, so each Field
        /// call fills exactly one row.
        /// </summary>
        readonly TableLayoutPanel fields = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(6) };
        /// <summary>
        /// Protected so that subclasses can query or create the entity they edit in the same
        /// manager that Save uses.
        /// </summary>
        protected readonly PersistenceManager Pm;
        readonly LoggingService loggingService;
        readonly ExCoreInfo exCoreInfo;

        protected EntityEditForm(string title, PersistenceManager pm, LoggingService loggingService, ExCoreInfo exCoreInfo)
        {
            Text = title;
            Pm = pm;
            this.loggingService = loggingService;
            this.exCoreInfo = exCoreInfo;
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            fields.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            Controls.Add(fields);
            fields.BringToFront();
            OkButton.Text = "Save";
            // DialogResult None keeps the form open on Save; only a successful save closes it.
            OkButton.DialogResult = DialogResult.None;
            OkButton.Click += (s, e) => Save();
        }

        /// <summary>
        /// A null value shows as an empty box.
        /// </summary>
        protected TextEdit Field(string caption, string value) => Field(caption, new TextEdit { Text = value ?? "" });

        /// <summary>
        /// Adds the caption and then the editor. The panel fills cells left to right, so the pair
        /// lands in one row, and the editor is returned for the subclass to read in Apply.
        /// </summary>
        protected T Field<T>(string caption, T edit) where T : Control
        {
            edit.Dock = DockStyle.Fill;
            fields.Controls.Add(new LabelControl { Text = caption, Anchor = AnchorStyles.Left });
            fields.Controls.Add(edit);
            return edit;
        }

        // Writes the fields into the entity and returns it; null (with a message) when they are not complete.
        protected abstract Entity Apply();

        /// <summary>
        /// Saves only the entity that Apply returns, so other pending changes in Pm stay unsaved.
        /// </summary>
        void Save()
        {
            Entity entity = null;
            try
            {
                entity = Apply();
                // A null from Apply leaves the form open with nothing saved, and the user can
                // correct the fields.
                if (entity == null) return;
                Pm.SaveChanges(new[] { entity });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // On a failed save the entity's changes are rejected, so the form's edits are not
                // left in Pm; an exception inside Apply itself leaves entity null and rejects
                // nothing.
                entity?.RejectChanges();
                loggingService?.LogException(ex, exCoreInfo, false);
                XtraMessageBox.Show("Could not save: " + ex.Message);
            }
        }
    }
}
