namespace HeadOffice2_5
{
    /// <summary>
    /// Shows notes that cannot be changed here.
    /// </summary>
    public partial class ViewOnlyNotes : DevExpress.XtraEditors.XtraForm
    {
        public ViewOnlyNotes(string notes)
        {
            InitializeComponent();
            memoNotes.Text = notes;
        }
    }
}
