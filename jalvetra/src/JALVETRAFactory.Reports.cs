using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace jalvetra
{
    /// <summary>
    /// The reports part of the hub: the trip and fuel statistics written as HTML pages.
    /// </summary>
    public static partial class JALVETRAFactory
    {
        /// <summary>A sensor's name as shown: the text of "sname." + its ID, else its own name.</summary>
        public static string tsname(Sensor sensor)
        {
            return t("sname." + sensor.ID, sensor.Name);
        }

        /// <summary>
        /// Writes the reports into the app's files folder: output-index_events.html,
        /// output-&lt;period&gt;.html for each period of TimeHelpers.TimeRanges with the kept trips
        /// summed per period, output-&lt;period id&gt;.html for each week, month and year with its
        /// finer periods (the pages their rows link to), and output-fuelings.html.
        /// </summary>
        public static void GenerateStats()
        {
            var trips = TripStats.Trips();
            var head = new Dictionary<string, List<string>>();
            foreach (string p in TimeHelpers.TimeRanges)
                head[p] = trips.Keys.Select(TimeHelpers.GetPeriodIdFunc(p)).Distinct().ToList();
            var counters = trips.Values.SelectMany(v => v.Keys).Distinct().OrderBy(k => k, StringComparer.Ordinal).ToList();
            WriteReport("index_events", new track_gen_index_events_haml(), head, counters, null, null);
            foreach (string p in TimeHelpers.TimeRanges)
            {
                var periodId = TimeHelpers.GetPeriodIdFunc(p);
                WriteReport(p, new track_gen_period_haml(), head, counters, Sum(trips, p), p);
                string inner = TimeHelpers.GetInnerPeriod(p);
                // Day rows link nowhere and the alltime row links to the year page.
                if (inner != TimeHelpers.TRIP && p != TimeHelpers.ALLTIME)
                    foreach (string id in head[p])
                        WriteReport(id, new track_gen_period_haml(), head, counters, Sum(trips.Where(tr => periodId(tr.Key) == id), inner), inner);
            }
            WriteReport("fuelings", new H.Templates.track_gen_fuelings_haml(), head, counters, Fuelings.Rows(), null);
        }

        // Period ID -> counter ID -> the trips' sum.
        static Dictionary<string, object> Sum(IEnumerable<KeyValuePair<long, Dictionary<string, double>>> trips, string period)
        {
            return trips.GroupBy(tr => TimeHelpers.GetPeriodIdFunc(period)(tr.Key)).ToDictionary(g => g.Key, g => (object)g
                .SelectMany(tr => tr.Value).GroupBy(v => v.Key).ToDictionary(v => v.Key, v => (object)v.Sum(x => x.Value)));
        }

        static void WriteReport(string name, JALVETRATemplate page, Dictionary<string, List<string>> head, List<string> counters, object data, string periodType)
        {
            page.ViewData["head"] = head;
            page.ViewData["Root"] = "";
            page.ViewData["data"] = data;
            page.ViewData["period_type"] = periodType;
            page.MajorSet = counters;
            using (var writer = new StreamWriter(Path.Combine(config.Folder, "output-" + name + ".html"), false, Encoding.UTF8))
                page.Render(writer);
        }
    }
}
