using System.Collections.Generic;
using System.Linq;
using jalvetra.all;

namespace jalvetra
{
    /// <summary>
    /// The trip part of the app's own sensors: Common.Speed, the definitions' "Speed" that the
    /// patches read as their base; Common.Distance, the km run between two readings of "Speed" as
    /// the whole profile gives it (patches included, in kph), collected into the trip's
    /// distance Common.DistanceRun (the reports' trips) and the distance since the last fueling.
    /// The registry passes each derived sensor its parent's readings; the trip ends when the
    /// engine stops or loses the link, and is then kept by TripStats.
    /// </summary>
    public static partial class JALVETRASensorFactory
    {
        const string SpeedSensor = "Speed";

        /// <summary>
        /// Common.Speed: the sensor named Speed when the common sensors are added, i.e. the speed as
        /// the definitions read it; invalid when there is none, or when that one reads Common.Speed.
        /// </summary>
        static Sensor CommonSpeed(SensorRegistry registry)
        {
            Sensor speed = registry.Sensor(SpeedSensor);
            if ((speed as CoreSensor)?.Element?.basename == "Common.Speed") speed = null;
            return new CoreSensor { ID = "Common.Speed", Name = "Common.Speed", Element = speed == null ? null : new ECUXMLParameterElement { basename = speed.ID } };
        }

        /// <summary>Common.Distance and the trip's distance it feeds.</summary>
        static IEnumerable<Sensor> TripCounters()
        {
            DerivedSensor distance = null;
            double speed = 0;
            // The speed read before held until this reading: the registry calls on a change only.
            distance = new DerivedSensor("Common.Distance", SpeedSensor, (km, s) =>
            {
                double run = distance.TimeStamp == 0 ? 0 : speed * (s.TimeStamp - distance.TimeStamp) / 3600000.0;
                speed = s.Value;
                return run;
            }, 0);
            return new Sensor[] { distance, new CollectedSensor("Common.DistanceRun", "Common.Distance") };
        }

        /// <summary>
        /// Once the whole profile is in the registry: EnginePower follows its "Speed", and each
        /// derived sensor is fed its parent's valid readings, then passes its new value on; an
        /// engine that loses its link ends the trip.
        /// </summary>
        public static void StartCounting(SensorRegistry registry)
        {
            (registry.Sensor("EnginePower") as PowerSensor)?.ReloadParameters();
            foreach (var d in registry.Sensors.OfType<DerivedSensor>().Where(d => d.ParentSensor != null))
                registry.AddListener(d.ParentSensor, p =>
                {
                    if (!p.Valid) return;
                    d.OnParentValueChanged(p);
                    registry.TriggerListenersForced(d);
                }, d.ParentInterval);
            Engine.StateChanged -= EndTripOnLinkLoss;
            Engine.StateChanged += EndTripOnLinkLoss;
        }

        static void EndTripOnLinkLoss(Engine engine, int state)
        {
            if (state == 3 && engine.Registry != null) EndTrip(engine.Registry);
        }

        /// <summary>
        /// Ends the trip: the run at the speed last read is counted up to its latest reading, the
        /// trip's distance is kept as a trip (when it ran any) and the counters' states saved.
        /// </summary>
        public static void EndTrip(SensorRegistry registry)
        {
            var distance = registry.Sensor("Common.Distance") as DerivedSensor;
            Sensor run = registry.Sensor("Common.DistanceRun"), speed = distance == null ? null : registry.Sensor(distance.ParentSensor);
            if (run == null || JALVETRAFactory.config.Folder == null) return;
            if (speed != null) registry.TriggerListenersForced(speed);
            // The time until the next trip's first reading is not run.
            distance.TimeStamp = 0;
            // The speed holds no more: the next trip's first reading is a change to its listeners.
            (speed as CoreSensor)?.SetNoReply();
            if (run.Value > 0) TripStats.EndTrip(new[] { run });
            TripStats.SaveCounters(registry.Sensors);
        }
    }
}
