// The order statuses the program names by value (the Id of the status row).
namespace RT2_5.Models
{
    public partial class OrderStatus
    {
        public enum Value : long { PLANNED = 2 }
    }
}
