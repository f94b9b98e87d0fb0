using System.Collections.Generic;
using System.Globalization;

namespace jalvetra
{
    /// <summary>
    /// Unit conversion. Values are stored in metric units and litres; the instance
    /// (JALVETRAFactory.uConverter) shows a stored unit in the user's unit, chosen by the setting
    /// "units-" + unit (for example "units-liters" = "gallons"), and converts entries back.
    /// </summary>
    public class UnitsConverter
    {
        /// <summary>The fixed number format of stored and entered numbers: "1.5", whatever the culture.</summary>
        public static readonly NumberFormatInfo DefaultNumberFormat = NumberFormatInfo.InvariantInfo;
        public static readonly string DefaultDateWithTimeFormat = "yyyy-MM-dd HH:mm";

        /// <summary>Size of each unit in its base unit (meter, liters).</summary>
        private static readonly Dictionary<string, double> Factors = new Dictionary<string, double>
        {
            { "meter", 1 }, { "inch", 0.0254 },
            { "liters", 1 }, { "gallons", 3.785411784 }
        };

        public static double Convert(string from, string to, double value)
        {
            return from == to ? value : value * Factors[from] / Factors[to];
        }

        /// <summary>From the stored unit to the user's unit.</summary>
        public double Convert(string unit, double value)
        {
            return Convert(unit, UserUnit(unit), value);
        }

        /// <summary>From the user's unit back to the stored unit.</summary>
        public double ConvertTo(string unit, double value)
        {
            return Convert(UserUnit(unit), unit, value);
        }

        private static string UserUnit(string unit)
        {
            return JALVETRAFactory.config["units-" + unit] ?? unit;
        }
    }
}
