using System.Collections.Generic;
using jalvetra.all;

namespace jalvetra
{
    /// <summary>
    /// The fuel part of the app's own sensors: the litres consumed from each tank since it was
    /// filled (FuelConsumed_tank, FuelConsumed_tank_secondary for a dual-fuel vehicle) and the
    /// distance run since the last fueling (DistanceRun_fueling). They are counters kept in
    /// counters.cfg (TripStats), so calibration and migration survive a restart. The distance is
    /// collected from Common.Distance (the trip part); no sensor gives the fuel of a reading,
    /// so only calibration and migration set the fuel counters.
    /// </summary>
    public static partial class JALVETRASensorFactory
    {
        /// <summary>Adds the common sensors to the registry the vehicle load builds, with their kept states.</summary>
        public static void AddCommonSensors(SensorRegistry registry)
        {
            var added = new List<Sensor> { CommonSpeed(registry), new PowerSensor(), new CollectedSensor("Common.FuelConsumed_tank", null), new CollectedSensor("Common.DistanceRun_fueling", "Common.Distance") };
            if (JALVETRAFactory.config.CurrentVehicle.DoubleFueled)
                added.Add(new CollectedSensor("Common.FuelConsumed_tank_secondary", null));
            added.AddRange(TripCounters());
            foreach (var s in added) registry.Add(s);
            if (JALVETRAFactory.config.Folder != null) TripStats.RestoreCounters(added);
        }

        /// <summary>The single tank's consumption stays with the primary fuel; the secondary tank starts from zero.</summary>
        public static void MigrateToPrimary()
        {
            UpdateFuelConsumedSensor_Secondary(0);
        }

        /// <summary>The single tank's consumption moves to the secondary fuel; the primary tank starts from zero.</summary>
        public static void MigrateToSecondary()
        {
            Sensor s = JALVETRAFactory.Registry.Sensor("FuelConsumed_tank");
            UpdateFuelConsumedSensor_Secondary(s == null ? 0 : s.Value);
            UpdateFuelConsumedSensor(0);
        }

        /// <summary>Litres consumed from the primary tank since it was filled.</summary>
        public static void UpdateFuelConsumedSensor(double liters)
        {
            Update("FuelConsumed_tank", liters);
        }

        /// <summary>Litres consumed from the secondary tank since it was filled.</summary>
        public static void UpdateFuelConsumedSensor_Secondary(double liters)
        {
            Update("FuelConsumed_tank_secondary", liters);
        }

        static void Update(string name, double value)
        {
            SensorRegistry registry = JALVETRAFactory.Registry;
            Sensor s = registry.Sensor(name);
            if (s == null)
            {
                Logger.error("JALVETRASensorFactory", "No sensor " + name);
                return;
            }
            s.Value = value;
            s.Valid = true;
            s.TimeStamp = DateTimeMs.Now;
            TripStats.SaveCounters(registry.Sensors);
            registry.TriggerListenersForced(s);
        }
    }
}
