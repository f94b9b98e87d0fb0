using System;

namespace jalvetra
{
    /// <summary>
    /// A sensor whose value comes from the readings of another (parent) sensor, which the registry
    /// passes to OnParentValueChanged at most every ParentInterval ms (0: every reading). The
    /// formula gives the new value from the current one and the parent's reading; with none (as
    /// CollectedSensor has) each valid reading adds its value, so the value collects, e.g. the
    /// distance covered between two readings summed into the trip's distance.
    /// </summary>
    public class DerivedSensor : Sensor
    {
        public string ParentSensor { get; private set; }
        public int ParentInterval { get; private set; }
        private readonly Func<double, Sensor, double> formula;

        public DerivedSensor(string ID, string parentSensor, Func<double, Sensor, double> formula, int parentInterval)
        {
            this.ID = ID;
            Name = ID.Substring(ID.LastIndexOf('.') + 1);
            Valid = true;
            ParentSensor = parentSensor;
            ParentInterval = parentInterval;
            this.formula = formula;
        }

        public void OnParentValueChanged(Sensor parent)
        {
            if (!parent.Valid) return;
            Value = formula == null ? Value + parent.Value : formula(Value, parent);
            TimeStamp = parent.TimeStamp;
        }
    }

    /// <summary>A sensor that collects over a period: Reset starts the next period at zero.</summary>
    public interface IAggregatorSensor
    {
        void Reset();
    }

    /// <summary>A sensor whose value outlives the app: saved as the text StoreState gives.</summary>
    public interface IPersistentSensor
    {
        string StoreState();
        void RestoreState(string raw);
    }
}
