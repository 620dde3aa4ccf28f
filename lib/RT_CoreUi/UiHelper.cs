// RT_CoreUi's screen helpers: a Yes/No question where No cancels, and the program's one look for editing grids.
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;

namespace RT_CoreUi
{
    public static class UiHelper
    {
        // True when the user answers Yes; No (or closing the box) means leave things as they are.
        public static bool DoNoForCancelMessage(string question) =>
            XtraMessageBox.Show(question, "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;

        public static void ApplyGridStyle(GridView view)
        {
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowAutoFilterRow = true;
            view.OptionsView.EnableAppearanceOddRow = true;
            view.OptionsView.ColumnAutoWidth = false;
        }
    }
}
