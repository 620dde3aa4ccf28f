namespace EntityServices.Models
{
    // What the paged customer list filters on; a null or blank value leaves its column unfiltered.
    public class CustomerFilterProperties
    {
        public string Email { get; set; }
        public string FirstName { get; set; }
        public bool? Inactive { get; set; }
        public string LastName { get; set; }
        public int PageSize { get; set; }
        public string Phone { get; set; }
    }
}
