namespace EntityServices.Models
{
    public class FilterTypeBase
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
