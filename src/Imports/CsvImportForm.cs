using DevExpress.XtraEditors;
using EntityServices.Services;
using IdeaBlade.Persistence;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace HeadOffice2_5.Imports
{
    /// <summary>
    /// The frame of the simple importers: a file is read into rows, shown, and on Import turned
    /// into new entities that are saved together.
    /// </summary>
    public abstract partial class CsvImportForm : XtraForm
    {
        private IList _records;

        protected CsvImportForm()
        {
            InitializeComponent();
        }

        protected CsvImportForm(string title) : this()
        {
            Text = title;
        }

        protected abstract IList ReadFile(string fileName);

        /// <summary>
        /// The entities to save for the rows read; rows that are already in the database or name
        /// nothing known give none.
        /// </summary>
        protected abstract List<Entity> CreateEntities(IList records);

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "CSV|*.csv|All files|*.*" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;

                txtFilePath.Text = dialog.FileName;
                _records = ReadFile(dialog.FileName);
                gcImportRecords.DataSource = _records;
                btnImport.Enabled = _records?.Count > 0;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                List<Entity> entities = CreateEntities(_records);
                SaveResult result = GlobalPM.Instance.PersistenceManager.SaveChanges(entities);
                if (!result.Ok)
                {
                    throw result.Exception;
                }
                XtraMessageBox.Show($"{entities.Count} records imported.");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                GlobalPM.Instance.PersistenceManager.RejectChanges();
                LoggingService.Instance.LogException(ex, GlobalPM.Instance.ExCoreInfo, false);
                XtraMessageBox.Show(ex.Message);
            }
        }
    }
}
