using System.Linq;
using RT2_5.Models;

namespace EntityServices.ViewModels
{
    /// <summary>
    /// Summarises one hour of sales from transaction detail lines grouped by hour: the hour key,
    /// how many transactions it had and their summed extended price.
    /// </summary>
    public class HourlySalesViewModel : BaseViewModel
    {
        public HourlySalesViewModel(IGrouping<int, viewTransactionFullDetail> hourLines)
        {
            Hour = hourLines.Key;
            // Several lines share one transaction, so ids are made distinct first; three lines
            // from two transactions count as 2.
            Transactions = hourLines.Select(l => l.TransactionId).Distinct().Count();
            ExtPrice = hourLines.Sum(l => l.ExtPrice);
        }
        public int Hour { get => Get<int>(); set => Set(value); }
        public int Transactions { get => Get<int>(); set => Set(value); }
        public decimal ExtPrice { get => Get<decimal>(); set => Set(value); }
    }
}
