/*
 * Settings and vehicle profiles are loaded once by the constructor and then live in memory: the
 * settings dictionary behind the indexer, and the Vehicles list that GetVehicle searches in order.
 * The typed properties all read and write through the indexer, and the number properties go
 * through GetDouble and SetDouble. Nothing reaches disk until Save, which rewrites the settings
 * file, or SaveVehicles, which rewrites one profile file; both need a non-null Folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace jalvetra
{
    /// <summary>
    /// The app's settings and vehicle profiles, kept in the app's files folder: the settings as
    /// key=value lines in "settings.cfg", the profiles in "*.vehicles" XML files (user profiles in
    /// "user.vehicles"). The built-in "OBD-II compatible" profile is present unless a file holds a
    /// profile of that name, and it is the active one until another is chosen. Numbers are stored
    /// culture-invariant.
    /// </summary>
    public class ConfigData
    {
        public const string DefaultVehicleName = "OBD-II compatible";
        public const string UserVehiclesFile = "user.vehicles";
        const string SettingsFile = "settings.cfg";

        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();

        public string Folder { get; private set; }
        public List<ConfigVehicleData> Vehicles { get; private set; }

        /// <summary>Reads the settings and profiles found in folder; a null folder reads nothing.</summary>
        public ConfigData(string folder)
        {
            Folder = folder;
            Vehicles = new List<ConfigVehicleData>();
            if (folder != null)
            {
                string path = Path.Combine(folder, SettingsFile);
                if (System.IO.File.Exists(path))
                    foreach (string line in System.IO.File.ReadAllLines(path))
                    {
                        // Lines without '=' or with an empty key are skipped; the split is at the
                        // first '=', so "a=b=c" gives key "a" and value "b=c", and a repeated key
                        // keeps its last value.
                        int eq = line.IndexOf('=');
                        if (eq > 0) settings[line.Substring(0, eq)] = line.Substring(eq + 1);
                    }
                // Ordinal name order fixes which profile wins when names repeat: GetVehicle
                // returns the first match, so a profile in "a.vehicles" shadows one of the same
                // name in "user.vehicles".
                foreach (string file in Directory.GetFiles(folder, "*.vehicles").OrderBy(f => f, System.StringComparer.Ordinal))
                    foreach (XElement v in XElement.Load(file).Elements("vehicle"))
                    {
                        var c = new ConfigVehicleData
                        {
                            Name = (string)v.Attribute("name"),
                            File = Path.GetFileName(file),
                            EngineInit = (string)v.Attribute("init"),
                            TPMSEngine = (string)v.Attribute("tpms")
                        };
                        c.Sensors.AddRange(v.Elements("sensor").Select(s => s.Value));
                        foreach (XElement p in v.Elements("parameter"))
                            c.Parameters[(string)p.Attribute("key")] = (string)p.Attribute("value");
                        Vehicles.Add(c);
                    }
            }
            if (GetVehicle(DefaultVehicleName) == null)
            {
                var obd = new ConfigVehicleData { Name = DefaultVehicleName, File = "default.vehicles", EngineInit = "" };
                obd.Sensors.AddRange(new[] { "jalvetra.OBD2Sensors", "jalvetra.ELMSensors", "jalvetra.CommonSensors" });
                // Index 0 puts the built-in profile first in Vehicles.
                Vehicles.Insert(0, obd);
            }
        }

        /// <summary>A setting by key, null when absent; setting null removes it.</summary>
        public string this[string key]
        {
            get
            {
                string value;
                return settings.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                // Removing rather than storing null keeps Save from writing "key=" lines.
                if (value == null) settings.Remove(key); else settings[key] = value;
            }
        }

        public void Save()
        {
            System.IO.File.WriteAllLines(Path.Combine(Folder, SettingsFile), settings.Select(p => p.Key + "=" + p.Value));
        }

        public string Port
        {
            get { return this["port"]; }
            set { this["port"] = value; }
        }

        /// <summary>The active profile's name.</summary>
        public string Vehicle
        {
            get { return this["vehicle"] ?? DefaultVehicleName; }
            set { this["vehicle"] = value; }
        }

        public ConfigVehicleData CurrentVehicle
        {
            // Null when the stored name matches no profile, for example after that profile's file
            // is deleted.
            get { return GetVehicle(Vehicle); }
        }

        public ConfigVehicleData GetVehicle(string name)
        {
            // Names compare by ordinal, case-sensitive equality.
            return Vehicles.FirstOrDefault(v => v.Name == name);
        }

        /// <summary>Adds the profile, replacing one of the same name.</summary>
        public void AddVehicle(ConfigVehicleData vehicle)
        {
            // Removes every profile of that name, from any file, including the built-in one; the
            // new profile goes to the end.
            Vehicles.RemoveAll(v => v.Name == vehicle.Name);
            Vehicles.Add(vehicle);
        }

        /// <summary>Litres.</summary>
        public double FuelTankCapacity
        {
            get { return GetDouble("fuel-tank-capacity"); }
            set { SetDouble("fuel-tank-capacity", value); }
        }

        /// <summary>Litres.</summary>
        public double FuelTankCapacity_Secondary
        {
            get { return GetDouble("fuel-tank-capacity-secondary"); }
            set { SetDouble("fuel-tank-capacity-secondary", value); }
        }

        public double FuelPrice
        {
            get { return GetDouble("fuel-price"); }
            set { SetDouble("fuel-price", value); }
        }

        public double FuelPrice_Secondary
        {
            get { return GetDouble("fuel-price-secondary"); }
            set { SetDouble("fuel-price-secondary", value); }
        }

        public string FuelCurrency
        {
            get { return this["fuel-currency"]; }
            set { this["fuel-currency"] = value; }
        }

        internal double GetDouble(string key)
        {
            string value = this[key];
            // An absent key reads as 0; a malformed stored value makes double.Parse throw.
            return value == null ? 0 : double.Parse(value, UC.DNF);
        }

        internal void SetDouble(string key, double value)
        {
            this[key] = value.ToString(UC.DNF);
        }

        /// <summary>Writes every profile kept in file (a name in the files folder) back to it.</summary>
        public void SaveVehicles(string file)
        {
            // The whole file is overwritten with just the profiles whose File equals file. Null
            // init, tpms or parameter values leave out their attributes, because XElement skips
            // null content, so a null parameter value reads back as null.
            new XElement("vehicles", Vehicles.Where(v => v.File == file).Select(v => new XElement("vehicle",
                new XAttribute("name", v.Name),
                v.EngineInit == null ? null : new XAttribute("init", v.EngineInit),
                v.TPMSEngine == null ? null : new XAttribute("tpms", v.TPMSEngine),
                v.Sensors.Select(s => new XElement("sensor", s)),
                v.Parameters.Select(p => new XElement("parameter", new XAttribute("key", p.Key), p.Value == null ? null : new XAttribute("value", p.Value))))))
                .Save(Path.Combine(Folder, file));
        }

        public static void SaveUserVehicles()
        {
            JALVETRAFactory.config.SaveVehicles(UserVehiclesFile);
        }
    }
}
