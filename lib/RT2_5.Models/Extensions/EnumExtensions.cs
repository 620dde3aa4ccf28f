// Helpers on the model's enums.
namespace RT2_5.Models.Extensions
{
    public static class EnumExtensions
    {
    }
}
