// The notes of a transaction, handed to and back from the notes dialog.
namespace RT2_5.Models.Unmapped
{
    public class TransactionNotes
    {
        public string Notes1 { get; set; }
        public string Notes2 { get; set; }
        public string Notes3 { get; set; }
        public string Notes4 { get; set; }
        public string NotesLong { get; set; }
    }
}
