using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// The sensors and engines part of the hub: the active vehicle's registry, the ports, and the
    /// engine that reads the sensors through the adapter on config.Port.
    /// </summary>
    public static partial class JALVETRAFactory
    {
        public static SensorRegistry Registry = new SensorRegistry();
        public static readonly ConnectionFactory ConnectionFactory = new ConnectionFactory();
        /// <summary>The running engines (the OBD2 engine once ActivateEngines found a port, the TPMS one).</summary>
        public static readonly List<Engine> Engines = new List<Engine>();
        /// <summary>Raised once ReloadVehicle has made the new registry the active one.</summary>
        public static event Action VehicleReloaded;

        /// <summary>
        /// Stops the engines and builds the registry anew from the active profile's sensor list:
        /// each "ecuxml://key" entry (patches as "ecuxml://ecu/key") activates that definition;
        /// "jalvetra.CommonSensors" adds the app's own sensors (JALVETRASensorFactory); other
        /// entries name a class with Activate(SensorRegistry) ("jalvetra.FordTPMSProvider": a
        /// Ford's own tyre sensors).
        /// </summary>
        public static void ReloadVehicle()
        {
            StopEngines();
            var registry = new SensorRegistry();
            var vehicle = config.CurrentVehicle;
            if (vehicle != null)
            {
                registry.VehicleParameters = vehicle.Parameters;
                foreach (string entry in vehicle.Sensors)
                {
                    if (entry.StartsWith("ecuxml://"))
                    {
                        new ECUXMLSensorProvider(entry.Substring("ecuxml://".Length)).Activate(registry);
                        continue;
                    }
                    if (entry == "jalvetra.CommonSensors")
                    {
                        JALVETRASensorFactory.AddCommonSensors(registry);
                        continue;
                    }
                    Type t = typeof(JALVETRAFactory).Assembly.GetType(entry);
                    if (t == null)
                        Logger.error("JALVETRAFactory", "No sensor class " + entry + ", skipped");
                    else
                        t.GetMethod("Activate", new[] { typeof(SensorRegistry) }).Invoke(Activator.CreateInstance(t), new object[] { registry });
                }
                // The external receiver's wheels (TPMSEngine "naruto"), in the order LF, RF, LR, RR.
                if (vehicle.TPMSEngine == "naruto")
                    for (int w = 0; w < 4; w++) registry.Add(new NarutoTireSensor("TireSensor" + new[] { "LF", "RF", "LR", "RR" }[w], "NarutoTPMS", w));
                JALVETRASensorFactory.StartCounting(registry);
            }
            Registry = registry;
            VehicleReloaded?.Invoke();
        }

        /// <summary>
        /// Starts the OBD2 engine on config.Port with the profile's init commands, and the external
        /// TPMS receiver's engine on config["tpms-port"] when the profile's TPMSEngine is "naruto".
        /// </summary>
        public static void ActivateEngines()
        {
            StopEngines();
            if (config.CurrentVehicle?.TPMSEngine == "naruto" && config["tpms-port"] != null)
            {
                var tpms = new NarutoTPMSEngine { Registry = Registry, url = config["tpms-port"], stream = new BluetoothStream() };
                Engines.Add(tpms);
                tpms.Activate();
            }
            if (string.IsNullOrWhiteSpace(config.Port))
            {
                Logger.error("JALVETRAFactory", "No adapter port set");
                return;
            }
            var engine = new OBD2Engine { Registry = Registry, url = config.Port, stream = new BluetoothStream(), Init = config.CurrentVehicle?.EngineInit };
            Engines.Add(engine);
            engine.Activate();
        }

        public static void ReloadVehicleAndReconnect()
        {
            ReloadVehicle();
            ActivateEngines();
        }

        /// <summary>Starts the active vehicle's counters from zero and keeps those states in place of the old ones.</summary>
        public static void DropSensorStorage()
        {
            foreach (var c in Registry.Sensors.OfType<IAggregatorSensor>()) c.Reset();
            TripStats.SaveCounters(Registry.Sensors);
        }

        public static void StopEngines()
        {
            foreach (var e in Engines) e.Deactivate();
            if (Engines.Count > 0) JALVETRASensorFactory.EndTrip(Registry);
            Engines.Clear();
        }
    }
}
