// RT_CoreUi's colour template picker: the company's colour templates with their colours; hands back the one picked, colours ticked.
using EntityServices.Models;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using IdeaBlade.Persistence.Rdb;
using RT2_5.Models;
using System.Linq;
using System.Windows.Forms;

namespace RT_CoreUi.Forms.ProductForms
{
    /// <summary>
    /// Selecting a template lists its colours; OK or a double-click closes, and FormClosing builds
    /// SelectedColorTemplate from the selected template, refusing to close with OK when none is
    /// selected.
    /// </summary>
    public class SelectColorTemplatePrompt : RtDialogForm
    {
        readonly ListBox templates = new ListBox { Dock = DockStyle.Left, Width = 200, IntegralHeight = false, DisplayMember = nameof(ColorTemplate.Name) };
        readonly ListBox colors = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly PersistenceManager pm;
        readonly QueryStrategy strategy;

        public SelectColorTemplatePrompt() : this(PersistenceManager.DefaultManager, new RtCoreFormParams()) { }

        public SelectColorTemplatePrompt(PersistenceManager pm, RtCoreFormParams formParams)
        {
            this.pm = pm;
            strategy = formParams.QueryStrategy;
            Text = "Select Color Template";
            Controls.Add(colors);
            Controls.Add(templates);
            colors.BringToFront();
            var query = new RdbQuery(typeof(ColorTemplate));
            // Without ExCoreInfo no company filter is added, so every company's templates are
            // listed.
            if (formParams.ExCoreInfo != null) query.AddClause(ColorTemplateDataRow.CompanyCodeEntityColumn, EntityQueryOp.EQ, formParams.ExCoreInfo.CompanyCode);
            query.AddOrderBy(ColorTemplateDataRow.NameEntityColumn);
            foreach (var t in pm.GetEntities<ColorTemplate>(query, strategy)) templates.Items.Add(t);
            templates.SelectedIndexChanged += (s, e) => ShowColors();
            // A double-click with nothing selected does nothing.
            templates.DoubleClick += (s, e) => { if (templates.SelectedItem != null) DialogResult = DialogResult.OK; };
            // The result is built only when closing with OK; Cancel or the close box leave
            // SelectedColorTemplate null.
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && !Pick()) e.Cancel = true; };
            // Selecting the first template fills the colour list at open; with no templates
            // nothing is selected and OK is refused.
            if (templates.Items.Count > 0) templates.SelectedIndex = 0;
        }

        public ColorTemplateViewModel SelectedColorTemplate { get; private set; }

        /// <summary>
        /// Queries the items each time it is called, so ShowColors and Pick each fetch them afresh,
        /// ordered by description.
        /// </summary>
        ColorTemplateItem[] Items(ColorTemplate template)
        {
            var query = new RdbQuery(typeof(ColorTemplateItem));
            query.AddClause(ColorTemplateItemDataRow.ColorTemplateIdEntityColumn, EntityQueryOp.EQ, template.Id);
            query.AddOrderBy(ColorTemplateItemDataRow.DescriptionEntityColumn);
            return pm.GetEntities<ColorTemplateItem>(query, strategy).ToArray();
        }

        void ShowColors()
        {
            colors.Items.Clear();
            if (templates.SelectedItem is ColorTemplate t)
                foreach (var i in Items(t)) colors.Items.Add($"{i.Description} ({i.ShortName})");
        }

        bool Pick()
        {
            if (!(templates.SelectedItem is ColorTemplate t)) return false;
            // Every item view model is built with true as its third argument, so all colours of
            // the picked template come back alike.
            SelectedColorTemplate = new ColorTemplateViewModel(t)
            {
                ColorTemplateItems = new System.Collections.ObjectModel.ObservableCollection<ColorTemplateItemViewModel>(Items(t).Select(i => new ColorTemplateItemViewModel(i.Description, i.ShortName, true)))
            };
            return true;
        }
    }
}
