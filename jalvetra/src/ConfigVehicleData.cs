using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// One vehicle profile: its name, the file it is kept in, its sensor sources, ELM init string,
    /// TPMS engine and free parameters.
    /// </summary>
    public class ConfigVehicleData
    {
        public enum Fuel { None, Petrol, Diesel, LPG, CNG }

        /// <summary>Parallel to FuelTypeConfig: the names, then each set-up's first and second fuel.</summary>
        public static readonly string[] FuelTypeConfigNames = Enum.GetNames(typeof(FuelTypeConfig));
        public static readonly Fuel[] PrimaryFuelTypes = { Fuel.Petrol, Fuel.Diesel, Fuel.Petrol, Fuel.Petrol };
        public static readonly Fuel[] SecondaryFuelTypes = { Fuel.None, Fuel.None, Fuel.LPG, Fuel.CNG };

        public string Name { get; set; }
        public string File { get; set; }
        public string EngineInit { get; set; }
        public string TPMSEngine { get; set; }
        public IDictionary<string, string> Parameters { get; private set; }
        public List<string> Sensors { get; private set; }

        public ConfigVehicleData()
        {
            Parameters = new Dictionary<string, string>();
            Sensors = new List<string>();
        }

        public ConfigVehicleData Clone()
        {
            var c = (ConfigVehicleData)MemberwiseClone();
            c.Parameters = new Dictionary<string, string>(Parameters);
            c.Sensors = Sensors.ToList();
            return c;
        }

        public string GetOrDefault(string key, string def)
        {
            string value;
            Parameters.TryGetValue2(key, out value, def);
            return value;
        }

        public void Set(string key, string value)
        {
            Parameters[key] = value;
        }

        /// <summary>An absent or unknown "fuel-tank-config" means the first set-up, Petrol.</summary>
        public FuelTypeConfig FuelType
        {
            get { return (FuelTypeConfig)Math.Max(0, Array.IndexOf(FuelTypeConfigNames, GetOrDefault("fuel-tank-config", null))); }
        }

        public bool DoubleFueled
        {
            get { return IsDualFueled(GetOrDefault("fuel-tank-config", null)); }
        }

        public static bool IsDualFueled(string fuelTypeConfigName)
        {
            int i = Array.IndexOf(FuelTypeConfigNames, fuelTypeConfigName);
            return i >= 0 && SecondaryFuelTypes[i] != Fuel.None;
        }

        /// <summary>The translation key of a fuel.</summary>
        public static string FuelName(Fuel fuel)
        {
            return fuel.ToString();
        }
    }
}
