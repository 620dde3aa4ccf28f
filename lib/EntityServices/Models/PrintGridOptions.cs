/*
 * Grid printing options holding a single page-fit width setting.
 */
namespace EntityServices.Models
{
    public class PrintGridOptions
    {
        public int AutoFitToPagesWidth { get; set; }
    }
}
