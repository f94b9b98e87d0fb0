using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// Fixed choices offered by the vehicle and fuel screens. Items of the power-estimate lists are
    /// "value description"; only the value is stored. The ECU-derived lists stand in
    /// VehicleFormData.Ecu.cs.
    /// </summary>
    public static partial class VehicleFormData
    {
        public class PatchMethod
        {
            /// <summary>The patch definition's file name; the vehicle's sensor entry is "ecuxml://ecu/" + Path.</summary>
            public string Path { get; set; }
            public string Name { get; set; }
            public string Description { get; set; }
        }

        public static readonly string[] VEHICLE_WEIGHTS = { "900 Small car", "1200 Compact car", "1500 Mid-size car", "1800 Large car", "2200 SUV" };
        public static readonly string[] DragCoefficients = { "0.25 Streamlined", "0.3 Sedan", "0.35 Hatchback", "0.4 SUV", "0.5 Van" };
        public static readonly string[] FrontalAreas = { "1.9 Small car", "2.2 Sedan", "2.6 Minivan", "2.9 SUV", "3.3 Van" };
        public static readonly string[] Currencies = { "RUB", "USD", "EUR", "UAH", "KZT", "BYN" };

        /// <summary>Parameter types shared by the vehicle forms ("string", "boolean", "boolean+default"); the forms add their own.</summary>
        public static readonly Dictionary<string, string> pmap_types = new Dictionary<string, string>();

        /// <summary>Index 0, "none", means the car's own TPMS sensors; "naruto" is the external Bluetooth receiver.</summary>
        public static readonly List<string> TPMSTypes = new List<string> { "none", "naruto" };
    }
}
