// A QuickBooks sync failure, kept for the sync screen's error list.
namespace RT2_5.Models
{
    public partial class QB_ErrorLog
    {
        public void SetError(string message) => Error = message;
    }
}
