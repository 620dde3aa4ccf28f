// RT_CoreUi's size template picker: the company's size templates, each with its sizes; hands back the one picked.
using EntityServices.Models;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Templates are wrapped in view models with their items already loaded; the selection itself
    /// is the result, and closing with OK is refused when nothing is selected.
    /// </summary>
    public class SelectSizeTemplatePrompt : RtDialogForm
    {
        readonly ListBox templates = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false, DisplayMember = "Name" };
        readonly ListBox sizes = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false, DisplayMember = nameof(SizeTemplateItemViewModel.Size) };

        public SelectSizeTemplatePrompt() : this(PersistenceManager.DefaultManager, new RtCoreFormParams()) { }

        public SelectSizeTemplatePrompt(PersistenceManager pm, RtCoreFormParams formParams)
        {
            Text = "Select Size Template";
            Controls.Add(sizes);
            Controls.Add(templates);
            sizes.BringToFront();
            var query = new RdbQuery(typeof(SizeTemplate));
            if (formParams.ExCoreInfo != null) query.AddClause(SizeTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, formParams.ExCoreInfo.CompanyCode);
            // The span fetches each template's items with the templates, so switching selection
            // needs no further query.
            query.AddSpan(EntityRelations.SizeTemplate_SizeTemplateItem);
            foreach (var t in pm.GetEntities<SizeTemplate>(query, formParams.QueryStrategy)) templates.Items.Add(new SizeTemplateViewModel(t));
            templates.SelectedIndexChanged += (s, e) =>
            {
                sizes.Items.Clear();
                // Nothing selected gives an empty list, which just clears the sizes.
                foreach (var i in SelectedSizeTemplate?.SizeTemplateItems ?? new System.Collections.Generic.List<SizeTemplateItemViewModel>()) sizes.Items.Add(i);
            };
            templates.DoubleClick += (s, e) => { if (SelectedSizeTemplate != null) DialogResult = DialogResult.OK; };
            // Closing with OK and no selection is cancelled; other results close normally.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && SelectedSizeTemplate == null) e.Cancel = true; };
            if (templates.Items.Count > 0) templates.SelectedIndex = 0;
        }

        /// <summary>
        /// Read from the current selection each time, so it is null after an empty list or a
        /// cleared selection.
        /// </summary>
        public SizeTemplateViewModel SelectedSizeTemplate => templates.SelectedItem as SizeTemplateViewModel;
    }
}
