// RT_CoreUi's size and color template editors: a template's name and its rows, saved with the template.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EntityServices.Models;
using IdeaBlade.Persistence;
using RT2_5.Models;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// TRow needs a parameterless constructor because the grid's new row asks the BindingList to
    /// create one.
    /// </summary>
    public class TemplateEditForm<TRow> : RtDialogForm where TRow : new()
    {
        protected readonly TextEdit NameEdit = new TextEdit { Dock = DockStyle.Top };
        /// <summary>
        /// The grid edits this list directly; derived forms fill it before showing and read it in
        /// Save.
        /// </summary>
        protected readonly BindingList<TRow> Rows = new BindingList<TRow>();
        /// <summary>
        /// Columns are not generated, so only the columns passed to the constructor appear.
        /// </summary>
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = true, AllowUserToDeleteRows = true };

        protected TemplateEditForm(string title, params (string Property, string Header)[] columns)
        {
            Text = title;
            foreach (var (property, header) in columns)
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = property, HeaderText = header, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.DataSource = Rows;
            Controls.Add(grid);
            Controls.Add(NameEdit);
            grid.BringToFront();
            FormClosing += (s, e) =>
            {
                // Only an OK close validates and saves; any other result closes without touching
                // the data.
                if (DialogResult != DialogResult.OK) return;
                // Commits a cell still being edited so Save sees its value.
                grid.EndEdit();
                // A blank name cancels the close and skips Save.
                if (string.IsNullOrWhiteSpace(NameEdit.Text)) { XtraMessageBox.Show("A Name is required!"); e.Cancel = true; return; }
                Save();
            };
        }

        /// <summary>
        /// Does nothing unless a derived form overrides it.
        /// </summary>
        protected virtual void Save() { }
    }

    public class AddOrUpdateSizeTemplate : TemplateEditForm<SizeTemplateItemRow>
    {
        readonly PersistenceManager _pm;
        readonly long _companyCode;
        SizeTemplate _template;

        public AddOrUpdateSizeTemplate(PersistenceManager pm, RtCoreFormParams formParams, EntityList<ProductType> productTypes)
            : base("Size Template", ("Size", "Size"), ("Description", "Description"))
        {
            _pm = pm;
            // Company code 0 without ExCoreInfo; the update constructor replaces it with the
            // template's own code.
            _companyCode = formParams.ExCoreInfo?.CompanyCode ?? 0;
        }

        public AddOrUpdateSizeTemplate(PersistenceManager pm, RtCoreFormParams formParams, SizeTemplate sizeTemplate, EntityList<ProductType> productTypes)
            : this(pm, formParams, productTypes)
        {
            _template = sizeTemplate;
            _companyCode = sizeTemplate.CompanyCode;
            NameEdit.Text = sizeTemplate.Name;
            // Rows are copies; the stored items change only in Save.
            foreach (var item in sizeTemplate.SizeTemplateItems) Rows.Add(new SizeTemplateItemRow { Size = item.Size, Description = item.Description });
        }

        public SizeTemplate ResultingSizeTemplate => _template;

        // The template is saved first so that its rows carry its permanent Id; its old rows give way to the rows on screen.
        protected override void Save()
        {
            if (_template == null)
            {
                _template = _pm.CreateEntity<SizeTemplate>();
                _template.CompanyCode = _companyCode;
                _pm.AddEntity(_template);
            }
            _template.Name = NameEdit.Text;
            _pm.SaveChanges(new[] { _template });
            // Existing items are deleted and collected with the new ones, e.g. stored S, M, L with
            // screen rows S, M, blank, XL give 3 deletes and 3 inserts.
            var changed = _template.SizeTemplateItems.ToList<Entity>();
            changed.ForEach(i => i.Delete());
            // Rows with a blank Size are dropped.
            foreach (var row in Rows.Where(r => !string.IsNullOrWhiteSpace(r.Size)))
            {
                var item = _pm.CreateEntity<SizeTemplateItem>();
                item.SizeTemplateId = _template.Id;
                item.Size = row.Size;
                item.Description = row.Description;
                _pm.AddEntity(item);
                changed.Add(item);
            }
            // One save stores the deletions and the new items together.
            _pm.SaveChanges(changed);
        }
    }

    public class AddOrUpdateColorTemplate : TemplateEditForm<ColorTemplateItemRow>
    {
        readonly PersistenceManager _pm;
        readonly long _companyCode;
        ColorTemplate _template;

        public AddOrUpdateColorTemplate(PersistenceManager pm, RtCoreFormParams formParams)
            : base("Color Template", ("Description", "Color"), ("ShortName", "Short Name"))
        {
            _pm = pm;
            _companyCode = formParams.ExCoreInfo?.CompanyCode ?? 0;
        }

        /// <summary>
        /// Uses the template's own persistence manager and a fresh RtCoreFormParams.
        /// </summary>
        public AddOrUpdateColorTemplate(ColorTemplate colorTemplate)
            : this(colorTemplate.PersistenceManager, new RtCoreFormParams())
        {
            _template = colorTemplate;
            _companyCode = colorTemplate.CompanyCode;
            NameEdit.Text = colorTemplate.Name;
            foreach (var item in colorTemplate.ColorTemplateItems) Rows.Add(new ColorTemplateItemRow { Description = item.Description, ShortName = item.ShortName });
        }

        protected override void Save()
        {
            // Created only in add mode; the name is set again below either way.
            if (_template == null) _template = ColorTemplate.Create(_pm, _companyCode, NameEdit.Text);
            _template.Name = NameEdit.Text;
            // Saved alone first so its Id is permanent before the items reference it.
            _pm.SaveChanges(new[] { _template });
            var changed = _template.ColorTemplateItems.ToList<Entity>();
            changed.ForEach(i => i.Delete());
            // Rows with a blank Description are dropped; the others replace all old items in the
            // same save.
            foreach (var row in Rows.Where(r => !string.IsNullOrWhiteSpace(r.Description)))
                changed.Add(ColorTemplateItem.Create(_pm, _companyCode, _template.Id, row.Description, row.ShortName));
            _pm.SaveChanges(changed);
        }
    }

    /// <summary>
    /// Property names here are the DataPropertyName strings the size editor's columns bind to.
    /// </summary>
    public class SizeTemplateItemRow
    {
        public string Size { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Description and ShortName bind to the colour editor's "Color" and "Short Name" columns.
    /// </summary>
    public class ColorTemplateItemRow
    {
        public string Description { get; set; }
        public string ShortName { get; set; }
    }
}
