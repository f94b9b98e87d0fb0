using System.Globalization;

namespace jalvetra
{
    /// <summary>Short names for UnitsConverter's formats.</summary>
    public static class UC
    {
        public static NumberFormatInfo DNF { get { return UnitsConverter.DefaultNumberFormat; } }
    }
}
