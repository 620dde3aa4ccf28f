namespace EntityServices.Models
{
    public class BaseFilterProperties
    {

    }
}
