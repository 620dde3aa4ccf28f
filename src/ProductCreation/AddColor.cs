/*
 * Checks the entered names against the list passed in, then creates a Color through the global
 * persistence manager and saves it. ResultingColor is set only when that save reports Ok. Cancel
 * closes the form through the DialogResult set in the designer.
 */
using DevExpress.XtraEditors;
using EntityServices.Services;
using EntityServices.ViewModels;
using IdeaBlade.Persistence;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HeadOffice2_5.ProductCreation
{
    // Adds one colour to the catalogue: a name and short name that no colour already shown has,
    // saved at once so that the caller can select it by Id.
    public partial class AddColor : XtraForm
    {
        private readonly List<ColorViewModel> _existing;

        public AddColor(List<ColorViewModel> existing)
        {
            InitializeComponent();
            // A null list becomes empty, so the duplicate check below needs no null guard.
            _existing = existing ?? new List<ColorViewModel>();
        }

        /// <summary>
        /// Stays null after Cancel or a failed save; read it only when the dialog returns OK.
        /// </summary>
        public RT2_5.Models.Color ResultingColor { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text?.Trim();
            string shortName = txtShortName.Text?.Trim();
            if (string.IsNullOrEmpty(name))
            {
                XtraMessageBox.Show("Enter the color.");
                return;
            }
            // A blank short name falls back to the name, for example "Red" and "" become "Red" and
            // "Red".
            if (string.IsNullOrEmpty(shortName)) shortName = name;
            // Names are trimmed and compared without case, so an existing " red " blocks "RED". A
            // match on either the name or the short name rejects the input.
            if (_existing.Any(c => string.Equals(c.Name?.Trim(), name, StringComparison.OrdinalIgnoreCase) || string.Equals(c.ShortName?.Trim(), shortName, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show("That color or short name is already in the list.");
                return;
            }
            var g = GlobalPM.Instance;
            var color = RT2_5.Models.Color.Create(g.PersistenceManager, name, shortName, LoggingService.Instance, g.LoggingLevel);
            var result = g.SaveEntitesSafely(new EntityList<Entity> { color }, LoggingService.Instance, g.LoggingLevel);
            // A null result or a null SaveResult counts as failure, and the form stays open so the
            // user can retry.
            if (result?.SaveResult == null || !result.SaveResult.Ok)
            {
                XtraMessageBox.Show("The color was not saved.");
                return;
            }
            ResultingColor = color;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
