/*
 * Copies the five note fields of a TransactionNotes into the editors. On OK it writes the edited
 * text back into that same object and closes with OK.
 */
using System;
using System.Windows.Forms;
using RT2_5.Models.Unmapped;

namespace HeadOffice2_5.Estimates
{
    /// <summary>
    /// Edits the notes of an estimate; TransactionNotes holds them after OK.
    /// </summary>
    public partial class EstimateNotes : DevExpress.XtraEditors.XtraForm
    {
        public EstimateNotes(TransactionNotes transactionNotes)
        {
            InitializeComponent();
            TransactionNotes = transactionNotes;
            txtNotes1.Text = transactionNotes.Notes1;
            txtNotes2.Text = transactionNotes.Notes2;
            txtNotes3.Text = transactionNotes.Notes3;
            txtNotes4.Text = transactionNotes.Notes4;
            memoNotesLong.Text = transactionNotes.NotesLong;
        }

        /// <summary>
        /// This is the instance the caller passed in, so OK changes the caller's object in place.
        /// </summary>
        public TransactionNotes TransactionNotes { get; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            TransactionNotes.Notes1 = txtNotes1.Text;
            TransactionNotes.Notes2 = txtNotes2.Text;
            TransactionNotes.Notes3 = txtNotes3.Text;
            TransactionNotes.Notes4 = txtNotes4.Text;
            TransactionNotes.NotesLong = memoNotesLong.Text;
            // Cancel leaves the object untouched, because fields are copied back only in this
            // handler.
            DialogResult = DialogResult.OK;
        }
    }
}
