namespace jalvetra
{
    /// <summary>
    /// A value the app reads and shows. Name is the sensor's own id ("RPM"), ID the same prefixed by
    /// the namespace of its definition ("iMiEV_T_BMU.RPM"); Value counts only while Valid, and
    /// TimeStamp is when it was read, in milliseconds.
    /// </summary>
    public class Sensor
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
        public bool Valid { get; set; }
        public long TimeStamp { get; set; }
        public string Units { get; set; }
    }
}
