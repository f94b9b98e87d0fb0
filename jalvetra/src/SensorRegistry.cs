using System;
using System.Collections.Generic;
using System.Linq;

namespace jalvetra
{
    /// <summary>
    /// The sensors of the active vehicle, by ID in the order added, with their texts per language.
    /// Adding a sensor whose ID is taken replaces the earlier one in place. A sensor with listeners
    /// is active, and so are the sensors it is derived from: the engines poll the active ones.
    /// </summary>
    public class SensorRegistry
    {
        private readonly Dictionary<string, Sensor> sensors = new Dictionary<string, Sensor>();
        private readonly Dictionary<string, Sensor> byName = new Dictionary<string, Sensor>();
        // sensor ID -> language -> {short name, name, description}
        private readonly Dictionary<string, Dictionary<string, string[]>> locales = new Dictionary<string, Dictionary<string, string[]>>();

        private readonly Dictionary<Sensor, List<Listener>> listeners = new Dictionary<Sensor, List<Listener>>();
        private Dictionary<Sensor, List<CoreSensor>> derived;
        private List<ActiveSensor> active = new List<ActiveSensor>();

        public IEnumerable<Sensor> Sensors { get { return sensors.Values; } }

        /// <summary>The vehicle's parameters (weight, drag...); the vehicle load makes it the profile's own.</summary>
        public IDictionary<string, string> VehicleParameters { get; set; } = new Dictionary<string, string>();

        /// <summary>The sensors to poll; a new list whenever the set changes.</summary>
        public IEnumerable<ActiveSensor> ActiveSensors { get { return active; } }

        public void Add(Sensor sensor)
        {
            sensors[sensor.ID] = sensor;
            byName[sensor.Name] = sensor;
            var c = sensor as CoreSensor;
            if (c != null) c.Registry = this;
            lock (listeners) derived = null;
        }

        /// <summary>
        /// A base an element names (basename, basenamedata...): first in the sensor's own
        /// definition, else by ID or name ("Common.Speed"); never the sensor itself (a patch's RPM
        /// reads the other sensor named RPM).
        /// </summary>
        public Sensor BaseOf(CoreSensor sensor, string name)
        {
            if (name == null) return null;
            var s = (sensor.Provider == null ? null : Sensor(sensor.Provider.Namespace + "." + name)) ?? Sensor(name);
            return s != sensor ? s : sensors.Values.LastOrDefault(o => o != sensor && (o.ID == name || o.Name == name));
        }

        public void AddListener(Sensor sensor, Action<Sensor> handler)
        {
            AddListener(sensor, handler, 0);
        }

        /// <summary>Calls handler with each new value of the sensor, at most once per intervalMs.</summary>
        public void AddListener(string name, Action<Sensor> handler, int intervalMs)
        {
            Sensor s = Sensor(name);
            if (s == null) Logger.error("SensorRegistry", "No sensor " + name);
            else AddListener(s, handler, intervalMs);
        }

        void AddListener(Sensor sensor, Action<Sensor> handler, int intervalMs)
        {
            lock (listeners)
            {
                List<Listener> l;
                if (!listeners.TryGetValue(sensor, out l)) listeners[sensor] = l = new List<Listener>();
                l.Add(new Listener { Handler = handler, Interval = intervalMs });
                UpdateActive();
            }
        }

        public void RemoveListener(Action<Sensor> handler)
        {
            lock (listeners)
            {
                foreach (var l in listeners.Values) l.RemoveAll(x => x.Handler == handler);
                foreach (var s in listeners.Where(kv => kv.Value.Count == 0).Select(kv => kv.Key).ToList()) listeners.Remove(s);
                UpdateActive();
            }
        }

        /// <summary>
        /// A sensor got a new value (or lost it): the sensors derived from it decode again, and the
        /// listeners whose value changed are called, when their interval has passed.
        /// </summary>
        public void TriggerListeners(Sensor sensor)
        {
            Trigger(sensor, false);
        }

        /// <summary>As TriggerListeners, but the sensor's own listeners are called even when nothing changed.</summary>
        public void TriggerListenersForced(Sensor sensor)
        {
            Trigger(sensor, true);
        }

        void Trigger(Sensor sensor, bool forced)
        {
            List<CoreSensor> ds;
            List<Listener> ls;
            lock (listeners)
            {
                if (derived == null)
                {
                    derived = new Dictionary<Sensor, List<CoreSensor>>();
                    foreach (var c in sensors.Values.OfType<CoreSensor>())
                        foreach (var b in BasesOf(c).Where(b => b != c).Distinct())
                        {
                            if (!derived.TryGetValue(b, out ds)) derived[b] = ds = new List<CoreSensor>();
                            ds.Add(c);
                        }
                }
                derived.TryGetValue(sensor, out ds);
                ls = listeners.TryGetValue(sensor, out ls) ? ls.ToList() : null;
            }
            foreach (var d in ds ?? new List<CoreSensor>())
            {
                d.Decode();
                Trigger(d, false);
            }
            long now = DateTimeMs.Now;
            foreach (var l in ls ?? new List<Listener>())
            {
                string text = (sensor as CoreSensor)?.Text;
                bool changed = l.Valid != sensor.Valid || l.Value != sensor.Value || l.Text != text;
                if (!forced && (!changed || now - l.Last < l.Interval)) continue;
                l.Last = now;
                l.Valid = sensor.Valid;
                l.Value = sensor.Value;
                l.Text = text;
                try { l.Handler(sensor); }
                catch (Exception e) { Logger.error("SensorRegistry", "Listener of " + sensor.ID, e); }
            }
        }

        /// <summary>The sensors with listeners and, through basename/basenamedata/basenameraw/basename2, their bases.</summary>
        void UpdateActive()
        {
            var set = new List<Sensor>();
            var todo = new Stack<Sensor>(listeners.Keys);
            while (todo.Count > 0)
            {
                var s = todo.Pop();
                if (set.Contains(s)) continue;
                set.Add(s);
                var c = s as CoreSensor;
                if (c != null)
                    foreach (var b in BasesOf(c))
                        todo.Push(b);
            }
            active = set.Select(s => new ActiveSensor { sensor = s }).ToList();
        }

        /// <summary>The sensors its element's basenamedata, basenameraw, basename and basename2 name.</summary>
        IEnumerable<Sensor> BasesOf(CoreSensor c)
        {
            if (c.Element == null) return Enumerable.Empty<Sensor>();
            return new[] { c.Element.basenamedata, c.Element.basenameraw, c.Element.basename, c.Element.basename2 }.Select(n => BaseOf(c, n)).Where(b => b != null);
        }

        class Listener
        {
            public Action<Sensor> Handler;
            public int Interval;
            public long Last;
            public bool Valid;
            public double Value = double.NaN;
            public string Text;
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

    /// <summary>An entry of SensorRegistry.ActiveSensors.</summary>
    public class ActiveSensor
    {
        public Sensor sensor;
    }
}
