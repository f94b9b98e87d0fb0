using System;
using System.Collections.Generic;
using System.Reflection;

namespace jalvetra
{
    /// <summary>
    /// An ECU definition: its namespace, the adapter headers for its requests, its description per
    /// language, and Activate, which registers one sensor per element of its list.
    /// </summary>
    public class BaseECUXMLSensorProvider
    {
        public const string NAME = null;
        public const string EN = "en";

        public string Namespace { get; set; }
        public string StandardHeader { get; set; }
        public string OBD2Header { get; set; }
        public Dictionary<string, string> Description { get; set; }
        public Dictionary<string, string> DetailedDescription { get; set; }
        /// <summary>Elements that gave no sensor and sub-definitions not found.</summary>
        public int ErrorCount { get; protected set; }

        private bool isInitialized;

        /// <summary>
        /// The template each definition repeats, for the few that do not write their own.
        /// </summary>
        public virtual void Activate(SensorRegistry registry)
        {
            if (isInitialized)
                throw new Exception("Can't do double init");
            foreach (var e in GetAllParameterElements())
            {
                var sensor = CreateSensor(e, registry);
                if (sensor == null)
                {
                    Logger.error("ECUXMLSensorProvider", "Sensor is null: " + e.id);
                    continue;
                }
                registry.Add(sensor);
                foreach (var kv in e.langs)
                    registry.AddLocale(sensor, kv.Key, kv.Value[2], kv.Value[0], kv.Value[1]);
            }
            isInitialized = true;
        }

        /// <summary>
        /// The definition's own element list when its class declares one the base cannot see,
        /// otherwise none (the list half of some definitions is missing).
        /// </summary>
        protected List<ECUXMLParameterElement> GetAllParameterElements()
        {
            var m = GetType().GetMethod(nameof(GetAllParameterElements), BindingFlags.Instance | BindingFlags.NonPublic);
            return m.DeclaringType != typeof(BaseECUXMLSensorProvider)
                ? (List<ECUXMLParameterElement>)m.Invoke(this, null) : new List<ECUXMLParameterElement>();
        }

        /// <summary>
        /// The sensor for an element: of the class its clazz names when that is a CoreSensor in
        /// this assembly (bare or "jalvetra."-prefixed), else a CoreSensor; null for an element
        /// without id. An element without langs gets an empty one.
        /// </summary>
        protected CoreSensor CreateSensor(ECUXMLParameterElement e, SensorRegistry registry)
        {
            if (string.IsNullOrEmpty(e.id))
            {
                ErrorCount++;
                return null;
            }
            if (e.langs == null) e.langs = new Dictionary<string, string[]>();
            CoreSensor s = null;
            if (!string.IsNullOrEmpty(e.clazz))
            {
                var asm = typeof(CoreSensor).Assembly;
                var t = asm.GetType(e.clazz) ?? asm.GetType("jalvetra." + e.clazz);
                if (t != null && typeof(CoreSensor).IsAssignableFrom(t))
                    s = (CoreSensor)Activator.CreateInstance(t);
                else
                    Logger.trace("ECUXMLSensorProvider", "No sensor class " + e.clazz + ", " + e.id + " kept as CoreSensor");
            }
            s = s ?? new CoreSensor();
            s.Init(this, e);
            return s;
        }
    }
}
