using EntityServices.Reports;

namespace HeadOffice2_5.Reports
{
    // The stock count checklist of the suggested-order and past-inventory reports: the chosen rows, to count on the floor.
    public class StockCountChecklistReport : TitledReport
    {
        public StockCountChecklistReport() : base("Stock Count Checklist") { }
    }

    // The stock-by-size grid's rows as a printout.
    public class StockSizeDataReport : TitledReport
    {
        public StockSizeDataReport() : base("Stock By Size") { }
    }
}
