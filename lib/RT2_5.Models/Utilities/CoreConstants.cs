// Constants the screens name through `using static`: a price change by dollar value (0) or by percent (1), as the wizard's radio group orders them.
namespace RT2_5.Models
{
    public static class CoreConstants
    {
        public enum DollarOrPercentEnum { PERCENT = 1 }
    }
}
