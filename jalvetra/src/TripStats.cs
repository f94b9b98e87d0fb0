using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// The trip counters' values, kept in the app's files folder: each finished trip in
    /// "trips.cfg" as lines "end ms/sensor ID=value", from which the reports sum each period
    /// (TimeHelpers); the running counters' states (IPersistentSensor) in "counters.cfg" as lines
    /// "sensor ID=state". Numbers are culture-invariant.
    /// </summary>
    public static class TripStats
    {
        const string TripsFile = "trips.cfg";
        const string CountersFile = "counters.cfg";

        static string PathOf(string file)
        {
            return Path.Combine(JALVETRAFactory.config.Folder, file);
        }

        /// <summary>
        /// Keeps the counters' values as one trip ending at their latest reading, then resets
        /// those that collect (IAggregatorSensor) for the next trip.
        /// </summary>
        public static void EndTrip(IEnumerable<Sensor> counters)
        {
            var list = counters.ToList();
            long end = list.Max(c => c.TimeStamp);
            File.AppendAllLines(PathOf(TripsFile), list.Select(c => end + "/" + c.ID + "=" + c.Value.ToString(UC.DNF)));
            foreach (var c in list.OfType<IAggregatorSensor>())
                c.Reset();
        }

        /// <summary>The kept trips by end time: sensor ID to value.</summary>
        public static SortedDictionary<long, Dictionary<string, double>> Trips()
        {
            var trips = new SortedDictionary<long, Dictionary<string, double>>();
            if (File.Exists(PathOf(TripsFile)))
                foreach (string line in File.ReadAllLines(PathOf(TripsFile)))
                {
                    int slash = line.IndexOf('/'), eq = line.LastIndexOf('=');
                    if (slash < 0 || eq < slash) continue;
                    long end = long.Parse(line.Substring(0, slash), UC.DNF);
                    if (!trips.ContainsKey(end)) trips[end] = new Dictionary<string, double>();
                    // Trips ending in the same millisecond count together.
                    string id = line.Substring(slash + 1, eq - slash - 1);
                    trips[end][id] = trips[end].GetValueOrDefault(id) + double.Parse(line.Substring(eq + 1), UC.DNF);
                }
            return trips;
        }

        /// <summary>Writes the states of the persistent counters, replacing those kept before.</summary>
        public static void SaveCounters(IEnumerable<Sensor> counters)
        {
            File.WriteAllLines(PathOf(CountersFile), counters.OfType<IPersistentSensor>().Select(c => ((Sensor)c).ID + "=" + c.StoreState()));
        }

        /// <summary>Gives each persistent counter its kept state; one with none keeps its value.</summary>
        public static void RestoreCounters(IEnumerable<Sensor> counters)
        {
            if (!File.Exists(PathOf(CountersFile))) return;
            var states = File.ReadAllLines(PathOf(CountersFile)).Where(l => l.Contains('='))
                .ToDictionary(l => l.Substring(0, l.LastIndexOf('=')), l => l.Substring(l.LastIndexOf('=') + 1));
            foreach (var c in counters)
                if (c is IPersistentSensor && states.ContainsKey(c.ID))
                    ((IPersistentSensor)c).RestoreState(states[c.ID]);
        }
    }
}
