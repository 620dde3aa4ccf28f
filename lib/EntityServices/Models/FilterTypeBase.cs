namespace EntityServices.Models
{
    public class FilterTypeBase
    {
        public long Id { get; set; }
        public string Name { get; set; }
        // The "[NONE]" choice (a negative id) stands for no value.
        public long? Id_Nullable => Id < 0 ? (long?)null : Id;
    }
}
