namespace jalvetra
{
    /// <summary>
    /// A tyre's pressure (Value, kPa) at one wheel: 0 LF, 1 RF, 2 LR, 3 RR, the order
    /// FordTPMSProvider registers them in. ID is the provider's namespace and the name
    /// ("FordTPMS.TireSensorLF"); the registry it is added to passes its values to the listeners.
    /// </summary>
    public class TireSensor : CoreSensor
    {
        public int Wheel { get; private set; }

        public TireSensor(string id, string ns, int wheel)
        {
            Name = id;
            ID = ns + "." + id;
            Wheel = wheel;
            Units = "kPa";
        }
    }
}
