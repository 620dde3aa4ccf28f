namespace HeadOffice2_5.Prompts
{
    /// <summary>
    /// Asks whether to edit an item (Yes) or delete it (No).
    /// </summary>
    public partial class EditOrDeletePrompt : DevExpress.XtraEditors.XtraForm
    {
        public EditOrDeletePrompt()
        {
            InitializeComponent();
        }
    }
}
