using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace jalvetra
{
    /// <summary>
    /// The base of the report pages (track_gen_*_haml): texts, the counters shown as columns
    /// (MajorSet, sensor IDs), and the formatting of counter values and fueling cells.
    /// </summary>
    public abstract class JALVETRATemplate : NHaml.TemplateBase.Template
    {
        static readonly string[] FuelingNumbers = { "fuel-amount", "cost", "odometer", "fuel-economy", "fuel-economy3", "fuel-economy-cum" };

        public IEnumerable<string> MajorSet { get; set; } = new string[0];

        public string t(string key)
        {
            return JALVETRAFactory.t(key);
        }

        public string t(string key, string fallback)
        {
            return JALVETRAFactory.t(key, fallback);
        }

        /// <summary>The counter by ID holding the value given (a number or its invariant text).</summary>
        public Sensor get_sensor(string key, object value)
        {
            return new Sensor { ID = key, Name = key.Substring(key.LastIndexOf('.') + 1), Valid = true, Value = Convert.ToDouble(value, UC.DNF) };
        }

        public string format_value(Sensor sensor)
        {
            return sensor.Value.ToString2DNF();
        }

        public string to_g(object value)
        {
            return Convert.ToDouble(value, UC.DNF).ToString("G", UC.DNF);
        }

        /// <summary>The map's area for a period: "bbox=" its south-west and north-east corners.</summary>
        public string gps_track(IDictionary<string, object> period)
        {
            return "bbox=" + to_g(period["GPS.Longitude_min"]) + "," + to_g(period["GPS.Latitude_min"])
                + "~" + to_g(period["GPS.Longitude_max"]) + "," + to_g(period["GPS.Latitude_max"]);
        }

        /// <summary>The unit of a fueling column, null for one without (date, notes, location).</summary>
        public string event_unit(string ev)
        {
            switch (ev)
            {
                case "fuel-amount": return "l";
                case "cost": return JALVETRAFactory.config.FuelCurrency;
                case "odometer": return "km";
                case "fuel-economy":
                case "fuel-economy3":
                case "fuel-economy-cum": return "l/100km";
                default: return null;
            }
        }

        /// <summary>A fueling cell's value with its unit; "" when the row has none.</summary>
        public string event_val(IDictionary<string, string> row, string ev)
        {
            string value = event_onlyval(row, ev), unit = event_unit(ev);
            return value == "" || unit == null ? value : value + " " + unit;
        }

        /// <summary>A fueling cell's value as shown: numbers with two decimals, text HTML-encoded.</summary>
        public string event_onlyval(IDictionary<string, string> row, string ev)
        {
            string raw = Helpers.GetOrDefault(row, ev) ?? "";
            return raw != "" && FuelingNumbers.Contains(ev)
                ? double.Parse(raw, UC.DNF).ToString2DNF()
                : WebUtility.HtmlEncode(raw);
        }
    }
}
