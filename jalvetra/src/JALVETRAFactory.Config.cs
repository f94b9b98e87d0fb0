using System;
using System.IO;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// The config part of the hub: settings and profiles, the unit converter, the platform flag.
    /// </summary>
    public static partial class JALVETRAFactory
    {
        /// <summary>Until Init, settings live in memory only.</summary>
        public static ConfigData config = new ConfigData(null);
        public static readonly UnitsConverter uConverter = new UnitsConverter();
        public static readonly bool PlatformWindows = false;

        /// <summary>Loads the settings and profiles from the app's files folder, and the texts the app ships (assets/texts.txt).</summary>
        public static void Init(string filesDir)
        {
            config = new ConfigData(filesDir);
            foreach (string[] text in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "assets", "texts.txt")).Select(l => l.Split('=', 2)))
                locale.Add(text[0], text[1]);
        }

        /// <summary>Writes the active profile, with its parameters, to the file it comes from.</summary>
        public static void SaveVehicleData()
        {
            config.SaveVehicles(config.CurrentVehicle.File);
        }
    }
}
