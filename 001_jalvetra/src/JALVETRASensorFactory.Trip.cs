using System.Collections.Generic;
using System.Linq;
using jalvetra.all;

namespace jalvetra
{
    /// <summary>
    /// The trip part of the app's own sensors: Common.Distance, the km run between two readings
    /// of the vehicle's speed (the definitions' "Speed", in kph), collected into the trip's
    /// distance Common.DistanceRun (the reports' trips) and the distance since the last fueling.
    /// The registry passes each derived sensor its parent's readings; the trip ends when the
    /// engine stops or loses the link, and is then kept by TripStats.
    /// </summary>
    public static partial class JALVETRASensorFactory
    {
        const string SpeedSensor = "Speed";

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
        /// Feeds each derived sensor its parent's valid readings, then passes its new value on;
        /// an engine that loses its link ends the trip.
        /// </summary>
        static void StartCounting(SensorRegistry registry, IEnumerable<Sensor> added)
        {
            foreach (var d in added.OfType<DerivedSensor>().Where(d => d.ParentSensor != null))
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
