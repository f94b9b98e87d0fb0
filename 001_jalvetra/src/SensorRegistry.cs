using System.Collections.Generic;

namespace jalvetra
{
    /// <summary>
    /// The sensors of the active vehicle, by ID in the order added, with their texts per language.
    /// Adding a sensor whose ID is taken replaces the earlier one in place.
    /// </summary>
    public class SensorRegistry
    {
        private readonly Dictionary<string, Sensor> sensors = new Dictionary<string, Sensor>();
        private readonly Dictionary<string, Sensor> byName = new Dictionary<string, Sensor>();
        // sensor ID -> language -> {short name, name, description}
        private readonly Dictionary<string, Dictionary<string, string[]>> locales = new Dictionary<string, Dictionary<string, string[]>>();

        public IEnumerable<Sensor> Sensors { get { return sensors.Values; } }

        public void Add(Sensor sensor)
        {
            sensors[sensor.ID] = sensor;
            byName[sensor.Name] = sensor;
        }

        /// <summary>
        /// The sensor with this ID, else the last one added with this name, else null.
        /// </summary>
        public Sensor Sensor(string id)
        {
            Sensor s;
            return sensors.TryGetValue(id, out s) || byName.TryGetValue(id, out s) ? s : null;
        }

        public void AddLocale(Sensor sensor, string lang, string shortName, string name, string description)
        {
            Dictionary<string, string[]> texts;
            if (!locales.TryGetValue(sensor.ID, out texts))
                locales[sensor.ID] = texts = new Dictionary<string, string[]>();
            texts[lang] = new[] { shortName, name, description };
        }

        /// <summary>
        /// The sensor's name in the language, else its default ("") name, else its own name.
        /// </summary>
        public string GetName(Sensor sensor, string lang)
        {
            Dictionary<string, string[]> texts;
            string[] t;
            if (locales.TryGetValue(sensor.ID, out texts))
                foreach (var l in new[] { lang, "" })
                    if (texts.TryGetValue(l, out t) && !string.IsNullOrEmpty(t[1])) return t[1];
            return sensor.Name;
        }
    }
}
