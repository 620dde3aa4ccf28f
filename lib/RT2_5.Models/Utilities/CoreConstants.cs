// Constants the screens name through `using static`: a price change by dollar value (0) or by percent (1), as the wizard's radio group orders them; rounding up is the first choice (0).
namespace RT2_5.Models
{
    public static class CoreConstants
    {
        public enum DollarOrPercentEnum { PERCENT = 1 }
        public enum RoundingDirectionEnum { UP = 0 }
    }
}
